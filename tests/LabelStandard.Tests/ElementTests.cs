using System.Drawing;
using Chen.Forms.Drawing;
using Chen.Measurement;
using Chen.Visual;
using Chen.WorkLayers.Label;
using Xunit;

namespace LabelStandard.Tests
{
    public class ElementTests
    {
        /// <summary>
        /// Every operate code the label can create; EachElementDrawsInItsOwnBox goes through all of
        /// them.
        /// </summary>
        internal static readonly string[] Codes =
        {
            "TextLine", "Text", "TextLinks", "Metafile", "AutoText", "Rectangle", "Circle", "Ellipse", "IsocelesTriangle", "EquilateralTriangle", "RightAngledTriangle", "InerraticPolygon", "Diamond",
            "UPCA", "UPCE", "UPCSupplemental2Digit", "UPCSupplemental5Digit", "EAN13", "JAN13", "EAN8", "ITF14", "Code39", "MSIMod10", "Codabar", "PostNet",
            "Bookland", "Code93", "Code39Extended", "Code11", "LOGMARS", "Code128", "Code128A", "Code128B", "Code128C", "Standard2of5", "Interleaved2of5"
        };

        [Fact]
        public void EachElementDrawsInItsOwnBox()
        {
            foreach (string code in Codes)
            {
                // A new label for each code, so earlier elements add nothing to the counts.
                LabelWorkLayer label = new LabelWorkLayer();
                VisualElement element = LabelWorkLayer.CreateElement(code);
                // Placed away from the label's edges, so drawing outside its box shows up in the
                // counts.
                element.Location = new LengthPoint(30, 20);
                label.Add(element);
                using (Bitmap bitmap = TestUi.Render(label, DrawTarget.Image))
                {
                    // Outlines stand half on the box's edge.
                    RectangleF box = RectangleF.Inflate(element.Region, 0.5f, 0.5f);
                    int inside = TestUi.Count(bitmap, box, c => c.ToArgb() != Color.White.ToArgb());
                    int all = TestUi.Count(bitmap, new RectangleF(0, 0, 100, 60), c => c.ToArgb() != Color.White.ToArgb());
                    Assert.True(inside > 10, code + " draws nothing");
                    // Fewer than a tenth of the marked pixels may lie outside: with 500 marked, at
                    // most 49.
                    Assert.True(all - inside < all / 10, code + " draws outside its box");
                    // The Image target draws no notice, so any red here comes from the element
                    // itself.
                    Assert.Equal(0, TestUi.Count(bitmap, box, TestUi.IsRed));
                }
            }
        }

        [Fact]
        public void BarcodeDataItsSymbologyCannotTakeDrawsTheErrorInRed()
        {
            LabelWorkLayer label = new LabelWorkLayer();
            BarcodeWorkLayer barcode = (BarcodeWorkLayer)LabelWorkLayer.CreateElement("EAN13");
            barcode.Data = "12AB";
            label.Add(barcode);
            using (Bitmap bitmap = TestUi.Render(label, DrawTarget.Image))
            {
                Assert.True(TestUi.Count(bitmap, barcode.Region, TestUi.IsRed) > 20);
                // No dark bars at all: the error is drawn instead of the symbol.
                Assert.Equal(0, TestUi.Count(bitmap, barcode.Region, TestUi.IsDark));
            }
        }

        [Fact]
        public void OwnEncodersFollowTheSymbologyTables()
        {
            // 12 mod 4 = 0: both digits with odd parity.
            Assert.Equal("1011" + "0011001" + "01" + "0010011", BarcodeEncoder.UpcSupplement("12", 2));
            // 52495: 3 * (5 + 4 + 5) + 9 * (2 + 9) = 141, check 1: parities GLGLL.
            Assert.Equal("1011" + "0111001" + "01" + "0010011" + "01" + "0011101" + "01" + "0001011" + "01" + "0110001", BarcodeEncoder.UpcSupplement("52495", 5));
            // Start bars wide, wide, narrow; 1 is wide, narrow, narrow, narrow, wide; stop wide, narrow, wide.
            Assert.Equal("11011010" + "110101010110" + "1101011", BarcodeEncoder.Standard2of5("1"));
            // Start, 1, -, 2, then C = (2 * 1 + 10 * 2 + 1 * 3) mod 11 = 3, stop; narrow gaps between.
            Assert.Equal("1011001" + "0" + "1101011" + "0" + "101101" + "0" + "1001011" + "0" + "1100101" + "0" + "1011001", BarcodeEncoder.Code11("1-2"));
            // 123456789: C = 165 mod 11 = 0. Ten characters and more take K as well: 1234567890
            // has C = 210 mod 11 = 1 and K = 229 mod 11 = 9.
            Assert.EndsWith("0" + "110101" + "0" + "101011" + "0" + "1011001", BarcodeEncoder.Code11("123456789"));
            Assert.EndsWith("0" + "101011" + "0" + "1101011" + "0" + "110101" + "0" + "1011001", BarcodeEncoder.Code11("1234567890"));
            Assert.Equal(4, BarcodeEncoder.MsiCheckDigit("1234567"));
            Assert.Equal(1, BarcodeEncoder.GtinCheckDigit("1234567890123"));
            // 12345 sums to 15, check 5: frame, 00011 00101 00110 01001 01010 01010, frame.
            float[] postNet = BarcodeEncoder.PostNet("12345");
            string tall = "";
            for (int i = 0; i < postNet.Length; i += 2)
            {
                tall += postNet[i] == 1 ? "1" : "0";
                // Even entries are bar heights, 1 for a tall bar; each is followed by a 0 entry,
                // except the last.
                Assert.True(postNet[i] > 0 && (i + 1 == postNet.Length || postNet[i + 1] == 0));
            }
            Assert.Equal("1" + "00011" + "00101" + "00110" + "01001" + "01010" + "01010" + "1", tall);
        }

        [Fact]
        public void SymbologiesRefuseDataTheyCannotTake()
        {
            string text;
            foreach (string[] bad in new[]
            {
                new[] { "JAN13", "690123456789" }, new[] { "Bookland", "690123456789" }, new[] { "ITF14", "123" },
                new[] { "Code128C", "12a4" }, new[] { "Code11", "12A" }, new[] { "PostNet", "1234" },
                new[] { "UPCSupplemental2Digit", "123" }, new[] { "Standard2of5", "" }
            })
            {
                // Each pair is a symbology and data it must refuse with an ArgumentException.
                Assert.Throws<System.ArgumentException>(() => BarcodeEncoder.Encode(bad[0], bad[1], out text));
            }
            BarcodeEncoder.Encode("PostNet", "12345", out text);
            // PostNet gives no readable text.
            Assert.Null(text);
            BarcodeEncoder.Encode("ITF14", "1234567890123", out text);
            // ITF14 appends the check digit, 1 for these 13 digits (as GtinCheckDigit above),
            // making 14.
            Assert.Equal("12345678901231", text);
        }
    }
}
