// Replaces the Chen framework's element base, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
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
    }
}
