// Replaces the Chen framework's Register, written from its callers. Stand-in for the maker's licence
// check, which can't be had: LicenseRegister and FurtherValidate refuse every code; there is no key.
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Chen.Safety
{
    /// <summary>
    /// The trial of 30 days from the recorded first use, the machine code and the licence.
    /// </summary>
    public class Register
    {
        public const int TryoutDays = 30;

        private readonly string dataFile;
        private DateTime? firstUse;

        /// <summary>
        /// Reads the register data (first-use date, registration code) from a file, where it is.
        /// </summary>
        public Register(string dataFile)
        {
            this.dataFile = dataFile;
            this.RegCode = "";
            if (File.Exists(dataFile))
            {
                string[] lines = File.ReadAllLines(dataFile);
                DateTime date;
                if (lines.Length > 0 && DateTime.TryParseExact(lines[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    this.firstUse = date;
                }
                if (lines.Length > 1)
                {
                    this.RegCode = lines[1];
                }
            }
        }

        /// <summary>
        /// Days left of the trial, never below 0; the whole trial while no first use is recorded.
        /// </summary>
        public int RemainTryoutDays
        {
            get
            {
                if (this.firstUse == null)
                {
                    return TryoutDays;
                }
                return Math.Max(0, TryoutDays - (int)(DateTime.Today - this.firstUse.Value).TotalDays);
            }
        }

        public string RegCode { get; private set; }

        public bool IsLicensed
        {
            get { return CheckLicence(this.CreateRegNo(), this.RegCode); }
        }

        public bool FurtherValidate()
        {
            return this.IsLicensed;
        }

        /// <summary>
        /// Registers a code for a machine code; the code is kept only when the licence check takes it.
        /// </summary>
        public bool LicenseRegister(string machineCode, string regCode)
        {
            if (!CheckLicence(machineCode, regCode))
            {
                return false;
            }
            this.RegCode = regCode;
            return true;
        }

        /// <summary>
        /// The machine code: derived from this machine, the same each time.
        /// </summary>
        public string CreateRegNo()
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(machine));
                string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
                return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            }
        }

        /// <summary>
        /// Starts the trial clock: records today as the first use where none is.
        /// </summary>
        public void RecordFirstUse()
        {
            if (this.firstUse == null)
            {
                this.firstUse = DateTime.Today;
                this.Save();
            }
        }

        public void Save()
        {
            string date = this.firstUse == null ? "" : this.firstUse.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            File.WriteAllLines(this.dataFile, new string[] { date, this.RegCode });
        }

        /// <summary>
        /// Stand-in for the maker's licence check, which can't be had: it refuses every code.
        /// </summary>
        private static bool CheckLicence(string machineCode, string regCode)
        {
            return false;
        }
    }
}
