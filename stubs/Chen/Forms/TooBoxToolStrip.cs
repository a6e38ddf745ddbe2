// Replaces the Chen framework's TooBoxToolStrip, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chen.Forms
{
    /// <summary>
    /// A strip of tool buttons: a pressed button dragged starts a drag of its operate code, which is
    /// the strip's current operate until the drag ends.
    /// </summary>
    public class TooBoxToolStrip : ToolStrip
    {
        private ToolBoxStripButton pressedButton;
        private ToolBoxStripButton draggingButton;
        private Point pressedAt;

        [DefaultValue(null)]
        public string CurrentOperate { get; set; }

        [DefaultValue(null)]
        public string DefaultOperate { get; set; }

        internal void Press(ToolBoxStripButton button)
        {
            this.pressedButton = button;
            this.pressedAt = Control.MousePosition;
        }

        protected override void OnMouseUp(MouseEventArgs mea)
        {
            this.pressedButton = null;
            base.OnMouseUp(mea);
        }

        /// <summary>
        /// The strip, not the button, follows the drag: the mouse soon leaves the button.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
            ToolBoxStripButton button = this.pressedButton;
            Point at = Control.MousePosition;
            Size drag = SystemInformation.DragSize;
            if (button == null || (Math.Abs(at.X - this.pressedAt.X) <= drag.Width / 2 && Math.Abs(at.Y - this.pressedAt.Y) <= drag.Height / 2))
            {
                return;
            }
            this.pressedButton = null;
            this.CurrentOperate = button.OperateCode;
            this.draggingButton = button;
            try
            {
                this.DoDragDrop(button.OperateCode, DragDropEffects.Copy | DragDropEffects.Move);
            }
            finally
            {
                this.draggingButton = null;
                this.CurrentOperate = this.DefaultOperate;
            }
        }

        protected override void OnGiveFeedback(GiveFeedbackEventArgs giveFeedbackEvent)
        {
            if (this.draggingButton != null && this.draggingButton.DragCursor != null)
            {
                giveFeedbackEvent.UseDefaultCursors = false;
                Cursor.Current = this.draggingButton.DragCursor;
            }
            base.OnGiveFeedback(giveFeedbackEvent);
        }
    }
}
