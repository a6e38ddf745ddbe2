// Replaces the Chen framework's element base, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Chen.Forms.Drawing;
using Chen.Forms.Views;
using Chen.Measurement;

namespace Chen.Visual
{
    /// <summary>
    /// Base of every element on a canvas: where it stands and the box it takes, in millimetres.
    /// </summary>
    [Serializable]
    public abstract class VisualElement
    {
        private static Graphics measureGraphics;

        /// <summary>
        /// The canvas that holds the element.
        /// </summary>
        [Browsable(false)]
        public ICanvas Canvas { get; set; }

        [Category("Layout")]
        public LengthPoint Location { get; set; }

        /// <summary>
        /// The box the element takes on its canvas, in millimetres.
        /// </summary>
        [Browsable(false)]
        public abstract RectangleF Region { get; }

        public abstract void Display(DrawGraphics drawGraphics);

        /// <summary>
        /// Measures a one-line text in millimetres. It is measured
        /// in pixels, since Mono's MeasureString does not follow a Graphics' page unit.
        /// </summary>
        protected static SizeF MeasureText(string text, Font font)
        {
            if (measureGraphics == null)
            {
                measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
            }
            float perPixel = 25.4f / measureGraphics.DpiX;
            SizeF size = measureGraphics.MeasureString(text, font);
            return new SizeF(size.Width * perPixel, size.Height * perPixel);
        }

        /// <summary>
        /// Draws a text wrapped at the words into a box, in millimetres, as far as lines fit. The
        /// lines are broken here, since Mono's DrawString wraps a layout box in pixels.
        /// </summary>
        protected static void DrawWrappedText(Graphics graphics, string text, Font font, Brush brush, RectangleF box)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in (text ?? "").Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && MeasureText(longer, font).Width > box.Width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = longer;
                    }
                }
                lines.Add(line);
            }
            float y = box.Y;
            float lineHeight = MeasureText("X", font).Height;
            foreach (string line in lines)
            {
                if (y + lineHeight > box.Bottom)
                {
                    break;
                }
                DrawText(graphics, line, font, brush, box.X, y);
                y += lineHeight;
            }
        }

        /// <summary>
        /// Draws a text at a point in millimetres. The point is reached by a transform, since Mono's
        /// DrawString takes a point in pixels whatever the page unit.
        /// </summary>
        protected static void DrawText(Graphics graphics, string text, Font font, Brush brush, float x, float y)
        {
            GraphicsState state = graphics.Save();
            graphics.TranslateTransform(x, y);
            graphics.DrawString(text, font, brush, 0, 0);
            graphics.Restore(state);
        }
    }
}
