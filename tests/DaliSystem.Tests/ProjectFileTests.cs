/*
 * Tests drive the main form against shared static project state. One test fills the working
 * parameter set with values across every device table, saves them to a fresh temp folder, reopens
 * that folder and checks each value in the file copy. One checks that a folder whose project file
 * does not parse is refused with a message and leaves the file copy untouched. One adds gears
 * through the dialog, adds a sensor row and checks the exported tab-separated tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DaliSystem.Tests
{
    public class ProjectFileTests
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no dashes, so each call gives a new empty
        /// folder under the temp path and tests do not read each other's files.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dali-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void SavedProjectOpensAsTheProjectFile()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // Values are written into the live parameter set but read back from
                // Parameter.daliParameter_File, so the asserts check what the reopened folder
                // produced rather than this object.
                DaliParameter p = Parameter.daliParameter;
                p.daliPROJECT.PROJECT_NAME = "Office";
                p.daliNAME.GROUP_NAME_3 = "Stairs";
                p.daliECG[4].ADDRESS_ASSIGNED = true;
                p.daliECG[4].SHORT_ADDRESS = 4;
                p.daliECG[4].DEVICE_NAME = "Desk";
                p.daliECG[4].DEVICE_TYPE = 8;
                p.daliECG[4].MAX_LEVEL = 200;
                p.daliECG[4].GROUP_VALUE_3 = true;
                p.daliECG[4].Scene_VALUE_2 = 80;
                p.ECG_Special[4].Scene_COLOR_TC_2 = 3300;
                p.daliMC[7].ADDRESS_ASSIGNED = true;
                p.daliMC[7].COM_A = 5;
                p.daliMC[7].DT_AB = 3;
                p.daliSensor[49].ADDRESS_ASSIGNED = true;
                p.daliSensor[49].ADDRESS = 113;
                p.daliSensor[49].ENABLE1 = 3;
                p.daliPs[2].ASSIGNED = true;
                p.daliPs[2].DA1_Command = 9;
                p.daliLCD86[1].addressAssigned = true;
                p.daliLCD86[1].sceneItems[6].state = bradavan_LCD86_DataType.STATE.Enable;
                p.daliLCD86[1].systemParameter.quickSwitch.start = new DateTime(2026, 3, 4, 5, 6, 0);
                // The panel is built as four buttons and one rotary; the asserts later expect four
                // Buttons and a Dimming command on Rotates[0], neither of which this test sets
                // directly.
                p.daliButton86[1] = new bradavan_PanelButton86_DataType.PANEL_BUTTON86(176, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON4_ROTATE1);
                p.daliButton86[1].AddressAssigned = true;
                p.daliButton86[1].Enable = bradavan_LCD86_DataType.STATE.Enable;
                p.daliLcdButton86[1].AddressAssigned = true;
                p.daliLcdButton86[1].Address = 208;
                p.daliLcdButton86[1].deviceItems[0].name = bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing;

                string folder = NewFolder();
                main.SaveProject(folder);
                // OpenProject must return true and set Parameter.Path to the folder before any
                // field is compared.
                Assert.True(main.OpenProject(folder));
                Assert.Equal(folder, Parameter.Path);

                DaliParameter f = Parameter.daliParameter_File;
                Assert.Equal("Office", f.daliPROJECT.PROJECT_NAME);
                Assert.Equal("Stairs", f.daliNAME.GROUP_NAME_3);
                // All 64 ECG slots are scanned, so an extra assigned slot after reloading fails as
                // well as a missing one.
                Assert.Equal(new[] { 4 }, Enumerable.Range(0, 64).Where(i => f.daliECG[i].ADDRESS_ASSIGNED));
                Assert.Equal("Desk", f.daliECG[4].DEVICE_NAME);
                // Boxed values are compared with Equals, so types matter: byte 8 does not equal
                // int 8. GROUP_VALUE_2 was never set and must read false, which shows group flags
                // are not mixed up.
                Assert.Equal(new object[] { (byte)8, (byte)200, true, false, (byte)80, 3300 }, new object[] { f.daliECG[4].DEVICE_TYPE, f.daliECG[4].MAX_LEVEL, f.daliECG[4].GROUP_VALUE_3, f.daliECG[4].GROUP_VALUE_2, f.daliECG[4].Scene_VALUE_2, f.ECG_Special[4].Scene_COLOR_TC_2 });
                Assert.Equal(new[] { 5, 3 }, new[] { f.daliMC[7].COM_A, f.daliMC[7].DT_AB });
                Assert.True(f.daliMC[7].ADDRESS_ASSIGNED);
                Assert.Equal(3, f.daliSensor[49].ENABLE1);
                Assert.Equal(9, f.daliPs[2].DA1_Command);
                Assert.True(f.daliLCD86[1].addressAssigned);
                Assert.Equal(bradavan_LCD86_DataType.STATE.Enable, f.daliLCD86[1].sceneItems[6].state);
                Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 0), f.daliLCD86[1].systemParameter.quickSwitch.start);
                Assert.Equal(bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON4_ROTATE1, f.daliButton86[1].PanelType);
                Assert.Equal(bradavan_LCD86_DataType.STATE.Enable, f.daliButton86[1].Enable);
                Assert.Equal(bradavan_PanelButton86_DataType.BUTTON86_CMD.Dimming, f.daliButton86[1].Rotates[0].CmdC);
                Assert.Equal(4, f.daliButton86[1].Buttons.Count);
                Assert.Equal(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing, f.daliLcdButton86[1].deviceItems[0].name);
            }
        }

        [Fact]
        public void AFolderWithoutAProjectChangesNothing()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // This reference is held so Assert.Same can prove the failed open kept the very
                // same object.
                DaliParameter before = Parameter.daliParameter_File;
                string folder = NewFolder();
                // The folder holds a Project.json, but its text is not JSON.
                File.WriteAllText(Path.Combine(folder, "Project.json"), "not json");
                string message = null;
                // When the message box appears, its first control's text is captured and OK is
                // clicked so the box closes and OpenProject can return.
                TestHelper.WhenShown<Form_MessageBox>(box => { message = box.Controls[0].Text; Form_MessageBox.btnOK.PerformClick(); });
                Assert.False(main.OpenProject(folder));
                Assert.StartsWith("This is not a project", message);
                Assert.Same(before, Parameter.daliParameter_File);
            }
        }

        [Fact]
        public void ExportHoldsEveryTableWithTheSensorDetails()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // The dialog gets "1,2" and is confirmed when the menu click below opens it, so
                // rows for addresses 1 and 2 are expected right after the header.
                TestHelper.WhenShown<Form_AddGear>(form =>
                {
                    TestHelper.Get<TextBox>(form, "textBox1").Text = "1,2";
                    TestHelper.Get<Button>(form, "buttonX1").PerformClick();
                });
                TestHelper.Click(main, "addGearToolStripMenuItem");
                main.dgvX_Sensor.Rows.Add("113", "Enable");
                // The tooltip holds a CRLF; the export line asserted below carries it as a single
                // space.
                main.dgvX_Sensor.Rows[0].Cells[1].ToolTipText = "Target All\r\nCommand A -Off";
                string path = Path.Combine(NewFolder(), "tables.xls");
                main.ExportTables(path);
                string[] lines = File.ReadAllLines(path, System.Text.Encoding.GetEncoding("gb2312"));
                // Only the first three header columns are pinned.
                Assert.Equal("Address\tName\tPhysical Min", string.Join("\t", lines[0].Split('\t').Take(3)));
                Assert.StartsWith("1\t", lines[1]);
                Assert.StartsWith("2\t", lines[2]);
                Assert.Contains(lines, l => l.StartsWith("[01]-") && l.Contains("\tFalse\t"));
                Assert.Contains(lines, l => l.StartsWith("113\tTarget All Command A -Off\t"));
                // Exactly five empty lines are expected in the whole file, so any change in how
                // many blank lines the export writes fails here.
                Assert.Equal(5, lines.Count(l => l == ""));
            }
        }
    }
}
