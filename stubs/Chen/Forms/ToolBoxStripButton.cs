// Replaces the Chen framework's ToolBoxStripButton, written from its callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chen.Forms
{
    /// <summary>
    /// A tool button that, pressed and dragged, starts a drag of its operate code.
    /// </summary>
    public class ToolBoxStripButton : ToolStripButton
    {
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
            TooBoxToolStrip strip = this.Owner as TooBoxToolStrip;
            if (strip != null && e.Button == MouseButtons.Left)
            {
                strip.Press(this);
            }
            base.OnMouseDown(e);
        }
    }
}
