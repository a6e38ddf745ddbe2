using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using Chen.Forms.Drawing;
using Chen.WorkLayers.Label;
using Xunit;

namespace LabelStandard.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void ASavedLabelOpensWithItsElementsAndData()
        {
            string file = Path.GetTempFileName();
            using (ShownView view = new ShownView())
            {
                view.Label.Width = 80;
                view.Label.DataSourceContainer.Tables.Add("Products");
                view.Drop("TextLine", new PointF(10, 10));
                ((TextLineWorkLayer)view.SelectedElement).Text = "Saved";
                view.Drop("UPCA", new PointF(20, 30));
                view.SaveDocument(file);
            }
            // A second, fresh view, so these values can only come from the file.
            using (ShownView view = new ShownView())
            {
                view.OpenDocument(file);
                Assert.Equal(80, view.Label.Width);
                Assert.NotNull(view.Label.DataSourceContainer.Tables["Products"]);
                Assert.Equal("Saved", ((TextLineWorkLayer)view.Label.Elements[0]).Text);
                BarcodeWorkLayer barcode = (BarcodeWorkLayer)view.Label.Elements[1];
                Assert.Equal("UPCA", barcode.Symbology);
                // Compared to 0 decimal places, since the drop point goes through pixel rounding
                // in PixelOf.
                Assert.Equal(30, barcode.Location.Y, 0);
                // Elements read back must be tied to the opened label, not left without a canvas.
                Assert.Same(view.Label, barcode.Canvas);
            }
        }

        [Fact]
        public void ImageNamesAreRefusedWithAMessageAndNothingIsWritten()
        {
            // The extension is upper case, so the refusal must not depend on its case.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".PNG");
            using (ShownView view = new ShownView())
            {
                // RunModal closes the message box and counts it; exactly one must open.
                Assert.Equal(1, TestUi.RunModal(() => view.SaveDocument(file)));
            }
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void PrintingDrawsTheLabelForPrintOnOnePageOfItsSize()
        {
            using (ShownView view = new ShownView())
            {
                view.Drop("Rectangle", new PointF(10, 10));
                PrintDocument document = view.CreatePrintDocument(DrawTarget.Print);
                // Without an installed printer PageSettings.PaperSize throws, and so does Print(): the
                // size is read from its field and the page is drawn by the document's OnPrintPage.
                BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
                PaperSize paper = (PaperSize)typeof(PageSettings).GetField("paperSize", hidden).GetValue(document.DefaultPageSettings);
                // Hundredths of an inch: 100 by 60 millimetres.
                Assert.Equal(394, paper.Width);
                Assert.Equal(236, paper.Height);
                // 400 by 240 pixels at 96 an inch is about 106 by 64 mm, enough to hold the 100 by
                // 60 mm page.
                using (Bitmap page = new Bitmap(400, 240))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    page.SetResolution(96, 96);
                    graphics.Clear(Color.White);
                    Rectangle bounds = new Rectangle(0, 0, paper.Width, paper.Height);
                    typeof(PrintDocument).GetMethod("OnPrintPage", hidden).Invoke(document, new object[] { new PrintPageEventArgs(graphics, bounds, bounds, document.DefaultPageSettings) });
                    // The notice is drawn for print, so the whole label shows red.
                    Assert.True(TestUi.Count(page, new RectangleF(0, 0, 100, 60), TestUi.IsRed) > 200);
                    // A rectangle's 20 by 15 mm default box, dropped at 10, 10, ends at 30, 25;
                    // the checked box leaves a millimetre round it.
                    Assert.True(TestUi.Count(page, new RectangleF(9, 9, 22, 17), TestUi.IsDark) > 20);
                }
            }
        }
    }
}
