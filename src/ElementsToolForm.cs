/*
 * A dockable tool window that offers label elements as drag sources, split into a strip of common
 * elements and a strip of one-dimensional barcodes. Each button carries an OperateCode string that
 * names the element it produces. Each header button shows or hides its own strip. The constructor
 * gives most common-element buttons their own drag cursor, and the Layout handler changes how the
 * barcode strip arranges its buttons as the window is resized.
 */
using System;
using System.Windows.Forms;
using Chen.Forms;
using Chen.Forms.Views;

namespace Lanvilix.LabelStandard
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    public partial class ElementsToolForm : ToolWindow
    {
        public ElementsToolForm()
        {
            // InitializeComponent must run first: it creates the buttons and gives each one a
            // SizeAll drag cursor, which the lines below then overwrite.
            InitializeComponent();

            // Each cursor is built from a byte-array resource read through a MemoryStream. The
            // text-line button and every barcode button keep the SizeAll cursor set by the
            // designer.
            this.toolBoxStripButtonText.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveText));
            this.toolBoxStripButtonCircle.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveCircle));
            this.toolBoxStripButtonEllipse.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveEllipse));
            this.toolBoxStripButtonRectangle.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveRectangle));
            this.toolBoxStripButtonEquilateralTriangle.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveEquilateralTriangle));
            this.toolBoxStripButtonRightAngledTriangle.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveRightAngledTriangle));
            this.toolBoxStripButtonIsocelesTriangle.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveIsocelesTriangle));
            this.toolBoxStripButtonInerraticPolygon.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveInerraticPolygon));
            this.toolBoxStripButtonMetafile.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MovePicture));
            this.toolBoxStripButtonDiamond.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveDiamond));
            this.toolBoxStripButtonTextLinks.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveTextLinks));
            this.toolBoxStripButtonAutoText.DragCursor = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(Properties.Resources.MoveAutoText));
        }

        #region 拖动

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            // The effect is set to Move before the base call, so any DragEnter handler the base
            // raises sees Move and can still change it.
            drgevent.Effect = DragDropEffects.Move;
            base.OnDragEnter(drgevent);
        }

        #endregion

        #region 按钮
        #region 通用元素
        private void buttonCommonElement_Click(object sender, EventArgs e)
        {
            // Clicking the header button flips the common-element strip between shown and hidden.
            if (toolStripCommonElement.Visible)
            {
                toolStripCommonElement.Visible = false;
            }
            else
            {
                toolStripCommonElement.Visible = true;
                
            }
        }

        #endregion
     
        #endregion

        private void toolStripCommonElement_MouseEnter(object sender, EventArgs e)
        {
            // Only the common-element strip is wired to this handler, so the window becomes active
            // when the pointer enters that strip.
            this.Activate();
        }

        #region 材料工具
        private void toolStripMaterial_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }     
        #endregion

        private void button1DBarcode_Click(object sender, EventArgs e)
        {
            if (toolStrip1DBarcode.Visible)
            {
                toolStrip1DBarcode.Visible = false;
            }
            else
            {
                toolStrip1DBarcode.Visible = true; 
            }
        }

        private void ElementsToolForm_Layout(object sender, LayoutEventArgs e)
        {
            // Widths above 170 use Flow layout. For example, at width 200 the strip stays in Flow,
            // and at 170 or less it switches to Table.
            if (this.Width > 170)
            {
                this.toolStrip1DBarcode.LayoutStyle= ToolStripLayoutStyle.Flow;
            }
            else
            {
                this.toolStrip1DBarcode.LayoutStyle = ToolStripLayoutStyle.Table;
            }
        }
    }
}
