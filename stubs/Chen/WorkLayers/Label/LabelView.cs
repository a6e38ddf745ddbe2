// Replaces the Chen framework's LabelView, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Chen.Forms.Drawing;
using Chen.Forms.Views;
using Chen.Visual;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// A view of a label: draws it in millimetres, takes toolbox drops, selects by click, prints,
    /// saves and opens it.
    /// </summary>
    public class LabelView : Control
    {
        private ICanvas currentCanvas;
        private PointF originLocation;
        private object[] watched = new object[0];

        public LabelView()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.CurrentCanvas = new LabelWorkLayer();
        }

        /// <summary>
        /// Where the label's corner is drawn, in millimetres from the view's corner.
        /// </summary>
        public PointF OriginLocation
        {
            get { return this.originLocation; }
            set
            {
                this.originLocation = value;
                this.Invalidate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICanvas CurrentCanvas
        {
            get { return this.currentCanvas; }
            set
            {
                ICanvas old = this.currentCanvas;
                this.currentCanvas = value;
                this.OnCurrentCanvasReplaced(new ObjectReplaceEventArgs<ICanvas>(old, value));
            }
        }

        [Browsable(false)]
        public VisualElement SelectedElement { get; private set; }

        private LabelWorkLayer Label
        {
            get { return this.currentCanvas as LabelWorkLayer; }
        }

        protected virtual void OnCurrentCanvasReplaced(ObjectReplaceEventArgs<ICanvas> e)
        {
            this.SelectElement(null);
        }

        /// <summary>
        /// Selects an element, or none, and hands the selection, or the label when none, to the
        /// frame's views manager.
        /// </summary>
        private void SelectElement(VisualElement element)
        {
            this.SelectedElement = element;
            object[] editing = element != null ? new object[] { element } : this.currentCanvas != null ? new object[] { this.currentCanvas } : new object[0];
            // A value changed in the Property window redraws the label.
            foreach (object o in this.watched)
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(o))
                {
                    property.RemoveValueChanged(o, this.EditingValueChanged);
                }
            }
            foreach (object o in editing)
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(o))
                {
                    property.AddValueChanged(o, this.EditingValueChanged);
                }
            }
            this.watched = editing;
            for (Control parent = this.Parent; parent != null; parent = parent.Parent)
            {
                ViewsManager manager = parent as ViewsManager;
                if (manager != null)
                {
                    manager.PropertyEditingObjects = editing;
                    break;
                }
            }
            this.Invalidate();
        }

        private void EditingValueChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// A value changed inside an array, such as a polygon's point, tells no property of the
        /// element: the label is redrawn when the pointer comes back to it.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Invalidate();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            this.SelectElement(this.SelectedElement);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Label == null)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TranslateTransform(this.originLocation.X, this.originLocation.Y);
            this.Label.Draw(new DrawGraphics(g, DrawTarget.Control));
            if (this.SelectedElement != null)
            {
                // The outline is the view's, so it is never printed.
                RectangleF box = this.SelectedElement.Region;
                using (Pen pen = new Pen(Color.Blue, 0))
                {
                    pen.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                }
            }
        }

        /// <summary>
        /// A point of the view, in pixels, as millimetres from the label's corner.
        /// </summary>
        private PointF ToLabelPoint(Point point)
        {
            using (Graphics g = this.CreateGraphics())
            {
                return new PointF(point.X * 25.4f / g.DpiX - this.originLocation.X, point.Y * 25.4f / g.DpiY - this.originLocation.Y);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.Label != null)
            {
                this.SelectElement(this.Label.HitTest(this.ToLabelPoint(e.Location)));
            }
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            this.OnDragOver(drgevent);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            drgevent.Effect = LabelWorkLayer.CreateElement(drgevent.Data.GetData(typeof(string)) as string) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A dropped operate code adds its element where it is dropped, and selects it.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            VisualElement element = LabelWorkLayer.CreateElement(drgevent.Data.GetData(typeof(string)) as string);
            if (element != null && this.Label != null)
            {
                PointF at = this.ToLabelPoint(this.PointToClient(new Point(drgevent.X, drgevent.Y)));
                element.Location = new Chen.Measurement.LengthPoint(at.X, at.Y);
                this.Label.Add(element);
                this.SelectElement(element);
            }
        }

        /// <summary>
        /// Handles Print and PrintPreview.
        /// </summary>
        public virtual void SendCommand(OperateInfo e)
        {
            try
            {
                switch (e.Command)
                {
                    case "Print":
                        using (PrintDialog dialog = new PrintDialog())
                        {
                            dialog.Document = this.CreatePrintDocument(DrawTarget.Print);
                            if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                dialog.Document.Print();
                            }
                        }
                        break;
                    case "PrintPreview":
                        using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                        {
                            dialog.Document = this.CreatePrintDocument(DrawTarget.PrintPreview);
                            dialog.ShowDialog(this.FindForm());
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public virtual OperateInfo CheckOperateState(OperateInfo e)
        {
            return e;
        }

        /// <summary>
        /// A document that prints the label on one page of its size, drawn for a target.
        /// </summary>
        public PrintDocument CreatePrintDocument(DrawTarget target)
        {
            LabelWorkLayer label = this.Label;
            PrintDocument document = new PrintDocument();
            // Page sizes are in hundredths of an inch.
            document.DefaultPageSettings.PaperSize = new PaperSize("Label", (int)Math.Round(label.Width / 0.254), (int)Math.Round(label.Height / 0.254));
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                label.Draw(new DrawGraphics(e.Graphics, target));
            };
            return document;
        }

        /// <summary>
        /// Saves the label in the label format.
        /// </summary>
        public virtual void SaveDocument(string file_name)
        {
            using (FileStream stream = File.Create(file_name))
            {
                new BinaryFormatter().Serialize(stream, this.currentCanvas);
            }
        }

        /// <summary>
        /// Reads a label that SaveDocument saved and makes it the current one.
        /// </summary>
        public void OpenDocument(string file_name)
        {
            using (FileStream stream = File.OpenRead(file_name))
            {
                this.CurrentCanvas = (ICanvas)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
