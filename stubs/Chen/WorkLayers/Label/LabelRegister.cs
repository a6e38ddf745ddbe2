// Replaces the Chen framework's LabelRegister, written from its callers.
using System.Configuration;
using Chen.Safety;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// The label program's register: its edition and agent values come from appSettings.
    /// </summary>
    public class LabelRegister : Register
    {
        public LabelRegister(string dataFile)
            : base(dataFile)
        {
        }

        public string Edition
        {
            get { return ConfigurationManager.AppSettings["Edition"]; }
        }

        public string AgentRegURL
        {
            get { return ConfigurationManager.AppSettings["AgentRegURL"]; }
        }

        public string AgentRegHelpURL
        {
            get { return ConfigurationManager.AppSettings["AgentRegHelpURL"]; }
        }

        public string AgentRegCaption
        {
            get { return ConfigurationManager.AppSettings["AgentRegCaption"]; }
        }

        public string PreRegNo
        {
            get { return ConfigurationManager.AppSettings["PreRegNo"]; }
        }

        /// <summary>
        /// An agent's edition is one with its own registration page.
        /// </summary>
        public bool IsAgent
        {
            get { return !string.IsNullOrEmpty(this.AgentRegURL); }
        }
    }
}
