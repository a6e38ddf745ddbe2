// Replaces the Chen framework's TooBoxToolStrip, written from its callers.
using System.ComponentModel;
using System.Windows.Forms;

namespace Chen.Forms
{
    /// <summary>
    /// A strip of tool buttons whose current operate code follows the button being dragged.
    /// </summary>
    public class TooBoxToolStrip : ToolStrip
    {
        [DefaultValue(null)]
        public string CurrentOperate { get; set; }

        [DefaultValue(null)]
        public string DefaultOperate { get; set; }

        internal ToolBoxStripButton DraggingButton { get; set; }

        protected override void OnGiveFeedback(GiveFeedbackEventArgs giveFeedbackEvent)
        {
            if (this.DraggingButton != null && this.DraggingButton.DragCursor != null)
            {
                giveFeedbackEvent.UseDefaultCursors = false;
                Cursor.Current = this.DraggingButton.DragCursor;
            }
            base.OnGiveFeedback(giveFeedbackEvent);
        }
    }
}
