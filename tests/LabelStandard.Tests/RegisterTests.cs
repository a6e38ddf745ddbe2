using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Chen;
using Chen.Forms.Drawing;
using Chen.WorkLayers.Label;
using Lanvilix.LabelStandard;
using Xunit;

namespace LabelStandard.Tests
{
    public class RegisterTests
    {
        private static string NewFolder()
        {
            // A fresh folder, so no registration file left by another test is read.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static void RecordFirstUse(string folder, int daysAgo)
        {
            // Writes a first use daysAgo days before today, as yyyy-MM-dd in the invariant
            // culture.
            File.WriteAllLines(Path.Combine(folder, "LabelStandard.reg"), new[] { DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), "" });
        }

        [Fact]
        public void TheNoticeCrossesTheLabelOnScreenAndInPrintButNeverInImages()
        {
            using (ShownView view = new ShownView())
            {
                RectangleF all = new RectangleF(0, 0, 100, 60);
                // The three targets that must show the notice.
                foreach (DrawTarget target in new[] { DrawTarget.Control, DrawTarget.PrintPreview, DrawTarget.Print })
                {
                    using (Bitmap bitmap = TestUi.Render(view.Label, target))
                    {
                        // Centred: red on both halves of the label.
                        Assert.True(TestUi.Count(bitmap, new RectangleF(0, 0, 50, 60), TestUi.IsRed) > 200, target.ToString());
                        Assert.True(TestUi.Count(bitmap, new RectangleF(50, 0, 50, 60), TestUi.IsRed) > 200, target.ToString());
                    }
                }
                using (Bitmap bitmap = TestUi.Render(view.Label, DrawTarget.Image))
                {
                    Assert.Equal(0, TestUi.Count(bitmap, all, TestUi.IsRed));
                }
                // RegisterSuccess removes the notice; RegisterFailure below brings it back.
                view.SendCommand(new OperateInfo("RegisterSuccess"));
                using (Bitmap bitmap = TestUi.Render(view.Label, DrawTarget.Control))
                {
                    Assert.Equal(0, TestUi.Count(bitmap, all, TestUi.IsRed));
                }
                view.SendCommand(new OperateInfo("RegisterFailure"));
                using (Bitmap bitmap = TestUi.Render(view.Label, DrawTarget.Print))
                {
                    Assert.True(TestUi.Count(bitmap, all, TestUi.IsRed) > 200);
                }
            }
        }

        [Fact]
        public void TheRegisterDialogShowsTheMachineCodeAndDaysAndRefusesEveryCode()
        {
            string folder = NewFolder();
            // Ten days into the thirty-day trial: 20 days remain, as checked below.
            RecordFirstUse(folder, 10);
            Assert.True(LabelInitialize.Initialize(folder, ""));
            using (MachineRegisterForm form = new MachineRegisterForm())
            {
                form.Register = LabelInitialize.Register;
                string machineCode = null, days = null;
                bool stayed = false;
                // Steps: read the fields and try a code, then try an empty code, then note that
                // the form is still open and cancel it. Each refused code opens one message box,
                // hence 2.
                int messages = TestUi.RunModal(() => form.ShowDialog(),
                    () =>
                    {
                        machineCode = TestUi.Find<TextBox>(form, "textBoxMachineCode").Text;
                        days = TestUi.Find<TextBox>(form, "textBoxRemainTryoutDays").Text;
                        TestUi.Find<TextBox>(form, "textBoxRegcode").Text = "ABCD-1234-EFGH";
                        TestUi.Find<Button>(form, "buttonOK").PerformClick();
                    },
                    () =>
                    {
                        TestUi.Find<TextBox>(form, "textBoxRegcode").Text = "";
                        TestUi.Find<Button>(form, "buttonOK").PerformClick();
                    },
                    () =>
                    {
                        stayed = form.Visible;
                        form.DialogResult = DialogResult.Cancel;
                    });
                Assert.Equal(LabelInitialize.Register.CreateRegNo(), machineCode);
                Assert.Equal("20", days);
                Assert.Equal(2, messages);
                Assert.True(stayed);
                Assert.False(LabelInitialize.Register.IsLicensed);
            }
        }

        [Fact]
        public void TheTrialRunsThirtyDaysFromTheFirstUseThatTheStartRecords()
        {
            string folder = NewFolder();
            // With no record, the trial starts with all 30 days.
            Assert.True(LabelInitialize.Initialize(folder, ""));
            Assert.Equal(30, LabelInitialize.Register.RemainTryoutDays);
            // BeforeProcessing records the first use; a new register reading that file still sees
            // 30.
            LabelInitialize.BeforeProcessing(folder);
            Assert.Equal(30, new LabelRegister(Path.Combine(folder, "LabelStandard.reg")).RemainTryoutDays);

            RecordFirstUse(folder, 29);
            // 29 days ago leaves 1 day; 31 days ago gives 0, never a negative count.
            Assert.Equal(1, new LabelRegister(Path.Combine(folder, "LabelStandard.reg")).RemainTryoutDays);
            RecordFirstUse(folder, 31);
            Assert.Equal(0, new LabelRegister(Path.Combine(folder, "LabelStandard.reg")).RemainTryoutDays);
        }

        [Fact]
        public void WithTheTrialOverTheStartOpensTheDialogAndDoesNotGoOnUnlicensed()
        {
            string folder = NewFolder();
            RecordFirstUse(folder, 31);
            bool started = true;
            int dialogs = 0;
            // Cancelling the dialog must make Initialize return false.
            TestUi.RunModal(() => started = LabelInitialize.Initialize(folder, ""), () =>
            {
                foreach (MachineRegisterForm form in Application.OpenForms.OfType<MachineRegisterForm>().ToList())
                {
                    dialogs++;
                    form.DialogResult = DialogResult.Cancel;
                }
            });
            Assert.Equal(1, dialogs);
            Assert.False(started);
        }
    }
}
