namespace Lanvilix.LabelStandard
{
    partial class ElementsToolForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementsToolForm));
            this.toolStripCommonElement = new Chen.Forms.TooBoxToolStrip();
            this.toolStripButtonTextLine = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonText = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonTextLinks = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonMetafile = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonAutoText = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonRectangle = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCircle = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonEllipse = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonIsocelesTriangle = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonEquilateralTriangle = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonRightAngledTriangle = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonInerraticPolygon = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonDiamond = new Chen.Forms.ToolBoxStripButton();
            this.buttonCommonElement = new System.Windows.Forms.Button();
            this.toolStrip1DBarcode = new Chen.Forms.TooBoxToolStrip();
            this.toolBoxStripButtonUPCA = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonUPCE = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonUPCSupplemental2Digit = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonUPCSupplemental5Digit = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonEAN13 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonJAN13 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonEAN8 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonITF14 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode39 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonMSIMod10 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCodabar = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonPostNet = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonBookland = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode93 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode39Extended = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode11 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonLOGMARS = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode128 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode128A = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonCode128B = new Chen.Forms.ToolBoxStripButton();
            this.toolStripButtonCode128C = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonStandard2of5 = new Chen.Forms.ToolBoxStripButton();
            this.toolBoxStripButtonInterleaved2of5 = new Chen.Forms.ToolBoxStripButton();
            this.button1DBarcode = new System.Windows.Forms.Button();
            this.toolStripCommonElement.SuspendLayout();
            this.toolStrip1DBarcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripCommonElement
            // 
            this.toolStripCommonElement.BackColor = System.Drawing.Color.White;
            this.toolStripCommonElement.CurrentOperate = null;
            this.toolStripCommonElement.DefaultOperate = "Default";
            this.toolStripCommonElement.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCommonElement.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStripCommonElement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTextLine,
            this.toolBoxStripButtonText,
            this.toolBoxStripButtonTextLinks,
            this.toolBoxStripButtonMetafile,
            this.toolBoxStripButtonAutoText,
            this.toolBoxStripButtonRectangle,
            this.toolBoxStripButtonCircle,
            this.toolBoxStripButtonEllipse,
            this.toolBoxStripButtonIsocelesTriangle,
            this.toolBoxStripButtonEquilateralTriangle,
            this.toolBoxStripButtonRightAngledTriangle,
            this.toolBoxStripButtonInerraticPolygon,
            this.toolBoxStripButtonDiamond});
            this.toolStripCommonElement.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStripCommonElement, "toolStripCommonElement");
            this.toolStripCommonElement.Name = "toolStripCommonElement";
            this.toolStripCommonElement.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripCommonElement.MouseEnter += new System.EventHandler(this.toolStripCommonElement_MouseEnter);
            // 
            // toolStripButtonTextLine
            // 
            this.toolStripButtonTextLine.AllowDrop = true;
            this.toolStripButtonTextLine.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolStripButtonTextLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTextLine.DoubleClickEnabled = true;
            this.toolStripButtonTextLine.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolStripButtonTextLine, "toolStripButtonTextLine");
            this.toolStripButtonTextLine.Name = "toolStripButtonTextLine";
            this.toolStripButtonTextLine.OperateCode = "TextLine";
            // 
            // toolBoxStripButtonText
            // 
            this.toolBoxStripButtonText.AllowDrop = true;
            this.toolBoxStripButtonText.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonText.DoubleClickEnabled = true;
            this.toolBoxStripButtonText.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonText, "toolBoxStripButtonText");
            this.toolBoxStripButtonText.Name = "toolBoxStripButtonText";
            this.toolBoxStripButtonText.OperateCode = "Text";
            this.toolBoxStripButtonText.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonTextLinks
            // 
            this.toolBoxStripButtonTextLinks.AllowDrop = true;
            this.toolBoxStripButtonTextLinks.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonTextLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonTextLinks.DoubleClickEnabled = true;
            this.toolBoxStripButtonTextLinks.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonTextLinks, "toolBoxStripButtonTextLinks");
            this.toolBoxStripButtonTextLinks.Name = "toolBoxStripButtonTextLinks";
            this.toolBoxStripButtonTextLinks.OperateCode = "TextLinks";
            this.toolBoxStripButtonTextLinks.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonMetafile
            // 
            this.toolBoxStripButtonMetafile.AllowDrop = true;
            this.toolBoxStripButtonMetafile.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonMetafile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonMetafile.DoubleClickEnabled = true;
            this.toolBoxStripButtonMetafile.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonMetafile, "toolBoxStripButtonMetafile");
            this.toolBoxStripButtonMetafile.Name = "toolBoxStripButtonMetafile";
            this.toolBoxStripButtonMetafile.OperateCode = "Metafile";
            this.toolBoxStripButtonMetafile.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonAutoText
            // 
            this.toolBoxStripButtonAutoText.AllowDrop = true;
            this.toolBoxStripButtonAutoText.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonAutoText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonAutoText.DoubleClickEnabled = true;
            this.toolBoxStripButtonAutoText.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonAutoText, "toolBoxStripButtonAutoText");
            this.toolBoxStripButtonAutoText.Name = "toolBoxStripButtonAutoText";
            this.toolBoxStripButtonAutoText.OperateCode = "AutoText";
            this.toolBoxStripButtonAutoText.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonRectangle
            // 
            this.toolBoxStripButtonRectangle.AllowDrop = true;
            this.toolBoxStripButtonRectangle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonRectangle.DoubleClickEnabled = true;
            this.toolBoxStripButtonRectangle.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonRectangle, "toolBoxStripButtonRectangle");
            this.toolBoxStripButtonRectangle.Name = "toolBoxStripButtonRectangle";
            this.toolBoxStripButtonRectangle.OperateCode = "Rectangle";
            this.toolBoxStripButtonRectangle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCircle
            // 
            this.toolBoxStripButtonCircle.AllowDrop = true;
            this.toolBoxStripButtonCircle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonCircle.DoubleClickEnabled = true;
            this.toolBoxStripButtonCircle.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonCircle, "toolBoxStripButtonCircle");
            this.toolBoxStripButtonCircle.Name = "toolBoxStripButtonCircle";
            this.toolBoxStripButtonCircle.OperateCode = "Circle";
            this.toolBoxStripButtonCircle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonEllipse
            // 
            this.toolBoxStripButtonEllipse.AllowDrop = true;
            this.toolBoxStripButtonEllipse.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEllipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonEllipse.DoubleClickEnabled = true;
            this.toolBoxStripButtonEllipse.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonEllipse, "toolBoxStripButtonEllipse");
            this.toolBoxStripButtonEllipse.Name = "toolBoxStripButtonEllipse";
            this.toolBoxStripButtonEllipse.OperateCode = "Ellipse";
            this.toolBoxStripButtonEllipse.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonIsocelesTriangle
            // 
            this.toolBoxStripButtonIsocelesTriangle.AllowDrop = true;
            this.toolBoxStripButtonIsocelesTriangle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonIsocelesTriangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonIsocelesTriangle.DoubleClickEnabled = true;
            this.toolBoxStripButtonIsocelesTriangle.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonIsocelesTriangle, "toolBoxStripButtonIsocelesTriangle");
            this.toolBoxStripButtonIsocelesTriangle.Name = "toolBoxStripButtonIsocelesTriangle";
            this.toolBoxStripButtonIsocelesTriangle.OperateCode = "IsocelesTriangle";
            this.toolBoxStripButtonIsocelesTriangle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonEquilateralTriangle
            // 
            this.toolBoxStripButtonEquilateralTriangle.AllowDrop = true;
            this.toolBoxStripButtonEquilateralTriangle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEquilateralTriangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonEquilateralTriangle.DoubleClickEnabled = true;
            this.toolBoxStripButtonEquilateralTriangle.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonEquilateralTriangle, "toolBoxStripButtonEquilateralTriangle");
            this.toolBoxStripButtonEquilateralTriangle.Name = "toolBoxStripButtonEquilateralTriangle";
            this.toolBoxStripButtonEquilateralTriangle.OperateCode = "EquilateralTriangle";
            this.toolBoxStripButtonEquilateralTriangle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonRightAngledTriangle
            // 
            this.toolBoxStripButtonRightAngledTriangle.AllowDrop = true;
            this.toolBoxStripButtonRightAngledTriangle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonRightAngledTriangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonRightAngledTriangle.DoubleClickEnabled = true;
            this.toolBoxStripButtonRightAngledTriangle.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonRightAngledTriangle, "toolBoxStripButtonRightAngledTriangle");
            this.toolBoxStripButtonRightAngledTriangle.Name = "toolBoxStripButtonRightAngledTriangle";
            this.toolBoxStripButtonRightAngledTriangle.OperateCode = "RightAngledTriangle";
            this.toolBoxStripButtonRightAngledTriangle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonInerraticPolygon
            // 
            this.toolBoxStripButtonInerraticPolygon.AllowDrop = true;
            this.toolBoxStripButtonInerraticPolygon.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonInerraticPolygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonInerraticPolygon.DoubleClickEnabled = true;
            this.toolBoxStripButtonInerraticPolygon.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonInerraticPolygon, "toolBoxStripButtonInerraticPolygon");
            this.toolBoxStripButtonInerraticPolygon.Name = "toolBoxStripButtonInerraticPolygon";
            this.toolBoxStripButtonInerraticPolygon.OperateCode = "InerraticPolygon";
            this.toolBoxStripButtonInerraticPolygon.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonDiamond
            // 
            this.toolBoxStripButtonDiamond.AllowDrop = true;
            this.toolBoxStripButtonDiamond.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonDiamond.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBoxStripButtonDiamond.DoubleClickEnabled = true;
            this.toolBoxStripButtonDiamond.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(this.toolBoxStripButtonDiamond, "toolBoxStripButtonDiamond");
            this.toolBoxStripButtonDiamond.Name = "toolBoxStripButtonDiamond";
            this.toolBoxStripButtonDiamond.OperateCode = "Diamond";
            this.toolBoxStripButtonDiamond.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // buttonCommonElement
            // 
            this.buttonCommonElement.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            resources.ApplyResources(this.buttonCommonElement, "buttonCommonElement");
            this.buttonCommonElement.Name = "buttonCommonElement";
            this.buttonCommonElement.UseVisualStyleBackColor = false;
            this.buttonCommonElement.Click += new System.EventHandler(this.buttonCommonElement_Click);
            // 
            // toolStrip1DBarcode
            // 
            this.toolStrip1DBarcode.BackColor = System.Drawing.Color.White;
            this.toolStrip1DBarcode.CurrentOperate = null;
            this.toolStrip1DBarcode.DefaultOperate = "Default";
            this.toolStrip1DBarcode.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1DBarcode.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1DBarcode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBoxStripButtonUPCA,
            this.toolBoxStripButtonUPCE,
            this.toolBoxStripButtonUPCSupplemental2Digit,
            this.toolBoxStripButtonUPCSupplemental5Digit,
            this.toolBoxStripButtonEAN13,
            this.toolBoxStripButtonJAN13,
            this.toolBoxStripButtonEAN8,
            this.toolBoxStripButtonITF14,
            this.toolBoxStripButtonCode39,
            this.toolBoxStripButtonMSIMod10,
            this.toolBoxStripButtonCodabar,
            this.toolBoxStripButtonPostNet,
            this.toolBoxStripButtonBookland,
            this.toolBoxStripButtonCode93,
            this.toolBoxStripButtonCode39Extended,
            this.toolBoxStripButtonCode11,
            this.toolBoxStripButtonLOGMARS,
            this.toolBoxStripButtonCode128,
            this.toolBoxStripButtonCode128A,
            this.toolBoxStripButtonCode128B,
            this.toolStripButtonCode128C,
            this.toolBoxStripButtonStandard2of5,
            this.toolBoxStripButtonInterleaved2of5});
            this.toolStrip1DBarcode.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip1DBarcode, "toolStrip1DBarcode");
            this.toolStrip1DBarcode.Name = "toolStrip1DBarcode";
            this.toolStrip1DBarcode.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolBoxStripButtonUPCA
            // 
            this.toolBoxStripButtonUPCA.AllowDrop = true;
            this.toolBoxStripButtonUPCA.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCA.DoubleClickEnabled = true;
            this.toolBoxStripButtonUPCA.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCA.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonUPCA, "toolBoxStripButtonUPCA");
            this.toolBoxStripButtonUPCA.Name = "toolBoxStripButtonUPCA";
            this.toolBoxStripButtonUPCA.OperateCode = "UPCA";
            this.toolBoxStripButtonUPCA.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonUPCE
            // 
            this.toolBoxStripButtonUPCE.AllowDrop = true;
            this.toolBoxStripButtonUPCE.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCE.DoubleClickEnabled = true;
            this.toolBoxStripButtonUPCE.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCE.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonUPCE, "toolBoxStripButtonUPCE");
            this.toolBoxStripButtonUPCE.Name = "toolBoxStripButtonUPCE";
            this.toolBoxStripButtonUPCE.OperateCode = "UPCE";
            this.toolBoxStripButtonUPCE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonUPCSupplemental2Digit
            // 
            this.toolBoxStripButtonUPCSupplemental2Digit.AllowDrop = true;
            this.toolBoxStripButtonUPCSupplemental2Digit.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCSupplemental2Digit.DoubleClickEnabled = true;
            this.toolBoxStripButtonUPCSupplemental2Digit.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCSupplemental2Digit.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonUPCSupplemental2Digit, "toolBoxStripButtonUPCSupplemental2Digit");
            this.toolBoxStripButtonUPCSupplemental2Digit.Name = "toolBoxStripButtonUPCSupplemental2Digit";
            this.toolBoxStripButtonUPCSupplemental2Digit.OperateCode = "UPCSupplemental2Digit";
            this.toolBoxStripButtonUPCSupplemental2Digit.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonUPCSupplemental5Digit
            // 
            this.toolBoxStripButtonUPCSupplemental5Digit.AllowDrop = true;
            this.toolBoxStripButtonUPCSupplemental5Digit.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCSupplemental5Digit.DoubleClickEnabled = true;
            this.toolBoxStripButtonUPCSupplemental5Digit.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonUPCSupplemental5Digit.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonUPCSupplemental5Digit, "toolBoxStripButtonUPCSupplemental5Digit");
            this.toolBoxStripButtonUPCSupplemental5Digit.Name = "toolBoxStripButtonUPCSupplemental5Digit";
            this.toolBoxStripButtonUPCSupplemental5Digit.OperateCode = "UPCSupplemental5Digit";
            this.toolBoxStripButtonUPCSupplemental5Digit.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonEAN13
            // 
            this.toolBoxStripButtonEAN13.AllowDrop = true;
            this.toolBoxStripButtonEAN13.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEAN13.DoubleClickEnabled = true;
            this.toolBoxStripButtonEAN13.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEAN13.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonEAN13, "toolBoxStripButtonEAN13");
            this.toolBoxStripButtonEAN13.Name = "toolBoxStripButtonEAN13";
            this.toolBoxStripButtonEAN13.OperateCode = "EAN13";
            this.toolBoxStripButtonEAN13.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonJAN13
            // 
            this.toolBoxStripButtonJAN13.AllowDrop = true;
            this.toolBoxStripButtonJAN13.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonJAN13.DoubleClickEnabled = true;
            this.toolBoxStripButtonJAN13.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonJAN13.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonJAN13, "toolBoxStripButtonJAN13");
            this.toolBoxStripButtonJAN13.Name = "toolBoxStripButtonJAN13";
            this.toolBoxStripButtonJAN13.OperateCode = "JAN13";
            this.toolBoxStripButtonJAN13.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonEAN8
            // 
            this.toolBoxStripButtonEAN8.AllowDrop = true;
            this.toolBoxStripButtonEAN8.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEAN8.DoubleClickEnabled = true;
            this.toolBoxStripButtonEAN8.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonEAN8.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonEAN8, "toolBoxStripButtonEAN8");
            this.toolBoxStripButtonEAN8.Name = "toolBoxStripButtonEAN8";
            this.toolBoxStripButtonEAN8.OperateCode = "EAN8";
            this.toolBoxStripButtonEAN8.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonITF14
            // 
            this.toolBoxStripButtonITF14.AllowDrop = true;
            this.toolBoxStripButtonITF14.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonITF14.DoubleClickEnabled = true;
            this.toolBoxStripButtonITF14.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonITF14.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonITF14, "toolBoxStripButtonITF14");
            this.toolBoxStripButtonITF14.Name = "toolBoxStripButtonITF14";
            this.toolBoxStripButtonITF14.OperateCode = "ITF14";
            this.toolBoxStripButtonITF14.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode39
            // 
            this.toolBoxStripButtonCode39.AllowDrop = true;
            this.toolBoxStripButtonCode39.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode39.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode39.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode39.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode39, "toolBoxStripButtonCode39");
            this.toolBoxStripButtonCode39.Name = "toolBoxStripButtonCode39";
            this.toolBoxStripButtonCode39.OperateCode = "Code39";
            this.toolBoxStripButtonCode39.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonMSIMod10
            // 
            this.toolBoxStripButtonMSIMod10.AllowDrop = true;
            this.toolBoxStripButtonMSIMod10.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonMSIMod10.DoubleClickEnabled = true;
            this.toolBoxStripButtonMSIMod10.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonMSIMod10.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonMSIMod10, "toolBoxStripButtonMSIMod10");
            this.toolBoxStripButtonMSIMod10.Name = "toolBoxStripButtonMSIMod10";
            this.toolBoxStripButtonMSIMod10.OperateCode = "MSIMod10";
            this.toolBoxStripButtonMSIMod10.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCodabar
            // 
            this.toolBoxStripButtonCodabar.AllowDrop = true;
            this.toolBoxStripButtonCodabar.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCodabar.DoubleClickEnabled = true;
            this.toolBoxStripButtonCodabar.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCodabar.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCodabar, "toolBoxStripButtonCodabar");
            this.toolBoxStripButtonCodabar.Name = "toolBoxStripButtonCodabar";
            this.toolBoxStripButtonCodabar.OperateCode = "Codabar";
            this.toolBoxStripButtonCodabar.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonPostNet
            // 
            this.toolBoxStripButtonPostNet.AllowDrop = true;
            this.toolBoxStripButtonPostNet.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonPostNet.DoubleClickEnabled = true;
            this.toolBoxStripButtonPostNet.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonPostNet.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonPostNet, "toolBoxStripButtonPostNet");
            this.toolBoxStripButtonPostNet.Name = "toolBoxStripButtonPostNet";
            this.toolBoxStripButtonPostNet.OperateCode = "PostNet";
            this.toolBoxStripButtonPostNet.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonBookland
            // 
            this.toolBoxStripButtonBookland.AllowDrop = true;
            this.toolBoxStripButtonBookland.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonBookland.DoubleClickEnabled = true;
            this.toolBoxStripButtonBookland.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonBookland.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonBookland, "toolBoxStripButtonBookland");
            this.toolBoxStripButtonBookland.Name = "toolBoxStripButtonBookland";
            this.toolBoxStripButtonBookland.OperateCode = "Bookland";
            this.toolBoxStripButtonBookland.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode93
            // 
            this.toolBoxStripButtonCode93.AllowDrop = true;
            this.toolBoxStripButtonCode93.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode93.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode93.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode93.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode93, "toolBoxStripButtonCode93");
            this.toolBoxStripButtonCode93.Name = "toolBoxStripButtonCode93";
            this.toolBoxStripButtonCode93.OperateCode = "Code93";
            this.toolBoxStripButtonCode93.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode39Extended
            // 
            this.toolBoxStripButtonCode39Extended.AllowDrop = true;
            this.toolBoxStripButtonCode39Extended.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode39Extended.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode39Extended.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode39Extended.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode39Extended, "toolBoxStripButtonCode39Extended");
            this.toolBoxStripButtonCode39Extended.Name = "toolBoxStripButtonCode39Extended";
            this.toolBoxStripButtonCode39Extended.OperateCode = "Code39Extended";
            this.toolBoxStripButtonCode39Extended.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode11
            // 
            this.toolBoxStripButtonCode11.AllowDrop = true;
            this.toolBoxStripButtonCode11.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode11.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode11.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode11.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode11, "toolBoxStripButtonCode11");
            this.toolBoxStripButtonCode11.Name = "toolBoxStripButtonCode11";
            this.toolBoxStripButtonCode11.OperateCode = "Code11";
            this.toolBoxStripButtonCode11.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonLOGMARS
            // 
            this.toolBoxStripButtonLOGMARS.AllowDrop = true;
            this.toolBoxStripButtonLOGMARS.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonLOGMARS.DoubleClickEnabled = true;
            this.toolBoxStripButtonLOGMARS.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonLOGMARS.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonLOGMARS, "toolBoxStripButtonLOGMARS");
            this.toolBoxStripButtonLOGMARS.Name = "toolBoxStripButtonLOGMARS";
            this.toolBoxStripButtonLOGMARS.OperateCode = "LOGMARS";
            this.toolBoxStripButtonLOGMARS.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode128
            // 
            this.toolBoxStripButtonCode128.AllowDrop = true;
            this.toolBoxStripButtonCode128.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode128.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode128, "toolBoxStripButtonCode128");
            this.toolBoxStripButtonCode128.Name = "toolBoxStripButtonCode128";
            this.toolBoxStripButtonCode128.OperateCode = "Code128";
            this.toolBoxStripButtonCode128.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode128A
            // 
            this.toolBoxStripButtonCode128A.AllowDrop = true;
            this.toolBoxStripButtonCode128A.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128A.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode128A.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128A.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode128A, "toolBoxStripButtonCode128A");
            this.toolBoxStripButtonCode128A.Name = "toolBoxStripButtonCode128A";
            this.toolBoxStripButtonCode128A.OperateCode = "Code128A";
            this.toolBoxStripButtonCode128A.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonCode128B
            // 
            this.toolBoxStripButtonCode128B.AllowDrop = true;
            this.toolBoxStripButtonCode128B.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128B.DoubleClickEnabled = true;
            this.toolBoxStripButtonCode128B.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonCode128B.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonCode128B, "toolBoxStripButtonCode128B");
            this.toolBoxStripButtonCode128B.Name = "toolBoxStripButtonCode128B";
            this.toolBoxStripButtonCode128B.OperateCode = "Code128B";
            this.toolBoxStripButtonCode128B.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolStripButtonCode128C
            // 
            this.toolStripButtonCode128C.AllowDrop = true;
            this.toolStripButtonCode128C.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolStripButtonCode128C.DoubleClickEnabled = true;
            this.toolStripButtonCode128C.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolStripButtonCode128C.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolStripButtonCode128C, "toolStripButtonCode128C");
            this.toolStripButtonCode128C.Name = "toolStripButtonCode128C";
            this.toolStripButtonCode128C.OperateCode = "Code128C";
            this.toolStripButtonCode128C.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonStandard2of5
            // 
            this.toolBoxStripButtonStandard2of5.AllowDrop = true;
            this.toolBoxStripButtonStandard2of5.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonStandard2of5.DoubleClickEnabled = true;
            this.toolBoxStripButtonStandard2of5.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonStandard2of5.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonStandard2of5, "toolBoxStripButtonStandard2of5");
            this.toolBoxStripButtonStandard2of5.Name = "toolBoxStripButtonStandard2of5";
            this.toolBoxStripButtonStandard2of5.OperateCode = "Standard2of5";
            this.toolBoxStripButtonStandard2of5.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // toolBoxStripButtonInterleaved2of5
            // 
            this.toolBoxStripButtonInterleaved2of5.AllowDrop = true;
            this.toolBoxStripButtonInterleaved2of5.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonInterleaved2of5.DoubleClickEnabled = true;
            this.toolBoxStripButtonInterleaved2of5.DragCursor = System.Windows.Forms.Cursors.SizeAll;
            this.toolBoxStripButtonInterleaved2of5.Image = global::Lanvilix.LabelStandard.Properties.Resources.Barcode;
            resources.ApplyResources(this.toolBoxStripButtonInterleaved2of5, "toolBoxStripButtonInterleaved2of5");
            this.toolBoxStripButtonInterleaved2of5.Name = "toolBoxStripButtonInterleaved2of5";
            this.toolBoxStripButtonInterleaved2of5.OperateCode = "Interleaved2of5";
            this.toolBoxStripButtonInterleaved2of5.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // button1DBarcode
            // 
            this.button1DBarcode.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            resources.ApplyResources(this.button1DBarcode, "button1DBarcode");
            this.button1DBarcode.Name = "button1DBarcode";
            this.button1DBarcode.UseVisualStyleBackColor = false;
            this.button1DBarcode.Click += new System.EventHandler(this.button1DBarcode_Click);
            // 
            // ElementsToolForm
            // 
            this.AllowDrop = true;
            this.AutoHidePortion = global::Lanvilix.LabelStandard.Properties.Settings.Default.ElementsToolForm_AutoHidePortion;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.toolStrip1DBarcode);
            this.Controls.Add(this.button1DBarcode);
            this.Controls.Add(this.toolStripCommonElement);
            this.Controls.Add(this.buttonCommonElement);
            this.DataBindings.Add(new System.Windows.Forms.Binding("AutoHidePortion", global::Lanvilix.LabelStandard.Properties.Settings.Default, "ElementsToolForm_AutoHidePortion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnClose = true;
            this.Name = "ElementsToolForm";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ElementsToolForm_Layout);
            this.toolStripCommonElement.ResumeLayout(false);
            this.toolStripCommonElement.PerformLayout();
            this.toolStrip1DBarcode.ResumeLayout(false);
            this.toolStrip1DBarcode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Chen.Forms.TooBoxToolStrip toolStripCommonElement;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonText;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonTextLinks;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonRectangle;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCircle;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonEllipse;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonIsocelesTriangle;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonEquilateralTriangle;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonRightAngledTriangle;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonDiamond;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonInerraticPolygon;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonAutoText;
        private System.Windows.Forms.Button buttonCommonElement;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonMetafile;
        private Chen.Forms.ToolBoxStripButton toolStripButtonTextLine;
        private Chen.Forms.TooBoxToolStrip toolStrip1DBarcode;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonUPCA;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonUPCE;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonUPCSupplemental2Digit;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonUPCSupplemental5Digit;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonEAN13;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonJAN13;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonEAN8;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonITF14;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode39;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonMSIMod10;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCodabar;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonPostNet;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonBookland;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode93;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode39Extended;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode11;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonLOGMARS;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode128;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode128A;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonCode128B;
        private Chen.Forms.ToolBoxStripButton toolStripButtonCode128C;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonStandard2of5;
        private Chen.Forms.ToolBoxStripButton toolBoxStripButtonInterleaved2of5;
        private System.Windows.Forms.Button button1DBarcode;

    }
}
