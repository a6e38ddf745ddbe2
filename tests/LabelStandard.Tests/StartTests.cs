using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Chen.Forms.Views;
using Chen.WorkLayers.Label;
using Lanvilix.LabelStandard;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("LabelStandard.Tests.LastCollection", "LabelStandard.Tests")]

namespace LabelStandard.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Program.Main is not public, so it is reached by reflection; args go inside an object
        /// array as Main's one parameter.
        /// </summary>
        internal static void Main(params string[] args)
        {
            typeof(LabelFrame).Assembly.GetType("Lanvilix.LabelStandard.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Fact]
        public void TheFrameHoldsTheLabelViewAndTheDockedToolWindows()
        {
            // An empty FileName, so the context starts with a new label rather than opening a
            // file.
            LabelFrame.FileName = "";
            using (LabelApplicationContext context = new LabelApplicationContext())
            {
                Form frame = context.MainForm;
                ElementsToolForm elements = TestUi.Find<ElementsToolForm>(frame);
                PropertyForm property = TestUi.Find<PropertyForm>(frame);
                RennoViaView view = TestUi.Find<RennoViaView>(frame);
                Assert.IsType<LabelWorkLayer>(view.CurrentCanvas);
                Assert.True(view.AllowDrop);
                Assert.Equal(DockStyle.Left, elements.Dock);
                Assert.Equal(DockStyle.Right, property.Dock);
                Assert.IsType<ViewsManager>(elements.DockPanel);
                bool shown = false, hidden = false, shownAgain = false;
                // Application.Run blocks; the steps run inside its loop, and closing the frame
                // ends it.
                TestUi.RunModal(() => Application.Run(context), () =>
                {
                    shown = elements.Visible && property.Visible;
                    // Closing a tool window hides it; the View menu shows it again.
                    elements.Close();
                    hidden = !elements.Visible;
                    ((ToolStripMenuItem)frame.MainMenuStrip.Items[1]).DropDownItems[0].PerformClick();
                    shownAgain = elements.Visible;
                    frame.Close();
                });
                Assert.True(shown);
                Assert.True(hidden);
                Assert.True(shownAgain);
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
            // The step finds the one LabelFrame that Main opened and closes it, so Main returns.
            TestUi.RunModal(() => Main(file), () =>
            {
                LabelFrame frame = Application.OpenForms.OfType<LabelFrame>().Single();
                opened = (LabelWorkLayer)TestUi.Find<RennoViaView>(frame).CurrentCanvas;
                frame.Close();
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
                // The setting is a portion of the parent's width, checked to 3 decimals: 300 of
                // 1000 pixels gives 0.3.
                Assert.Equal(300.0 / elements.Parent.Width, Lanvilix.LabelStandard.Properties.Settings.Default.ElementsToolForm_AutoHidePortion, 3);

                // A portion of 1 or more is a width in pixels.
                elements.AutoHidePortion = 250;
                Assert.Equal(250, elements.Width);
            }
        }
    }

    /// <summary>
    /// Main's Application.Exit ends every later message loop of the process under Mono, so this
    /// collection runs last.
    /// </summary>
    [Collection(LastCollection.Name)]
    public class ExitTests
    {
        [Fact]
        public void MainDeletesAUserSettingsFileThatCannotBeRead()
        {
            // Mono keeps the settings file elsewhere than the configuration API says: it is found
            // as the newest user settings file once the settings are saved.
            Lanvilix.LabelStandard.Properties.Settings.Default.Save();
            string file = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
            // Truncated XML makes the settings file unreadable.
            File.WriteAllText(file, "<configuration><userSettings><broken");
            Lanvilix.LabelStandard.Properties.Settings.Default.Reload();
            // Should the program start all the same, closing its frame ends it.
            TestUi.RunModal(() => StartTests.Main(), () => Application.OpenForms.OfType<LabelFrame>().ToList().ForEach(f => f.Close()));
            Assert.False(File.Exists(file));
        }
    }

    public class LastCollection : ITestCollectionOrderer
    {
        public const string Name = "Runs last";

        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            // Sorting by a bool puts false first and keeps the order of equal keys, so only "Runs
            // last" moves, to the end.
            return testCollections.OrderBy(c => c.DisplayName == Name);
        }
    }
}
