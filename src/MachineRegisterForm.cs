/*
 * A registration dialog that shows a machine code built by the assigned LabelRegister, takes a
 * registration code from the user and passes both to that register when the dialog is closed with
 * OK. Register should be set before the form is shown; if it is null, the Shown handler leaves
 * every field as the designer set it. MachineRegisterForm_Shown puts the form in one of two
 * states: licensed (code locked, OK disabled, re-register enabled, trial days hidden) or
 * unlicensed (the reverse). buttonReRegister_Click moves from the licensed state to the unlicensed
 * one. OnClosing performs the registration and keeps the dialog open when it fails.
 */
namespace Lanvilix.LabelStandard
{
    using Chen.Safety;
    using Chen.WorkLayers.Label;
    using Lanvilix.LabelStandard.Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;

    [Obfuscation(Exclude=true, ApplyToMembers=false)]
    public partial class MachineRegisterForm : Form
    {
        /// <summary>
        /// Backing field for Register; it stays null until the caller assigns it.
        /// </summary>
        private LabelRegister _Register;
        public MachineRegisterForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copy places only the current selection on the clipboard, so selecting all first copies
        /// the whole machine code.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            this.textBoxMachineCode.SelectAll();
            this.textBoxMachineCode.Copy();
        }

        /// <summary>
        /// Puts the form into the same unlicensed entry state that the Shown handler uses, so OK
        /// becomes the accept path again and OnClosing will register whatever code is typed.
        /// </summary>
        private void buttonReRegister_Click(object sender, EventArgs e)
        {
            try
            {
                this.textBoxRegcode.Text = "";
                this.textBoxRegcode.ReadOnly = false;
                this.buttonOK.Enabled = true;
                this.buttonReRegister.Enabled = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Handles the get-regcode link. It first checks that AgentRegURL can be reached, then
        /// opens it with the machine code and the edition in lowercase as query values. If the
        /// check or the launch throws, the catch opens a fixed purchase page for that edition
        /// instead. An unrecognised edition opens nothing in either branch, and Simple opens
        /// nothing in the fallback.
        /// </summary>
        private void linkLabelOtherEditions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.Register != null)
                {
                    if (!string.IsNullOrEmpty(this.Register.AgentRegURL))
                    {
                        try
                        {
                            // The response is used only as a reachability check: GetResponse
                            // throws for an unreachable host or an error status, and that sends
                            // control to the fallback.
                            WebRequest.Create(this.Register.AgentRegURL).GetResponse();
                            // Example: with AgentRegURL "U", machine code "M" and edition
                            // Standard, the page opened is "U?regno=M&edition=standard".
                            switch (this.Register.Edition)
                            {
                                case "Simple":
                                    Process.Start(this.Register.AgentRegURL + "?regno=" + this.textBoxMachineCode.Text + "&edition=simple");
                                    break;

                                case "Standard":
                                    Process.Start(this.Register.AgentRegURL + "?regno=" + this.textBoxMachineCode.Text + "&edition=standard");
                                    break;

                                case "Professional":
                                    Process.Start(this.Register.AgentRegURL + "?regno=" + this.textBoxMachineCode.Text + "&edition=professional");
                                    break;

                                case "Enterprise":
                                    Process.Start(this.Register.AgentRegURL + "?regno=" + this.textBoxMachineCode.Text + "&edition=enterprise");
                                    break;
                            }
                        }
                        catch
                        {
                            switch (this.Register.Edition)
                            {
                                case "Standard":
                                    Process.Start("http://www.sharebank.com.cn/soft/softbuy.php?soid=40115&type=show&oraddcode=" + this.textBoxMachineCode.Text);
                                    break;

                                case "Professional":
                                    Process.Start("http://www.sharebank.com.cn/soft/softbuy.php?soid=33438&type=show&oraddcode=" + this.textBoxMachineCode.Text);
                                    break;

                                case "Enterprise":
                                    Process.Start("http://www.sharebank.com.cn/soft/softbuy.php?soid=35282&type=show&oraddcode=" + this.textBoxMachineCode.Text);
                                    break;

                                case "Simple":
                                    break;
                            }
                        }
                    }
                }
                // This is reached even when Register or its URL is missing and no page was opened.
                e.Link.Visited = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Opens the agent help URL when it is set and reachable; otherwise it opens
        /// labelreghelp.htm from the startup folder. The outer try reports a failure of that local
        /// fallback in a message box.
        /// </summary>
        private void linkLabelRegHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                try
                {
                    if ((this.Register != null) && !string.IsNullOrEmpty(this.Register.AgentRegHelpURL))
                    {
                        WebRequest.Create(this.Register.AgentRegHelpURL).GetResponse();
                        Process.Start(this.Register.AgentRegHelpURL);
                    }
                    else
                    {
                        // Trimming the trailing backslash avoids a doubled separator, so "C:\App\"
                        // yields "C:\App\labelreghelp.htm".
                        Process.Start(Application.StartupPath.TrimEnd(new char[] { '\\' }) + @"\labelreghelp.htm");
                    }
                }
                catch
                {
                    Process.Start(Application.StartupPath.TrimEnd(new char[] { '\\' }) + @"\labelreghelp.htm");
                }
                e.Link.Visited = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Fills the fields after the form is shown, so the caller only needs to set Register
        /// before calling Show or ShowDialog.
        /// </summary>
        private void MachineRegisterForm_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.Register != null)
                {
                    // The agent caption replaces the designer text only for an agent register with
                    // a non-empty caption.
                    if (this.Register.IsAgent && !string.IsNullOrEmpty(this.Register.AgentRegCaption))
                    {
                        this.textBoxComment.Text = this.Register.AgentRegCaption;
                    }
                    if (this.Register.IsLicensed)
                    {
                        // The resource prefix is followed by the stored code. Because the box is
                        // locked and OK is disabled, the user has to press re-register before
                        // entering a new code.
                        this.textBoxRegcode.Text = Resources.RegisterForm_Regcode + this.Register.RegCode;
                        this.textBoxRegcode.ReadOnly = true;
                        this.buttonOK.Enabled = false;
                        this.buttonReRegister.Enabled = true;
                        this.labelRemainTryoutDays.Visible = false;
                        this.textBoxRemainTryoutDays.Visible = false;
                        this.labelDays.Visible = false;
                    }
                    else
                    {
                        this.textBoxRegcode.Text = "";
                        this.textBoxRegcode.ReadOnly = false;
                        this.buttonOK.Enabled = true;
                        this.buttonReRegister.Enabled = false;
                        this.labelRemainTryoutDays.Visible = true;
                        this.textBoxRemainTryoutDays.Visible = true;
                        this.labelDays.Visible = true;
                    }
                    // The trial-day count is written in both states, even though it is hidden when
                    // licensed.
                    this.textBoxRemainTryoutDays.Text = this.Register.RemainTryoutDays.ToString();
                    // The machine code is PreRegNo followed by CreateRegNo's result; for example,
                    // "A" and "123" give "A123". OnClosing submits this exact text, prefix
                    // included, and the copy button copies it.
                    if (!string.IsNullOrEmpty(this.Register.PreRegNo))
                    {
                        this.textBoxMachineCode.Text = this.Register.PreRegNo + this.Register.CreateRegNo();
                    }
                    else
                    {
                        this.textBoxMachineCode.Text = this.Register.CreateRegNo();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Registration runs only when the dialog result is OK, set either by buttonOK or by Enter
        /// through AcceptButton. A false result or an exception sets e.Cancel, so the dialog stays
        /// open for another try; any other result closes it without registering.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        if (this.Register.LicenseRegister(this.textBoxMachineCode.Text, this.textBoxRegcode.Text))
                        {
                            MessageBox.Show(Resources.RegisterForm_RegisterSuccess);
                        }
                        else
                        {
                            MessageBox.Show(Resources.RegisterForm_RegisterFail);
                            e.Cancel = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(Resources.RegisterForm_RegisterFail + exception.Message);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message);
            }
        }

        /// <summary>
        /// Plain get/set wrapper around _Register; MachineRegisterForm_Shown and OnClosing read it.
        /// </summary>
        public LabelRegister Register
        {
            get
            {
                return this._Register;
            }
            set
            {
                this._Register = value;
            }
        }
    }
}
