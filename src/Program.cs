using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Chen.WorkLayers.Label;

namespace Lanvilix.LabelStandard
{
    /// <summary>
    /// Application entry point. Owns the idle-task hook that other code sets and that is cleared
    /// after each idle pass.
    /// </summary>
    static class Program
    {
        internal delegate void IdleTaskMethod();

        static IdleTaskMethod _IdleTasks;

        internal static IdleTaskMethod IdleTasks
        {
            get { return Program._IdleTasks; }
            set { Program._IdleTasks = value; }
        }

        static void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                // Copied to a local first so a reassignment during the call cannot produce a null
                // invocation.
                IdleTaskMethod tasks = IdleTasks; if (tasks != null) tasks();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            finally
            {
                // Cleared even when a task throws, so each assigned task runs at most once instead
                // of failing on every idle pass.
                IdleTasks = null;
            }
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                string file = "";
                if (args != null && args.Length >= 1)
                {
                    file = args[0];
                }

                // A false result aborts startup before any form or idle hook exists.
                if (!LabelInitialize.Initialize(Application.StartupPath, file))
                {
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Idle += Application_Idle;

                LabelFrame.FileName = file;
                LabelInitialize.BeforeProcessing(Application.StartupPath);

                Application.Run(new LabelApplicationContext());

                LabelInitialize.PostProcessing();
                // Runs only after the message loop ends normally, so settings changed in the
                // session persist.
                Properties.Settings.Default.Save();
            }
            catch (ConfigurationErrorsException x)
            {
                // A ConfigurationErrorsException here means the settings file could not be read.
                // It is deleted so the next launch starts from defaults. The path may sit on the
                // inner exception instead.
                if (!string.IsNullOrEmpty(x.Filename))
                {
                    File.Delete(x.Filename);
                }
                else if (x.InnerException is ConfigurationErrorsException xi && !string.IsNullOrEmpty(xi.Filename))
                {
                    File.Delete(xi.Filename);
                }
                Application.Exit();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                Application.Exit();
            }
        }
    }
}
