using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Chen.Forms.Drawing;
using Chen.WorkLayers.Label;
using Lanvilix.LabelStandard;

namespace LabelStandard.Tests
{
    /// <summary>
    /// Helpers that drive the program's windows as a user would.
    /// </summary>
    static class TestUi
    {
        internal const float PerMillimetre = 96 / 25.4f;

        internal static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Makes a modal call while a timer takes the steps inside its loop, one a tick, and
        /// another closes every message box that opens; a step may open one itself, since Mono
        /// does not tick a timer again while its tick runs. Returns how many message boxes opened.
        /// </summary>
        internal static int RunModal(Action modalCall, params Action[] steps)
        {
            int boxes = 0, next = 0;
            using (Timer closer = new Timer())
            using (Timer stepper = new Timer())
            {
                closer.Interval = 50;
                closer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        boxes++;
                        box.Close();
                    }
                };
                stepper.Interval = 200;
                stepper.Tick += delegate
                {
                    if (next < steps.Length)
                    {
                        steps[next++]();
                    }
                };
                closer.Start();
                stepper.Start();
                modalCall();
            }
            return boxes;
        }

        /// <summary>
        /// Draws a label for a target on a white bitmap of the screen's 96 pixels an inch: Mono
        /// sizes fonts for that whatever the resolution.
        /// </summary>
        internal static Bitmap Render(LabelWorkLayer label, DrawTarget target)
        {
            Bitmap bitmap = new Bitmap((int)(label.Width * PerMillimetre), (int)(label.Height * PerMillimetre));
            bitmap.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Millimeter;
                label.Draw(new DrawGraphics(g, target));
            }
            return bitmap;
        }

        /// <summary>
        /// How many pixels of a box, in millimetres, match a test.
        /// </summary>
        internal static int Count(Bitmap bitmap, RectangleF box, Func<Color, bool> test)
        {
            int count = 0;
            for (int x = Math.Max(0, (int)(box.Left * PerMillimetre)); x < Math.Min(bitmap.Width, (int)(box.Right * PerMillimetre)); x++)
            {
                for (int y = Math.Max(0, (int)(box.Top * PerMillimetre)); y < Math.Min(bitmap.Height, (int)(box.Bottom * PerMillimetre)); y++)
                {
                    if (test(bitmap.GetPixel(x, y)))
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        internal static bool IsDark(Color c)
        {
            return c.R < 100 && c.G < 100 && c.B < 100;
        }

        internal static bool IsRed(Color c)
        {
            return c.R > 180 && c.G < 100 && c.B < 100;
        }
    }

    /// <summary>
    /// The program's label view in a shown form, with the mouse and drop events a user makes.
    /// </summary>
    class ShownView : RennoViaView
    {
        private readonly Form form = new Form();

        public ShownView()
        {
            this.Dock = DockStyle.Fill;
            this.form.Controls.Add(this);
            this.form.Show();
        }

        public LabelWorkLayer Label
        {
            get { return (LabelWorkLayer)this.CurrentCanvas; }
        }

        /// <summary>
        /// The view's pixel for a point in millimetres of the label.
        /// </summary>
        public Point PixelOf(PointF millimetres)
        {
            using (Graphics g = this.CreateGraphics())
            {
                return new Point((int)Math.Round((millimetres.X + this.OriginLocation.X) * g.DpiX / 25.4), (int)Math.Round((millimetres.Y + this.OriginLocation.Y) * g.DpiY / 25.4));
            }
        }

        public void Drop(string operateCode, PointF millimetres)
        {
            Point screen = this.PointToScreen(this.PixelOf(millimetres));
            DragEventArgs e = new DragEventArgs(new DataObject(operateCode), 0, screen.X, screen.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Copy);
            this.OnDragEnter(e);
            this.OnDragDrop(e);
        }

        public void ClickAt(PointF millimetres)
        {
            this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, this.PixelOf(millimetres).X, this.PixelOf(millimetres).Y, 0));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.form.Dispose();
            }
        }
    }
}
