// Part of the replacement of the Chen framework, written from its callers: the barcode element.
using System;
using System.Drawing;
using Chen.Forms.Drawing;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// A barcode: bars from its data across its box, the readable text below; data that its
    /// symbology can't take draws the error in red instead.
    /// </summary>
    [Serializable]
    public class BarcodeWorkLayer : SizedWorkLayer
    {
        public BarcodeWorkLayer(string symbology)
        {
            this.Symbology = symbology;
            this.Data = BarcodeEncoder.DefaultData(symbology);
            this.Font = new Font(FontFamily.GenericSansSerif, 8);
            this.Size = new SizeF(40, 20);
        }

        public string Symbology { get; private set; }

        public string Data { get; set; }

        public Font Font { get; set; }

        public override void Display(DrawGraphics drawGraphics)
        {
            Graphics g = drawGraphics.Graphics;
            RectangleF r = this.Region;
            string text;
            float[] bars;
            try
            {
                bars = BarcodeEncoder.Encode(this.Symbology, this.Data, out text);
            }
            catch (Exception ex)
            {
                DrawWrappedText(g, ex.Message, this.Font, Brushes.Red, r);
                return;
            }
            SizeF textSize = text == null ? SizeF.Empty : MeasureText(text, this.Font);
            float barHeight = r.Height - textSize.Height;
            float module = r.Width / bars.Length;
            for (int i = 0; i < bars.Length; i++)
            {
                if (bars[i] > 0)
                {
                    // Short bars stand on the same base line as the tall ones.
                    g.FillRectangle(Brushes.Black, r.X + i * module, r.Y + barHeight * (1 - bars[i]), module, barHeight * bars[i]);
                }
            }
            if (text != null)
            {
                DrawText(g, text, this.Font, Brushes.Black, r.X + (r.Width - textSize.Width) / 2, r.Y + barHeight);
            }
        }
    }
}
