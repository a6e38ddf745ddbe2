/*
 * Shows a label designer view that draws a large red marker across the current label canvas while
 * the registration flag is false, and keeps that flag current. The flag starts false; commands
 * sent through SendCommand set or clear it, and a five-minute timer re-checks it from the trial
 * and registration state. When a canvas is swapped in, the view moves its draw hook from the old
 * canvas to the new one. The hook draws the marker for screen, print preview and print output, but
 * not for image output. Saving to common image extensions is refused, and errors are shown in
 * message boxes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using Chen.Forms.Drawing;
using Chen.Forms.Views;
using Chen.WorkLayers.Label;
using Chen.Measurement;
using Chen.Visual;
using Chen;
using System.Drawing;
using Chen.Forms;
using System.ComponentModel;
using System.Timers;

namespace Lanvilix.LabelStandard
{
    /// <summary>
    /// 标签视图；衍出自标签视图基类；
    /// </summary>
    [Obfuscation(Exclude=true,ApplyToMembers=false)]
    public class RennoViaView : LabelView
    {
        /// <summary>
        /// 注册验证是否通过
        /// </summary>
        private bool registerValidatePass = false;

        /// <summary>
        /// 未注册时的消息元素
        /// </summary>
        private TextLineWorkLayer unregisteredElement = new TextLineWorkLayer();

        /// <summary>
        /// 系统后台验证用的计数器；5分钟后台验证一次；
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer(5 * 60 * 1000);

        /// <summary>
        /// 构造函数；
        /// </summary>
        public RennoViaView()
        {
            // The marker is set up once here: rotated 315 degrees and red. Its font and location
            // are recomputed on each draw, so the location set here is only a starting value.
            InitializeComponent();
            unregisteredElement.Text = Properties.Resources.GarriBexLabelView_Unregistered;
            unregisteredElement.Angle = 315;
            unregisteredElement.FontColor = Color.Red;
            unregisteredElement.Location = new LengthPoint(0, 10);
            // The first check runs only after a full 300000 ms interval. Until then the flag stays
            // false unless a RegisterSuccess command arrives, so the marker is drawn from the
            // start.
            timer.Elapsed += timer_Elapsed;
            timer.Start();
        }
        /// <summary>
        /// 当前画布被替换时执行；
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCurrentCanvasReplaced(Chen.ObjectReplaceEventArgs<ICanvas> e)
        {
            try
            {
                // The handler is removed from the old canvas before it is added to the new one.
                // Without this, a replaced canvas would keep calling back into this view.
                LabelWorkLayer old_c = e.OldObject as LabelWorkLayer;
                if (old_c != null)
                {
                    old_c.DoDrawElements -= new_c_DoDrawElements;
                }
                LabelWorkLayer new_c = e.NewObject as LabelWorkLayer;
                if (new_c != null)
                {
                    new_c.DoDrawElements += new_c_DoDrawElements;
                }
                // Base handling runs only after the hooks are moved. An exception from either step
                // is shown as a message rather than passed on.
                base.OnCurrentCanvasReplaced(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void new_c_DoDrawElements(object sender, DrawEventArgs e)
        {
            try
            {
                // The Control/PrintPreview and Print branches do the same work. Image output draws
                // nothing, so exported images never carry the marker.
                switch (e.DrawGraphics.DrawTarget)
                {
                    case DrawTarget.Control:
                    case DrawTarget.PrintPreview:
                        if (!registerValidatePass)
                        {
                            LabelWorkLayer c = sender as LabelWorkLayer;
                            if (c != null)
                            {
                                // The font size is half the canvas height. It is set before the
                                // location so that Region reflects the new text size.
                                unregisteredElement.Font = new Font(Properties.Resources.RennoViaView_Font, (float)(c.Height * 0.5f));
                                // Centres the marker's region on the canvas. For example, a 100×40
                                // canvas with a 60×20 region gives a location of (20, 10).
                                unregisteredElement.Location = new LengthPoint((c.Width - unregisteredElement.Region.Width) * 0.5, (c.Height - unregisteredElement.Region.Height) * 0.5);
                            }
                            unregisteredElement.Display(e.DrawGraphics);
                        }
                        break;
                    case DrawTarget.Print:
                        if (!registerValidatePass)
                        {
                            LabelWorkLayer c = sender as LabelWorkLayer;
                            if (c != null)
                            {
                                unregisteredElement.Font = new Font(Properties.Resources.RennoViaView_Font, (float)(c.Height * 0.5f));
                                unregisteredElement.Location = new LengthPoint((c.Width - unregisteredElement.Region.Width) * 0.5, (c.Height - unregisteredElement.Region.Height) * 0.5);
                            }
                            unregisteredElement.Display(e.DrawGraphics);
                        }
                        break;
                    case DrawTarget.Image:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 对视图进行操作
        /// </summary>
        /// <param name="e"></param>
        public override void SendCommand(Chen.OperateInfo e)
        {
            switch (e.Command)
            {
                // Only these two exact strings change the flag. Any other command goes to the base
                // view unchanged.
                case "RegisterSuccess":
                    registerValidatePass = true;
                    break;
                case "RegisterFailure":
                    registerValidatePass = false;
                    break;
                default:
                    base.SendCommand(e);
                    break;
            }
        }

        /// <summary>
        /// 获取视图状态
        /// </summary>
        /// <param name="e"></param>
        public override OperateInfo CheckOperateState(OperateInfo e)
        {
            switch (e.Command)
            {
                // When there is no current canvas, e is returned with its Parameter left as the
                // caller set it.
                case "GetDataSourceContainer":
                    if (this.CurrentCanvas != null)
                    {
                        e.Parameter = this.CurrentCanvas.DataSourceContainer;
                    }
                    return e;
                default:
                    return base.CheckOperateState(e);
            }
        }

        /// <summary>
        /// 系统后台验证；每5分钟验证一次；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // This runs on the timer's own thread, since no synchronizing object is set.
            // Short-circuit evaluation means FurtherValidate is called only when fewer than one
            // trial day remains.
            registerValidatePass = ((Chen.Safety.Register)LabelInitialize.Register).RemainTryoutDays >= 1 || LabelInitialize.Register.FurtherValidate();
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
        }
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            try
            {
                base.OnDragEnter(drgevent);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public override void SaveDocument(string file_name)
        {
            try
            {
                // Lowercasing lets ".PNG" match ".png". A name with no extension yields an empty
                // string and goes on to the base save.
                string extension = new System.IO.FileInfo(file_name).Extension.ToLower();
                switch (extension)
                {
                    case ".bmp":
                    case ".emf":
                    case ".gif":
                    case ".ico":
                    case ".jpg":
                    case ".png":
                    case ".tiff":
                    case ".wmf":
                        // The throw is caught just below, so the base save is skipped and the user
                        // only sees the message.
                        throw new Exception(Properties.Resources.RennoViaView_NotSupportSaveImage);
                }
                base.SaveDocument(file_name);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #region Components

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
            // Only the designer container is released here. The timer is not part of it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RennoViaView));
            this.SuspendLayout();
            // 
            // LabelView
            // 
            this.AllowDrop = true;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this, "$this");
            this.OriginLocation = ((System.Drawing.PointF)(resources.GetObject("$this.OriginLocation")));
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
