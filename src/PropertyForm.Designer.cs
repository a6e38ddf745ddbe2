namespace Lanvilix.LabelStandard
{
    partial class PropertyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyForm));
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            // 
            // PropertyForm
            // 
            this.AutoHidePortion = global::Lanvilix.LabelStandard.Properties.Settings.Default.PropertyForm_AutoHidePortion;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("AutoHidePortion", global::Lanvilix.LabelStandard.Properties.Settings.Default, "PropertyForm_AutoHidePortion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnClose = true;
            this.Name = "PropertyForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PropertyGrid propertyGrid1;
    }
}
