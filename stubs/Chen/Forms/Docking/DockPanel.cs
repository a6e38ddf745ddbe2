// Replaces the Chen framework's DockPanel, written from its callers: plain Windows Forms docking.
using System;
using System.Drawing;
using System.Windows.Forms;
using Chen.Forms.Views;

namespace Chen.Forms.Docking
{
    /// <summary>
    /// The panel tool windows dock in, each at a side with a splitter beside it; the rest is left to
    /// the views that fill it.
    /// </summary>
    public class DockPanel : Panel
    {
        /// <summary>
        /// Docks a tool window at a side, under a caption with a close button, with a splitter
        /// that sets its width.
        /// </summary>
        internal Splitter DockWindow(ToolWindow window, DockStyle dockStyle)
        {
            Label caption = new Label();
            caption.Text = window.Text;
            caption.Dock = DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            Label close = new Label();
            close.Text = "X";
            close.Dock = DockStyle.Right;
            close.Width = 20;
            close.TextAlign = ContentAlignment.MiddleCenter;
            close.BackColor = SystemColors.Control;
            close.ForeColor = SystemColors.ControlText;
            close.Click += delegate { window.Close(); };
            caption.Controls.Add(close);
            window.TopLevel = false;
            window.FormBorderStyle = FormBorderStyle.None;
            window.Dock = dockStyle;
            window.Controls.Add(caption);

            Splitter splitter = new Splitter();
            splitter.Dock = dockStyle;
            splitter.SplitterMoved += delegate
            {
                // The width is kept in the unit the portion already has: a share or pixels.
                window.AutoHidePortion = window.AutoHidePortion < 1 ? window.Width / (double)this.Width : window.Width;
            };
            this.Controls.Add(window);
            this.Controls.Add(splitter);
            // The window is docked first, at the edge, and its splitter right after it.
            splitter.SendToBack();
            window.SendToBack();
            return splitter;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            foreach (Control control in this.Controls)
            {
                ToolWindow window = control as ToolWindow;
                if (window != null)
                {
                    window.ApplyPortion();
                }
            }
            base.OnResize(eventargs);
        }
    }
}
