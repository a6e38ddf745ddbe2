using System.Linq;
using System.Windows.Forms;
using Chen.Forms.Views;
using Chen.WorkLayers.Label;
using Lanvilix.LabelStandard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LabelStandard.Tests
{
    public class StartTests
    {
        internal static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void TheFrameHoldsTheLabelViewAndTheDockedToolWindows()
        {
            LabelFrame.FileName = "";
            using (LabelApplicationContext context = new LabelApplicationContext())
            {
                Form frame = context.MainForm;
                frame.Show();
                Assert.IsType<LabelWorkLayer>(Find<RennoViaView>(frame).CurrentCanvas);
                ElementsToolForm elements = Find<ElementsToolForm>(frame);
                PropertyForm property = Find<PropertyForm>(frame);
                Assert.Equal(DockStyle.Left, elements.Dock);
                Assert.Equal(DockStyle.Right, property.Dock);
                Assert.IsType<ViewsManager>(elements.DockPanel);
                Assert.True(elements.Visible && property.Visible);
                frame.Close();
            }
        }

        [Fact]
        public void MovingASplitterWritesTheWidthToTheSettings()
        {
            using (LabelFrame frame = new LabelFrame())
            {
                frame.Show();
                ElementsToolForm elements = Find<ElementsToolForm>(frame);
                Splitter splitter = elements.Parent.Controls.OfType<Splitter>().First(s => s.Dock == DockStyle.Left);
                splitter.SplitPosition = 300;
                Assert.Equal(300, elements.Width);
                Assert.Equal(300.0 / elements.Parent.Width, Lanvilix.LabelStandard.Properties.Settings.Default.ElementsToolForm_AutoHidePortion, 3);
            }
        }
    }
}
