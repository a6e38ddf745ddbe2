// Replaces the Chen framework's TextLineWorkLayer, written from its callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Chen.Forms.Drawing;
using Chen.Visual;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// One line of text, turned by its angle; its region is the box of the turned text.
    /// </summary>
    [Serializable]
    public class TextLineWorkLayer : VisualElement
    {
        public TextLineWorkLayer()
        {
            this.Text = "Text";
            this.Font = new Font(FontFamily.GenericSansSerif, 12);
            this.FontColor = Color.Black;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color FontColor { get; set; }

        /// <summary>
        /// Clockwise turn in degrees.
        /// </summary>
        public float Angle { get; set; }

        /// <summary>
        /// The text that is drawn.
        /// </summary>
        protected virtual string DisplayText
        {
            get { return this.Text; }
        }

        public override RectangleF Region
        {
            get
            {
                RectangleF box = this.TurnedBox();
                return new RectangleF((float)this.Location.X, (float)this.Location.Y, box.Width, box.Height);
            }
        }

        public override void Display(DrawGraphics drawGraphics)
        {
            Graphics g = drawGraphics.Graphics;
            RectangleF box = this.TurnedBox();
            GraphicsState state = g.Save();
            // The turned text's box starts at Location.
            g.TranslateTransform((float)this.Location.X - box.X, (float)this.Location.Y - box.Y);
            g.RotateTransform(this.Angle);
            using (Brush brush = new SolidBrush(this.FontColor))
            {
                g.DrawString(this.DisplayText, this.Font, brush, 0, 0);
            }
            g.Restore(state);
        }

        /// <summary>
        /// The box of the text turned about its top left corner.
        /// </summary>
        private RectangleF TurnedBox()
        {
            SizeF size = MeasureText(this.DisplayText, this.Font);
            PointF[] corners = { new PointF(0, 0), new PointF(size.Width, 0), new PointF(size.Width, size.Height), new PointF(0, size.Height) };
            using (Matrix matrix = new Matrix())
            {
                matrix.Rotate(this.Angle);
                matrix.TransformPoints(corners);
            }
            float left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue;
            foreach (PointF corner in corners)
            {
                left = Math.Min(left, corner.X);
                top = Math.Min(top, corner.Y);
                right = Math.Max(right, corner.X);
                bottom = Math.Max(bottom, corner.Y);
            }
            return RectangleF.FromLTRB(left, top, right, bottom);
        }
    }

    /// <summary>
    /// Linked text: field DataField of the first row of table DataMember in its label's data; with
    /// no such data, its Text.
    /// </summary>
    [Serializable]
    public class TextLinksWorkLayer : TextLineWorkLayer
    {
        public string DataMember { get; set; }

        public string DataField { get; set; }

        protected override string DisplayText
        {
            get
            {
                System.Data.DataSet data = this.Canvas == null ? null : this.Canvas.DataSourceContainer;
                System.Data.DataTable table = data == null || string.IsNullOrEmpty(this.DataMember) ? null : data.Tables[this.DataMember];
                if (table != null && table.Rows.Count > 0 && !string.IsNullOrEmpty(this.DataField) && table.Columns.Contains(this.DataField))
                {
                    return Convert.ToString(table.Rows[0][this.DataField]);
                }
                return this.Text;
            }
        }
    }

    /// <summary>
    /// The current date and time in its Format, filled when drawn.
    /// </summary>
    [Serializable]
    public class AutoTextWorkLayer : TextLineWorkLayer
    {
        public AutoTextWorkLayer()
        {
            this.Format = "yyyy-MM-dd HH:mm";
        }

        /// <summary>
        /// A .NET date and time format.
        /// </summary>
        public string Format { get; set; }

        protected override string DisplayText
        {
            get { return DateTime.Now.ToString(this.Format); }
        }
    }
}
