using System.Windows.Forms;

namespace Lanvilix.LabelStandard
{
    /// <summary>
    /// The program's message loop: it runs while the main frame is open.
    /// </summary>
    class LabelApplicationContext : ApplicationContext
    {
        public LabelApplicationContext()
            : base(new LabelFrame())
        {
        }
    }
}
