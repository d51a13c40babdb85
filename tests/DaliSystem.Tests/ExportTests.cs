using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DaliGateway;
using Xunit;

namespace DaliSystem.Tests
{
    /// <summary>
    /// Writing an opened project's settings to the devices, from the main window, against the
    /// gateway stand-in; a read-back shows the project's values.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Saves what was read as a project, opens it, and lets the test change the project.
        /// </summary>
        private static void OpenProject(Form_Main main, Action<DaliParameter> change)
        {
            string folder = Path.Combine(Path.GetTempPath(), "dali-" + Guid.NewGuid().ToString("N"));
            main.SaveProject(folder);
            Assert.True(main.OpenProject(folder));
            change(Parameter.daliParameter_File);
        }

        [Fact]
        public void WritesGearSettingsAndMovesAnAddress()
        {
            Bus bus = Bus.CreateDefault(new Random(9));
            Gear corridor = bus.Gears.Single(g => g.Short == 5);
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            using (TestHelper.AnswerMessages(() => Form_MessageBox.btnYes))
            {
                TestHelper.Click(main, "readGearToolStripMenuItem");
                OpenProject(main, file =>
                {
                    file.daliECG[0].MAX_LEVEL = 200;
                    file.daliECG[0].GROUP_VALUE_5 = true;
                    file.daliECG[0].Scene_VALUE_3 = 77;
                    file.daliECG[3] = file.daliECG[5];
                    file.daliECG[3].SHORT_ADDRESS = 3;
                    file.daliECG[3].FADE_TIME = 4;
                    file.daliECG[5].ADDRESS_ASSIGNED = false;
                });
                TestHelper.WhenShown<Form_Open1>(form =>
                {
                    ComboBox files = TestHelper.Get<ComboBox>(form, "comboBoxEx2");
                    for (int i = 0; i < 4; i++)
                    {
                        if (TestHelper.Get<TextBox>(form, "textBox1").Text.StartsWith("3/5/"))
                        {
                            files.SelectedIndex = 3;
                        }
                        TestHelper.Get<Button>(form, "buttonX6").PerformClick();
                    }
                    TestHelper.Get<Button>(form, "buttonX5").PerformClick();
                });
                TestHelper.Click(main, "writeGearToolStripMenuItem");
                Gear hall = bus.Gears.Single(g => g.Short == 0);
                Assert.Equal(new[] { 200, 0x20, 77 }, new[] { hall.Max, hall.Groups, hall.Scenes[3] });
                Assert.Equal(new[] { 3, 4 }, new int[] { corridor.Short, corridor.FadeTime });

                TestHelper.Click(main, "readGearToolStripMenuItem");
                Assert.Equal(new[] { "0", "1", "2", "3" }, main.dgvX_Connected.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("200", main.dgvX_Connected.Rows[0].Cells[10].Value.ToString());
            }
        }

        [Fact]
        public void WritingWithNoGearOnlineGivesTheFormsMessage()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                Parameter.daliParameter_File.daliECG[2].ADDRESS_ASSIGNED = true;
                string message = null;
                TestHelper.WhenShown<Form_MessageBox>(box => { message = box.Controls[0].Text; Form_MessageBox.btnNo.PerformClick(); });
                TestHelper.Click(main, "writeGearToolStripMenuItem");
                Assert.StartsWith("The number(1) of the importing address", message);
            }
        }
    }
}
