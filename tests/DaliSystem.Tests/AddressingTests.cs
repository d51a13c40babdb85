using System;
using System.Linq;
using System.Windows.Forms;
using DaliGateway;
using Xunit;

namespace DaliSystem.Tests
{
    /// <summary>
    /// Random and physical addressing and the full load, from the main window, against the
    /// gateway stand-in.
    /// </summary>
    public class AddressingTests
    {
        /// <summary>
        /// Queues the answer for the next range dialog: it types the given range and presses OK.
        /// Every caller runs this before the menu click that opens the dialog.
        /// </summary>
        private static void Range(string text)
        {
            TestHelper.WhenShown<Form_Address3>(form =>
            {
                TestHelper.Get<TextBox>(form, "textBox1").Text = text;
                TestHelper.Get<Button>(form, "buttonX_OK").PerformClick();
            });
        }

        /// <summary>
        /// Returns one grid column as strings, in row order, so it can be compared with an expected
        /// array. A row whose cell holds null would throw in ToString.
        /// </summary>
        private static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void RandomAddressingOfAllGear()
        {
            Bus bus = Bus.CreateDefault(new Random(5));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                // Groups and scenes are read before addressing so that their tables already have
                // rows. The later asserts check that those rows are refreshed from the bus, not
                // left holding the old gear's values.
                TestHelper.Click(main, "readGroupToolStripMenuItem");
                TestHelper.Click(main, "readSceneValueToolStripMenuItem");
                // The range 0-4 covers five addresses, one for each gear the default bus holds
                // here.
                Range("0-4");
                TestHelper.Click(main, "randomAllToolStripMenuItem");
                // Found in the order of their random addresses, from the lowest address of the range.
                Gear[] found = bus.Gears.OrderBy(g => g.Random).ToArray();
                Assert.Equal(Enumerable.Range(0, 5), found.Select(g => g.Short));
                // The connected grid lists the new short addresses in order. Column 7 shows each
                // random address as six hex digits, in the same lowest-first order.
                Assert.Equal(new[] { "0", "1", "2", "3", "4" }, Column(main.dgvX_Connected, 0));
                Assert.Equal(found.Select(g => g.Random.ToString("X6")), Column(main.dgvX_Connected, 7));
                Assert.All(bus.Gears, g => Assert.Equal(0, g.Groups));
                // The group and scene tables hold what the bus holds, not what the address's gear before had.
                Assert.Equal(5, main.dgvX_Group.RowCount);
                // No group cell is ticked, which matches the Groups value of 0 that every gear
                // reports after addressing.
                Assert.All(main.dgvX_Group.Rows.Cast<DataGridViewRow>(), r => Assert.DoesNotContain(r.Cells.Cast<DataGridViewCell>(), c => true.Equals(c.Value)));
                Gear hall = bus.Gears.Single(g => g.Name == "Hall");
                // The scene row is found by its prefix "[0" plus the short address, which gives
                // the two-digit label only while the address is a single digit. With Hall at
                // address 3, for example, the prefix is "[03]".
                Assert.Equal("200", main.dgvX_Scene.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().StartsWith("[0" + hall.Short + "]")).Cells[2].Value.ToString());
                // Column 3 shows "Colour control" for device type 8 and "LED module" for any other
                // type.
                Assert.Equal(found.Select(g => g.Type == 8 ? "Colour control" : "LED module"), Column(main.dgvX_Connected, 3));
            }
        }

        [Fact]
        public void RandomAddressingOfNewGearAsksForTheAddress()
        {
            Bus bus = Bus.CreateDefault(new Random(6));
            // The gear with short address 255 is the only one with no address yet; the test tracks
            // it through the addressing.
            Gear fresh = bus.Gears.Single(g => g.Short == 255);
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                TestHelper.Click(main, "readGearToolStripMenuItem");
                TestHelper.Click(main, "readGroupToolStripMenuItem");
                // The firmware in row 2 is saved before the bus changes. The end of the test
                // checks that the gear at address 2 keeps its row data.
                object deskFirmware = main.dgvX_Connected.Rows[2].Cells[5].Value;
                // The gear at 1 is replaced by the new one, and the one at 5 taken away.
                bus.Gears.RemoveAll(g => g.Short == 1 || g.Short == 5);
                TestHelper.Click(main, "askAddressToolStripMenuItem");
                Range("0-63");
                // The address dialog must preselect 1, the lowest address freed by the removal,
                // and must not offer 2, which a gear still holds.
                TestHelper.WhenShown<Form_Address2>(form =>
                {
                    ComboBox box = TestHelper.Get<ComboBox>(form, "comboBoxEx_address");
                    Assert.Equal("1", box.SelectedItem);
                    Assert.DoesNotContain("2", box.Items.Cast<string>());
                    TestHelper.Get<Button>(form, "buttonX_OK").PerformClick();
                });
                TestHelper.Click(main, "randomNewToolStripMenuItem");
                Assert.Equal(1, fresh.Short);
                // The untouched gear keep addresses 0 and 2, and the new gear fills the gap at 1.
                Assert.Equal(new[] { 0, 2 }, bus.Gears.Where(g => g != fresh).Select(g => g.Short));
                Assert.Equal(new[] { "0", "1", "2" }, Column(main.dgvX_Connected, 0));
                Assert.Equal(new[] { "[00]", "[01]", "[02]" }, Column(main.dgvX_Group, 0).Select(c => c.Substring(0, 4)));
                Assert.Equal("Colour control", main.dgvX_Connected.Rows[2].Cells[3].Value);
                Assert.Equal(deskFirmware, main.dgvX_Connected.Rows[2].Cells[5].Value);
                Assert.Equal(fresh.Random.ToString("X6"), main.dgvX_Connected.Rows[1].Cells[7].Value);
            }
        }

        /// <summary>
        /// Physical addressing from the menu item: the device with this id is pressed, and End
        /// once it has its row.
        /// </summary>
        private static void Press(Form_Main main, Bus bus, int id, string item)
        {
            // The row count is saved before the dialog opens. End is pressed only once the
            // controller grid has one more row, the row the pressed device gets.
            int rows = main.dgvX_MC.RowCount;
            TestHelper.WhenShown<Form_Physical>(form =>
            {
                ListBox log = TestHelper.Get<ListBox>(form, "listBox1");
                // The device is pressed only after the dialog's log shows it has sent FF,00,05, so
                // the press comes after that send.
                TestHelper.When(() => log.Items.Contains("Send:FF,00,05"), () => bus.Press(id));
                TestHelper.When(() => main.dgvX_MC.RowCount == rows + 1, () => TestHelper.Get<Button>(form, "buttonX1").PerformClick());
            });
            // The menu click comes last, because both handlers above must be in place before the
            // physical addressing dialog opens.
            TestHelper.Click(main, item);
        }

        [Fact]
        public void PhysicalAddressingGivesPressedControllersTheNextAddress()
        {
            Bus bus = Bus.CreateDefault(new Random(7));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            using (TestHelper.AnswerMessages(() => Form_MessageBox.btnOK))
            {
                TestHelper.Click(main, "readMCToolStripMenuItem");
                // In sequence the controller at 1 moves to 3, and leaves 1 to the new controller
                // that recognising gives the lowest free address.
                Press(main, bus, 1, "physicalSequenceToolStripMenuItem");
                Assert.Equal(3, bus.Devices.Single(d => d.Id == 1).Address);
                Assert.Equal(new[] { "2", "3" }, Column(main.dgvX_MC, 0));
                // Row 1, now the controller at 3, shows the button label with the new address, its
                // group, and True in column 3.
                Assert.Equal(new[] { "Button[03]", "Group 1", "True" }, new[] { 1, 2, 3 }.Select(c => main.dgvX_MC.Rows[1].Cells[c].Value.ToString()));
                // Index 1 of the read controller data is no longer marked assigned, because its
                // controller has moved to 3.
                Assert.False(Parameter.daliParameter.daliMC[1].ADDRESS_ASSIGNED);

                Press(main, bus, 3, "physicalRecogniseToolStripMenuItem");
                Assert.Equal(1, bus.Devices.Single(d => d.Id == 3).Address);
                Assert.Equal(new[] { "1", "2", "3" }, Column(main.dgvX_MC, 0));
                // In row 0 the controller newly at address 1 shows False in column 3.
                Assert.Equal("False", main.dgvX_MC.Rows[0].Cells[3].Value.ToString());
            }
        }

        [Fact]
        public void FullLoadAddressesAndReadsTheWholeBus()
        {
            Bus bus = Bus.CreateDefault(new Random(8));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            using (TestHelper.AnswerMessages(() => Form_MessageBox.btnYes))
            {
                Range("0-63");
                TestHelper.Click(main, "loadToolStripMenuItem");
                // The unnamed gear reporting a system failure of 254 gets address 3 during the
                // load. Address 4 stays empty: the grid lists 0, 1, 2, 3 and 5.
                Assert.Equal(3, bus.Gears.Single(g => g.Name == "" && g.SystemFailure == 254).Short);
                Assert.Equal(new[] { "0", "1", "2", "3", "5" }, Column(main.dgvX_Connected, 0));
                Assert.Equal(new[] { "1", "2" }, Column(main.dgvX_MC, 0));
                Assert.Equal("Rotate[02]", main.dgvX_MC.Rows[1].Cells[1].Value);
                // The sensors are listed under 113 and 114, not under their device addresses.
                Assert.Equal(new[] { "113", "114" }, Column(main.dgvX_Sensor, 0));
                Assert.True(Parameter.daliParameter.daliLCD86[1].addressAssigned);
                Assert.Equal(bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON4, Parameter.daliParameter.daliButton86[1].PanelType);
                // The disabled sensor stays disabled.
                Assert.Equal(new byte[] { 3, 0 }, bus.Devices.Where(d => d.IsSensor).Select(d => d.Registers[0x88]));
            }
        }

        [Fact]
        public void CancellingTheFullLoadEnablesTheSensorsAgain()
        {
            Bus bus = Bus.CreateDefault(new Random(8));
            InputDevice sensor = bus.Devices.First(d => d.IsSensor);
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            using (TestHelper.AnswerMessages(() => Form_MessageBox.btnYes))
            {
                Range("0-63");
                // Once the load has set the first sensor's register 0x88 to 0, buttonX1 on the
                // open load window is pressed. That cancels the load in the middle.
                TestHelper.When(() => sensor.Registers[0x88] == 0, () => TestHelper.Get<Button>(Application.OpenForms.OfType<Form_Load>().First(), "buttonX1").PerformClick());
                TestHelper.Click(main, "loadToolStripMenuItem");
                // After the cancel, both sensors hold their values from before the load again: 3
                // for the first and 0 for the second.
                Assert.Equal(new byte[] { 3, 0 }, bus.Devices.Where(d => d.IsSensor).Select(d => d.Registers[0x88]));
            }
        }

        [Fact]
        public void FullLoadClosesAtOnceWithoutALink()
        {
            // No Connect here, so the window has no link to a bus. The load must end at once, with
            // nothing added to the gear grid.
            using (Form_Main main = TestHelper.NewMain())
            {
                TestHelper.Click(main, "loadToolStripMenuItem");
                Assert.Equal(0, main.dgvX_Connected.RowCount);
            }
        }
    }
}
