using System;
using System.Windows.Forms;
using Chen;

namespace Lanvilix.LabelStandard
{
    /// <summary>
    /// 主窗口：菜单，元素工具箱，属性窗口和标签视图；
    /// </summary>
    public partial class LabelFrame : Form
    {
        /// <summary>
        /// Static so it can be set before the frame is built, since the constructor reads it to
        /// open a file.
        /// </summary>
        static string _FileName = "";

        private readonly RennoViaView labelView = new RennoViaView();
        private readonly ElementsToolForm elementsToolForm = new ElementsToolForm();
        private readonly PropertyForm propertyForm = new PropertyForm();

        /// <summary>
        /// The label file: the one named on the command line, then the one last saved.
        /// </summary>
        internal static string FileName
        {
            get { return LabelFrame._FileName; }
            set { LabelFrame._FileName = value; }
        }

        public LabelFrame()
        {
            // This must run first because it creates viewsManager, which the lines below use.
            InitializeComponent();
            this.labelView.Dock = DockStyle.Fill;
            this.viewsManager.Controls.Add(this.labelView);
            this.elementsToolForm.Show(this.viewsManager, DockStyle.Left);
            this.propertyForm.Show(this.viewsManager, DockStyle.Right);
            // An empty name opens nothing. A file that fails to open is reported, and the frame
            // still opens.
            if (!string.IsNullOrEmpty(FileName))
            {
                try
                {
                    this.labelView.OpenDocument(FileName);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Label files (*.lbl)|*.lbl|All files (*.*)|*.*";
                // The dialog starts at the current name, which is empty until a file is given or
                // saved.
                dialog.FileName = FileName;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // This is set before the save, so the name is kept even if saving throws.
                    FileName = dialog.FileName;
                    this.labelView.SaveDocument(FileName);
                }
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The view is driven by command names, so these strings have to match what it handles.
            this.labelView.SendCommand(new OperateInfo("PrintPreview"));
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.labelView.SendCommand(new OperateInfo("Print"));
        }

        private void elementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.elementsToolForm.Show();
        }

        private void propertyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.propertyForm.Show();
        }

        /// <summary>
        /// Opens the register dialog, then tells the view whether registration passed.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (MachineRegisterForm form = new MachineRegisterForm())
            {
                // The dialog gets the shared register, so the licence check below sees what it
                // registered.
                form.Register = LabelInitialize.Register;
                form.ShowDialog(this);
            }
            // This is sent whatever the dialog returned, because the licence is read from the
            // register and not from the dialog result.
            this.labelView.SendCommand(new OperateInfo(LabelInitialize.Register.IsLicensed ? "RegisterSuccess" : "RegisterFailure"));
            // Repaints so the view shows its state after the command.
            this.labelView.Invalidate();
        }
    }
}
