// Replaces the Chen framework's ToolWindow, written from its callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Chen.Forms.Docking;

namespace Chen.Forms.Views
{
    /// <summary>
    /// A window that docks at a side of a dock panel.
    /// </summary>
    public class ToolWindow : Form
    {
        private double autoHidePortion = 0.25;
        private DockPanel dockPanel;
        private Splitter splitter;

        /// <summary>
        /// The docked width: below 1 a share of the dock panel, else pixels.
        /// </summary>
        [DefaultValue(0.25)]
        public double AutoHidePortion
        {
            get { return this.autoHidePortion; }
            set
            {
                if (this.autoHidePortion != value)
                {
                    this.autoHidePortion = value;
                    this.ApplyPortion();
                    EventHandler handler = this.AutoHidePortionChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        public event EventHandler AutoHidePortionChanged;

        /// <summary>
        /// Closing the window only hides it.
        /// </summary>
        [DefaultValue(false)]
        public bool HideOnClose { get; set; }

        [Browsable(false)]
        public DockPanel DockPanel
        {
            get { return this.dockPanel; }
        }

        public void Show(DockPanel dockPanel, DockStyle dockStyle)
        {
            DockPanel old = this.dockPanel;
            this.splitter = dockPanel.DockWindow(this, dockStyle);
            this.dockPanel = dockPanel;
            this.OnDockPanelChanged(new ObjectReplaceEventArgs<DockPanel>(old, dockPanel));
            this.ApplyPortion();
            this.Show();
        }

        protected virtual void OnDockPanelChanged(ObjectReplaceEventArgs<DockPanel> e)
        {
        }

        internal void ApplyPortion()
        {
            if (this.dockPanel != null)
            {
                this.Width = (int)(this.autoHidePortion < 1 ? this.autoHidePortion * this.dockPanel.Width : this.autoHidePortion);
            }
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (this.splitter != null)
            {
                this.splitter.Visible = value;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.HideOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
