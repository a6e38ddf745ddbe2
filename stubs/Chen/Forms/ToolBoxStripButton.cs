// Replaces the Chen framework's ToolBoxStripButton, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chen.Forms
{
    /// <summary>
    /// A tool button that, dragged, starts a drag of its operate code.
    /// </summary>
    public class ToolBoxStripButton : ToolStripButton
    {
        private Point mouseDownLocation;
        private bool mouseDown;

        [DefaultValue(null)]
        public string OperateCode { get; set; }

        /// <summary>
        /// The cursor shown while the button is dragged.
        /// </summary>
        public Cursor DragCursor { get; set; }

        /// <summary>
        /// The cursor shown over the button.
        /// </summary>
        public Cursor Cursor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (this.Owner != null && this.Cursor != null)
            {
                this.Owner.Cursor = this.Cursor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Cursor = Cursors.Default;
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.mouseDown = e.Button == MouseButtons.Left;
            this.mouseDownLocation = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.mouseDown = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
            Size drag = SystemInformation.DragSize;
            if (!this.mouseDown || this.Owner == null
                || (Math.Abs(mea.X - this.mouseDownLocation.X) <= drag.Width / 2 && Math.Abs(mea.Y - this.mouseDownLocation.Y) <= drag.Height / 2))
            {
                return;
            }
            this.mouseDown = false;
            TooBoxToolStrip strip = this.Owner as TooBoxToolStrip;
            if (strip != null)
            {
                strip.CurrentOperate = this.OperateCode;
                strip.DraggingButton = this;
            }
            try
            {
                this.Owner.DoDragDrop(this.OperateCode, DragDropEffects.Copy | DragDropEffects.Move);
            }
            finally
            {
                if (strip != null)
                {
                    strip.DraggingButton = null;
                    strip.CurrentOperate = strip.DefaultOperate;
                }
            }
        }
    }
}
