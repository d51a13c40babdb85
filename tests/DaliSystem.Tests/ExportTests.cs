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
            // The GUID in "N" format, 32 hex digits with no dashes, gives each run its own folder,
            // so tests never open one another's projects.
            string folder = Path.Combine(Path.GetTempPath(), "dali-" + Guid.NewGuid().ToString("N"));
            main.SaveProject(folder);
            Assert.True(main.OpenProject(folder));
            // The change is made after the project is opened, so it goes to the opened project,
            // Parameter.daliParameter_File, and not to the data read from the bus.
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
                    // Ticking group 5 sets bit 5 of the group mask: 1 << 5 = 0x20, the Groups
                    // value checked after the write.
                    file.daliECG[0].GROUP_VALUE_5 = true;
                    file.daliECG[0].Scene_VALUE_3 = 77;
                    file.daliECG[1].DEVICE_NAME = "North";
                    file.daliECG[2].DEVICE_NAME = "South-East";
                    // Entry 3 gets gear 5's settings with short address 3 and a new fade time, and
                    // entry 5 is marked unassigned. Writing this project moves the corridor gear
                    // from 5 to 3.
                    file.daliECG[3] = file.daliECG[5];
                    file.daliECG[3].SHORT_ADDRESS = 3;
                    file.daliECG[3].FADE_TIME = 4;
                    file.daliECG[5].ADDRESS_ASSIGNED = false;
                });
                TestHelper.WhenShown<Form_Open1>(form =>
                {
                    ComboBox files = TestHelper.Get<ComboBox>(form, "comboBoxEx2");
                    // The import dialog is stepped four times, once for each assigned gear entry 0
                    // to 3.
                    for (int i = 0; i < 4; i++)
                    {
                        // On the step whose text begins with "3/5/", the fourth entry of
                        // comboBoxEx2 is chosen before the step's button is pressed.
                        if (TestHelper.Get<TextBox>(form, "textBox1").Text.StartsWith("3/5/"))
                        {
                            files.SelectedIndex = 3;
                        }
                        // Names alone for the gear between the first and the moved one.
                        TestHelper.Get<Button>(form, i == 1 || i == 2 ? "buttonX2" : "buttonX6").PerformClick();
                    }
                    // buttonX5 ends the dialog once every step has been answered.
                    TestHelper.Get<Button>(form, "buttonX5").PerformClick();
                });
                TestHelper.Click(main, "writeGearToolStripMenuItem");
                Gear hall = bus.Gears.Single(g => g.Short == 0);
                // Hall, at address 0, now has the written maximum of 200, the group mask 0x20 and
                // 77 in scene 3.
                Assert.Equal(new[] { 200, 0x20, 77 }, new[] { hall.Max, hall.Groups, hall.Scenes[3] });
                Assert.Equal(new[] { 3, 4 }, new int[] { corridor.Short, corridor.FadeTime });
                // Each gear keeps its own name.
                Assert.Equal(new[] { "Hall", "North", "South-East" }, new[] { 0, 1, 2 }.Select(a => bus.Gears.Single(g => g.Short == a).Name));

                TestHelper.Click(main, "readGearToolStripMenuItem");
                // The read-back finds gear at 0 to 3 only, since the corridor gear has left 5.
                // Column 10 of Hall's row shows its new maximum.
                Assert.Equal(new[] { "0", "1", "2", "3" }, main.dgvX_Connected.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("200", main.dgvX_Connected.Rows[0].Cells[10].Value.ToString());
            }
        }

        [Fact]
        public void WritingWithNoGearOnlineGivesTheFormsMessage()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // With no bus connected, marking one project entry as assigned leaves one address
                // to import and none online. That should bring up the message counting 1.
                Parameter.daliParameter_File.daliECG[2].ADDRESS_ASSIGNED = true;
                string message = null;
                // The message text is taken from the box's first control, and No is pressed so the
                // write stops there.
                TestHelper.WhenShown<Form_MessageBox>(box => { message = box.Controls[0].Text; Form_MessageBox.btnNo.PerformClick(); });
                TestHelper.Click(main, "writeGearToolStripMenuItem");
                Assert.StartsWith("The number(1) of the importing address", message);
            }
        }

        [Fact]
        public void WritesControllerSettingsInBatch()
        {
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, Bus.CreateDefault(new Random(10))))
            {
                TestHelper.Click(main, "readMCToolStripMenuItem");
                OpenProject(main, file =>
                {
                    // Controller 1's targets, commands and data type are changed. The read-back
                    // shows them as the text "Address 6" and "Go to Scene 0", and as the stored
                    // COM_E and DT_E values.
                    file.daliMC[1].TARGET1 = 2;
                    file.daliMC[1].TARGET2 = 6;
                    file.daliMC[1].COM_A = 4;
                    file.daliMC[1].COM_E = 3;
                    file.daliMC[1].DT_E = 8;
                });
                TestHelper.WhenShown<Form_Open2>(form =>
                {
                    // radioButton3 with buttonX1 picks the batch write; buttonX5 closes the
                    // dialog.
                    TestHelper.Get<RadioButton>(form, "radioButton3").Checked = true;
                    TestHelper.Get<Button>(form, "buttonX1").PerformClick();
                    TestHelper.Get<Button>(form, "buttonX5").PerformClick();
                });
                TestHelper.Click(main, "writeMCToolStripMenuItem");
                Parameter.daliParameter = new DaliParameter();
                TestHelper.Click(main, "readMCToolStripMenuItem");
                Assert.Equal(new[] { "Address 6", "Go to Scene 0" }, new[] { 2, 5 }.Select(c => main.dgvX_MC.Rows[0].Cells[c].Value.ToString()));
                Assert.Equal(new[] { 3, 8 }, new[] { Parameter.daliParameter.daliMC[1].COM_E, Parameter.daliParameter.daliMC[1].DT_E });
            }
        }

        [Fact]
        public void WritesAControllerPhysically()
        {
            Bus bus = Bus.CreateDefault(new Random(11));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                TestHelper.Click(main, "readMCToolStripMenuItem");
                OpenProject(main, file =>
                {
                    // Entry 5 takes controller 1's settings with COM_A changed to 5. The physical
                    // write puts these on the device that is pressed.
                    file.daliMC[5] = file.daliMC[1];
                    file.daliMC[5].COM_A = 5;
                });
                TestHelper.WhenShown<Form_Open2>(form =>
                {
                    TestHelper.Get<RadioButton>(form, "radioButton1").Checked = true;
                    // Index 2 of comboBoxEx2 chooses the entry to write. When the physical dialog
                    // has listed more than four lines, device 3 is pressed, so the press comes
                    // while that dialog waits.
                    TestHelper.Get<ComboBox>(form, "comboBoxEx2").SelectedIndex = 2;
                    TestHelper.WhenShown<Form_Open3>(dialog => TestHelper.When(() => TestHelper.Get<ListBox>(dialog, "listBox1").Items.Count > 4, () => bus.Press(3)));
                    TestHelper.Get<Button>(form, "buttonX1").PerformClick();
                    TestHelper.Get<Button>(form, "buttonX5").PerformClick();
                });
                TestHelper.Click(main, "writeMCToolStripMenuItem");
                // Device 3 now sits at address 5, and the controller grid lists 1, 2 and 5.
                Assert.Equal(5, bus.Devices.Single(d => d.Id == 3).Address);
                Assert.Equal(new[] { "1", "2", "5" }, main.dgvX_MC.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                TestHelper.Click(main, "readMCToolStripMenuItem");
                // Row 2 is the controller at 5; the read-back shows its command as "Go to Scene
                // 1".
                Assert.Equal("Go to Scene 1", main.dgvX_MC.Rows[2].Cells[5].Value);
            }
        }

        [Fact]
        public void WritesSensorAndPushButtonUnitSettings()
        {
            Bus bus = Bus.CreateDefault(new Random(12));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                TestHelper.Click(main, "readSensorToolStripMenuItem");
                OpenProject(main, file =>
                {
                    // ENABLE1 of 0x05 is binary 101: bits 0 and 2 set and bit 1 clear. The
                    // read-back shows this as Enable, Disable, Enable in cells 1 to 3, with mask
                    // 0.
                    file.daliSensor[49].ENABLE1 = 0x05;
                    file.daliSensor[49].MASK1 = 0x00;
                    file.daliPs[2].ASSIGNED = true;
                    file.daliPs[2].Mode = 1;
                    file.daliPs[2].DA1_Address1 = 2;
                    file.daliPs[2].DA1_Address2 = 6;
                });
                // Sensor and push-button unit settings are written by separate menu items, one
                // after the other, from the same opened project.
                TestHelper.Click(main, "writeSensorToolStripMenuItem");
                TestHelper.Click(main, "writePsToolStripMenuItem");
                Parameter.daliParameter = new DaliParameter();
                TestHelper.Click(main, "readSensorToolStripMenuItem");
                Assert.Equal(new[] { "Enable", "Disable", "Enable" }, new[] { 1, 2, 3 }.Select(c => main.dgvX_Sensor.Rows[0].Cells[c].Value.ToString()));
                // The push-button unit's settings are checked in the memory of the device at
                // address 0, not through a grid.
                Assert.Equal(13, bus.Devices.Single(d => d.Address == 0).Memory[2, 2]);
            }
        }

        /// <summary>
        /// Queues Start and then Quit for the panel write dialog, then clicks the menu item that
        /// opens it. Start must be pressed before Quit for anything to be written.
        /// </summary>
        private static void WritePanel(Form_Main main, string item)
        {
            TestHelper.WhenShown<Form_LCD86_Open>(form =>
            {
                TestHelper.Get<Button>(form, "btn_Start").PerformClick();
                TestHelper.Get<Button>(form, "btn_Quit").PerformClick();
            });
            TestHelper.Click(main, item);
        }

        [Fact]
        public void WritesLcd86ButtonAndCombinedPanels()
        {
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, Bus.CreateDefault(new Random(13))))
            using (TestHelper.AnswerMessages(() => Form_MessageBox.btnYes))
            {
                // The range dialog is confirmed with its text left as it is, for the full load
                // that reads every panel before the project is saved.
                TestHelper.WhenShown<Form_Address3>(form => TestHelper.Get<Button>(form, "buttonX_OK").PerformClick());
                TestHelper.Click(main, "loadToolStripMenuItem");
                OpenProject(main, file =>
                {
                    file.daliLCD86[1].sceneItems[6].state = bradavan_LCD86_DataType.STATE.Enable;
                    file.daliLCD86[1].sceneItems[6].name = bradavan_LCD86_DataType.SCENE_ITEM_NAME.YueDu;
                    file.daliLCD86[1].systemParameter.airConditioningPage = true;
                    file.daliLCD86[1].systemParameter.tirgger.enable = true;
                    file.daliLCD86[1].systemParameter.tirgger.illMin = 1500;
                    bradavan_PanelButton86_DataType.BUTTON_ITEM86 key = file.daliButton86[1].Buttons[0];
                    key.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                    key.CmdEnableA = true;
                    key.CmdA = bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene3;
                    key.CmdB = bradavan_PanelButton86_DataType.BUTTON86_CMD.Off;
                    // The edited key is stored back into Buttons[0], so the project holds the
                    // changes whatever kind of type the button item is.
                    file.daliButton86[1].Buttons[0] = key;
                    file.daliLcdButton86[1].deviceItems[2].name = bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing;
                    file.daliLcdButton86[1].systemParameter.borderColor = bradavan_LCD86_DataType.COLOR_INDEX.COLOR_5;
                    file.daliLcdButton86[1].systemParameter.buttonSound = true;
                });
                // The three panel kinds are written in this order. The combined panel's button
                // data are written last.
                WritePanel(main, "writeLcd86ToolStripMenuItem");
                WritePanel(main, "writeButton86ToolStripMenuItem");
                WritePanel(main, "writeLcdButton86ToolStripMenuItem");
                // The project is kept before Parameter.daliParameter is replaced, so the read-back
                // can be compared with what was written.
                DaliParameter project = Parameter.daliParameter_File;
                Parameter.daliParameter = new DaliParameter();
                TestHelper.WhenShown<Form_Address3>(form => TestHelper.Get<Button>(form, "buttonX_OK").PerformClick());
                TestHelper.Click(main, "loadToolStripMenuItem");
                DaliParameter read = Parameter.daliParameter;
                Assert.Equal(bradavan_LCD86_DataType.STATE.Enable, read.daliLCD86[1].sceneItems[6].state);
                Assert.Equal(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YueDu, read.daliLCD86[1].sceneItems[6].name);
                Assert.True(read.daliLCD86[1].systemParameter.airConditioningPage);
                // musicPage was never changed in the project, so it must still read false. Only
                // the edited fields change.
                Assert.False(read.daliLCD86[1].systemParameter.musicPage);
                Assert.Equal(1500, read.daliLCD86[1].systemParameter.tirgger.illMin);
                Assert.Equal(bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene3, read.daliButton86[1].Buttons[0].CmdA);
                Assert.True(read.daliButton86[1].Buttons[0].CmdEnableA);
                Assert.Equal(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing, read.daliLcdButton86[1].deviceItems[2].name);
                // The combined panel's type must survive the write and the reload unchanged.
                Assert.Equal(project.daliLcdButton86[1].PanelType, read.daliLcdButton86[1].PanelType);
                // The combined panel's button data, written last, leave its screen settings be.
                bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86 written = project.daliLcdButton86[1], combined = read.daliLcdButton86[1];
                Assert.Equal(new object[] { written.sceneItems[0].state, written.sceneItems[0].daliSceneIndex, written.deviceItems[0].name }, new object[] { combined.sceneItems[0].state, combined.sceneItems[0].daliSceneIndex, combined.deviceItems[0].name });
                Assert.Equal(new[] { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_5, written.systemParameter.backgroundColor, written.systemParameter.fontColor }, new[] { combined.systemParameter.borderColor, combined.systemParameter.backgroundColor, combined.systemParameter.fontColor });
                Assert.True(combined.systemParameter.buttonSound);
            }
        }
    }
}
