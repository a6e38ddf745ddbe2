using System.IO;
using Chen.WorkLayers.Label;

namespace Lanvilix.LabelStandard
{
    /// <summary>
    /// 启动前后的处理：注册与试用检查，试用计时，保存注册数据；
    /// </summary>
    static class LabelInitialize
    {
        static LabelRegister _Register;

        /// <summary>
        /// The program's register, created by Initialize.
        /// </summary>
        internal static LabelRegister Register
        {
            get { return LabelInitialize._Register; }
        }

        /// <summary>
        /// Reads the register data from the startup folder and checks licence and trial. With the
        /// trial over and no licence the register dialog opens, and the program starts only if it
        /// ends licensed.
        /// </summary>
        internal static bool Initialize(string startupPath, string file)
        {
            _Register = new LabelRegister(Path.Combine(startupPath, "LabelStandard.reg"));
            if (_Register.RemainTryoutDays >= 1 || _Register.IsLicensed)
            {
                return true;
            }
            using (MachineRegisterForm form = new MachineRegisterForm())
            {
                form.Register = _Register;
                form.ShowDialog();
            }
            return _Register.IsLicensed;
        }

        /// <summary>
        /// Starts the trial clock: records the first use where none is.
        /// </summary>
        internal static void BeforeProcessing(string startupPath)
        {
            _Register.RecordFirstUse();
        }

        /// <summary>
        /// Saves the register data.
        /// </summary>
        internal static void PostProcessing()
        {
            _Register.Save();
        }
    }
}
