// Replaces the Chen framework's OperateInfo, written from its callers.
namespace Chen
{
    /// <summary>
    /// A command sent to a view, with the parameter that goes with it or comes back from it.
    /// </summary>
    public class OperateInfo
    {
        public OperateInfo(string command)
        {
            this.Command = command;
        }

        public string Command { get; set; }

        public object Parameter { get; set; }
    }
}
