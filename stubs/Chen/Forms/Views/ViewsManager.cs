// Replaces the Chen framework's ViewsManager, written from its callers.
using System;
using Chen.Forms.Docking;

namespace Chen.Forms.Views
{
    /// <summary>
    /// The dock panel of a frame that also holds what its active view has selected for editing.
    /// </summary>
    public class ViewsManager : DockPanel
    {
        private object[] propertyEditingObjects = new object[0];

        public object[] PropertyEditingObjects
        {
            get { return this.propertyEditingObjects; }
            set
            {
                this.propertyEditingObjects = value ?? new object[0];
                EventHandler handler = this.PropertyEditingObjectsChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler PropertyEditingObjectsChanged;
    }
}
