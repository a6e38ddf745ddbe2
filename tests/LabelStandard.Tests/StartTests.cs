using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
        private static void Main(params string[] args)
        {
            typeof(LabelFrame).Assembly.GetType("Lanvilix.LabelStandard.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Fact]
        public void TheFrameHoldsTheLabelViewAndTheDockedToolWindows()
        {
            LabelFrame.FileName = "";
            using (LabelApplicationContext context = new LabelApplicationContext())
            {
                Form frame = context.MainForm;
                frame.Show();
                Assert.IsType<LabelWorkLayer>(TestUi.Find<RennoViaView>(frame).CurrentCanvas);
                ElementsToolForm elements = TestUi.Find<ElementsToolForm>(frame);
                PropertyForm property = TestUi.Find<PropertyForm>(frame);
                Assert.Equal(DockStyle.Left, elements.Dock);
                Assert.Equal(DockStyle.Right, property.Dock);
                Assert.IsType<ViewsManager>(elements.DockPanel);
                Assert.True(elements.Visible && property.Visible);

                // Closing a tool window hides it; the View menu shows it again.
                elements.Close();
                Assert.False(elements.Visible);
                ToolStripMenuItem view = (ToolStripMenuItem)frame.MainMenuStrip.Items[1];
                view.DropDownItems[0].PerformClick();
                Assert.True(elements.Visible);
                frame.Close();
            }
        }

        [Fact]
        public void MainOpensTheLabelNamedOnTheCommandLine()
        {
            string file = Path.GetTempFileName();
            using (ShownView view = new ShownView())
            {
                view.Label.Width = 70;
                view.Label.Add(new TextLineWorkLayer());
                view.SaveDocument(file);
            }
            LabelWorkLayer opened = null;
            TestUi.RunModal(() => Main(file), () =>
            {
                opened = (LabelWorkLayer)TestUi.Find<RennoViaView>(Application.OpenForms.OfType<LabelFrame>().Single()).CurrentCanvas;
                Application.Exit();
            });
            Assert.Equal(70, opened.Width);
            Assert.IsType<TextLineWorkLayer>(opened.Elements.Single());
        }

        [Fact]
        public void MovingASplitterWritesTheWidthToTheSettings()
        {
            using (LabelFrame frame = new LabelFrame())
            {
                frame.Show();
                ElementsToolForm elements = TestUi.Find<ElementsToolForm>(frame);
                Splitter splitter = elements.Parent.Controls.OfType<Splitter>().First(s => s.Dock == DockStyle.Left);
                splitter.SplitPosition = 300;
                Assert.Equal(300, elements.Width);
                Assert.Equal(300.0 / elements.Parent.Width, Lanvilix.LabelStandard.Properties.Settings.Default.ElementsToolForm_AutoHidePortion, 3);

                // A portion of 1 or more is a width in pixels.
                elements.AutoHidePortion = 250;
                Assert.Equal(250, elements.Width);
            }
        }

        [Fact]
        public void MainDeletesAUserSettingsFileThatCannotBeRead()
        {
            // Mono keeps the settings file elsewhere than the configuration API says: it is found
            // as the newest user settings file once the settings are saved.
            Lanvilix.LabelStandard.Properties.Settings.Default.Save();
            string file = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
            File.WriteAllText(file, "<configuration><userSettings><broken");
            Lanvilix.LabelStandard.Properties.Settings.Default.Reload();
            TestUi.RunModal(() => Main(), () => Application.Exit());
            Assert.False(File.Exists(file));
        }
    }
}
