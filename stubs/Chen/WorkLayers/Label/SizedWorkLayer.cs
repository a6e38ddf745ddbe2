// Part of the replacement of the Chen framework, written from its callers: the elements drawn in a box.
using System;
using System.Drawing;
using Chen.Forms.Drawing;
using Chen.Measurement;
using Chen.Visual;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// An element drawn in a box of its Size, in millimetres.
    /// </summary>
    [Serializable]
    public abstract class SizedWorkLayer : VisualElement
    {
        protected SizedWorkLayer()
        {
            this.Size = new SizeF(20, 15);
        }

        public SizeF Size { get; set; }

        public override RectangleF Region
        {
            get { return new RectangleF((float)this.Location.X, (float)this.Location.Y, this.Size.Width, this.Size.Height); }
        }
    }

    /// <summary>
    /// Text wrapped in its box.
    /// </summary>
    [Serializable]
    public class TextWorkLayer : SizedWorkLayer
    {
        public TextWorkLayer()
        {
            this.Text = "Text";
            this.Font = new Font(FontFamily.GenericSansSerif, 12);
            this.FontColor = Color.Black;
            this.Size = new SizeF(40, 20);
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color FontColor { get; set; }

        public override void Display(DrawGraphics drawGraphics)
        {
            using (Brush brush = new SolidBrush(this.FontColor))
            {
                DrawWrappedText(drawGraphics.Graphics, this.Text, this.Font, brush, this.Region);
            }
        }
    }

    /// <summary>
    /// A picture; an empty frame when it has none.
    /// </summary>
    [Serializable]
    public class MetafileWorkLayer : SizedWorkLayer
    {
        public Image Image { get; set; }

        public override void Display(DrawGraphics drawGraphics)
        {
            if (this.Image != null)
            {
                drawGraphics.Graphics.DrawImage(this.Image, this.Region);
            }
            else
            {
                RectangleF box = this.Region;
                drawGraphics.Graphics.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
            }
        }
    }

    /// <summary>
    /// An outlined shape in its box.
    /// </summary>
    [Serializable]
    public class ShapeWorkLayer : SizedWorkLayer
    {
        /// <summary>
        /// Outline width in millimetres.
        /// </summary>
        protected const float LineWidth = 0.3f;

        private static readonly string[] Shapes = { "Rectangle", "Circle", "Ellipse", "IsocelesTriangle", "EquilateralTriangle", "RightAngledTriangle", "Diamond" };

        public ShapeWorkLayer(string shape)
        {
            this.Shape = shape;
        }

        public static bool IsShape(string operateCode)
        {
            return Array.IndexOf(Shapes, operateCode) >= 0;
        }

        public string Shape { get; private set; }

        public override void Display(DrawGraphics drawGraphics)
        {
            Graphics g = drawGraphics.Graphics;
            RectangleF r = this.Region;
            using (Pen pen = new Pen(Color.Black, ShapeWorkLayer.LineWidth))
            {
                switch (this.Shape)
                {
                    case "Rectangle":
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                        break;
                    case "Circle":
                        float d = Math.Min(r.Width, r.Height);
                        g.DrawEllipse(pen, r.X, r.Y, d, d);
                        break;
                    case "Ellipse":
                        g.DrawEllipse(pen, r);
                        break;
                    case "IsocelesTriangle":
                        g.DrawPolygon(pen, new PointF[] { new PointF(r.X + r.Width / 2, r.Y), new PointF(r.Right, r.Bottom), new PointF(r.X, r.Bottom) });
                        break;
                    case "EquilateralTriangle":
                        float side = Math.Min(r.Width, r.Height * 2 / (float)Math.Sqrt(3));
                        float height = side * (float)Math.Sqrt(3) / 2;
                        g.DrawPolygon(pen, new PointF[] { new PointF(r.X + side / 2, r.Y), new PointF(r.X + side, r.Y + height), new PointF(r.X, r.Y + height) });
                        break;
                    case "RightAngledTriangle":
                        g.DrawPolygon(pen, new PointF[] { new PointF(r.X, r.Y), new PointF(r.Right, r.Bottom), new PointF(r.X, r.Bottom) });
                        break;
                    case "Diamond":
                        g.DrawPolygon(pen, new PointF[] { new PointF(r.X + r.Width / 2, r.Y), new PointF(r.Right, r.Y + r.Height / 2), new PointF(r.X + r.Width / 2, r.Bottom), new PointF(r.X, r.Y + r.Height / 2) });
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The irregular polygon: it joins its Points, in millimetres from its box's corner.
    /// </summary>
    [Serializable]
    public class PolygonWorkLayer : ShapeWorkLayer
    {
        public PolygonWorkLayer()
            : base("InerraticPolygon")
        {
            this.Points = new LengthPoint[] { new LengthPoint(0, 5), new LengthPoint(12, 0), new LengthPoint(20, 9), new LengthPoint(8, 15) };
        }

        public LengthPoint[] Points { get; set; }

        public override void Display(DrawGraphics drawGraphics)
        {
            RectangleF r = this.Region;
            if (this.Points != null && this.Points.Length > 1)
            {
                using (Pen pen = new Pen(Color.Black, ShapeWorkLayer.LineWidth))
                {
                    drawGraphics.Graphics.DrawPolygon(pen, Array.ConvertAll(this.Points, p => new PointF(r.X + (float)p.X, r.Y + (float)p.Y)));
                }
            }
        }
    }
}
