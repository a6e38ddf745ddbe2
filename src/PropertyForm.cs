using System;
using System.Reflection;
using System.Windows.Forms;
using Chen.Forms.Docking;
using Chen.Forms.Views;

namespace Lanvilix.LabelStandard
{
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    public partial class PropertyForm : ToolWindow
    {
        public PropertyForm()
        {
            InitializeComponent();
        }

        public object SelectedObject
        {
            get { return this.propertyGrid1.SelectedObject; }
            set { this.propertyGrid1.SelectedObject = value; }
        }

        public object[] SelectedObjects
        {
            get { return this.propertyGrid1.SelectedObjects; }
            set { this.propertyGrid1.SelectedObjects = value; }
        }

        /// <summary>
        /// Moves the selection subscription from the old panel's manager to the new one, so only
        /// the current manager drives the grid.
        /// </summary>
        protected override void OnDockPanelChanged(Chen.ObjectReplaceEventArgs<DockPanel> e)
        {
            var o_mng = e.OldObject as ViewsManager;
            var new_mng = e.NewObject as ViewsManager;
            if (new_mng != null)
            {
                new_mng.PropertyEditingObjectsChanged += new_mng_EditingObjectsChanged;
                // Loads the current selection right away; otherwise the grid stays empty until the
                // next change event.
                this.SelectedObjects = new_mng.PropertyEditingObjects;
            }
            if (o_mng != null)
            {
                o_mng.PropertyEditingObjectsChanged -= new_mng_EditingObjectsChanged;
            }
            base.OnDockPanelChanged(e);
        }

        void new_mng_EditingObjectsChanged(object sender, System.EventArgs e)
        {
            // Reads the manager from DockPanel rather than the sender, so a late event from a
            // detached manager does nothing.
            var mng = this.DockPanel as ViewsManager;
            if (mng != null)
            {
                this.SelectedObjects = mng.PropertyEditingObjects;
            }
        }
    }
}
