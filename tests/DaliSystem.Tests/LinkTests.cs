/*
 * Exercises the TCP link between the main window and a Server running on a Bus built from a seeded
 * Random, so every read returns the same gear, groups, scenes and devices. TestHelper.Connect
 * opens the link and returns the server, and disposing the server ends the link. Each test clicks
 * a menu item, which runs its read to completion. The test then compares the window's grids,
 * Parameter.daliParameter, ToDali and the bus's own registers with what the bus holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DaliGateway;
using Xunit;

namespace DaliSystem.Tests
{
    /// <summary>
    /// The link and the reads, from the main window, against the gateway stand-in.
    /// </summary>
    public class LinkTests
    {
        [Fact]
        public void ConnectsAndAFailedConnectLeavesTheProgramUsable()
        {
            using (Form_Main main = TestHelper.NewMain())
            using (Server server = TestHelper.Connect(main, Bus.CreateDefault(new Random(1))))
            {
                Assert.Equal("TCP", Parameter.ConnectType);
                Assert.True(ToDali.clientTcp.Connected);

                string message = null;
                // The handler is registered first because the message box is modal, and the
                // connect click returns only after the box is dismissed. The handler keeps the
                // text of the box's first control and presses its OK button.
                TestHelper.WhenShown<Form_MessageBox>(box => { message = box.Controls[0].Text; Form_MessageBox.btnOK.PerformClick(); });
                // Port 1 is used so that the connect attempt fails.
                TestHelper.Get<TextBox>(main, "textBox_Port").Text = "1";
                TestHelper.Get<Button>(main, "button_Connect").PerformClick();
                Assert.StartsWith("Cannot connect to the gateway", message);
                // A failed connect falls back to Virtual and leaves the client disconnected.
                Assert.Equal("Virtual", Parameter.ConnectType);
                Assert.False(ToDali.clientTcp.Connected);
            }
        }

        [Fact]
        public void AStoppedGatewayEndsTheLink()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                Server server = TestHelper.Connect(main, Bus.CreateDefault(new Random(1)));
                // Disposing the server stops the gateway while the program still holds the link.
                server.Dispose();
                byte response, status;
                // The first write after the stop fails and drops the TCP client.
                Assert.False(ToDali.Write(0x01, 0x91, true, out response, out status));
                Assert.False(ToDali.clientTcp.Connected);
                TestHelper.Click(main, "readGearToolStripMenuItem");
                // A read after the link has dropped adds no rows, and the state label shows
                // Virtual.
                Assert.Equal(0, main.dgvX_Connected.RowCount);
                Assert.Equal("Virtual", TestHelper.Get<Label>(main, "label_State").Text);
            }
        }

        [Fact]
        public void ReadsGearGroupsAndScenes()
        {
            Bus bus = Bus.CreateDefault(new Random(2));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                TestHelper.Click(main, "readGearToolStripMenuItem");
                // Gears whose Short is 255 are left out, and the rest are sorted by Short, which
                // is the order the grid rows are checked in.
                Gear[] gears = bus.Gears.Where(g => g.Short != 255).OrderBy(g => g.Short).ToArray();
                Assert.Equal(gears.Length, main.dgvX_Connected.RowCount);
                for (int row = 0; row < gears.Length; row++)
                {
                    DataGridViewCellCollection cells = main.dgvX_Connected.Rows[row].Cells;
                    Assert.Equal(gears[row].Short.ToString(), cells[0].Value.ToString());
                    // A gear with an empty name is shown as "LED[05]".
                    Assert.Equal(gears[row].Name == "" ? "LED[05]" : gears[row].Name, cells[1].Value);
                    // The random address is shown as six upper-case hex digits, for example 0xA1B2
                    // as "00A1B2".
                    Assert.Equal(gears[row].Random.ToString("X6"), cells[7].Value);
                    Assert.Equal(gears[row].PowerOn.ToString(), cells[8].Value.ToString());
                    Assert.Equal(gears[row].Max.ToString(), cells[10].Value.ToString());
                }
                // The colour-temperature gear: 370 mirek is 2700 K.
                Assert.Equal("2700", main.dgvX_Connected.Rows[2].Cells[14].Value.ToString());

                TestHelper.Click(main, "readGroupToolStripMenuItem");
                // Columns 1 to 3 of the group grid's second row read true, true, false from the
                // bus.
                Assert.Equal(new object[] { true, true, false }, new[] { 1, 2, 3 }.Select(c => main.dgvX_Group.Rows[1].Cells[c].Value));

                TestHelper.Click(main, "readSceneValueToolStripMenuItem");
                Assert.Equal("200", main.dgvX_Scene.Rows[0].Cells[2].Value.ToString());
                Assert.Equal("MASK", main.dgvX_Scene.Rows[0].Cells[4].Value.ToString());
                // The colour-temperature gear has a second row of scene colour temperatures.
                Assert.Equal("", main.dgvX_Scene.Rows[3].Cells[1].Value);
                Assert.Equal("3300", main.dgvX_Scene.Rows[3].Cells[4].Value.ToString());

                TestHelper.Click(main, "readScenePercentToolStripMenuItem");
                // The same scene reads 23 in percent mode. On the DALI logarithmic dimming curve,
                // 200 is about 22.9 percent.
                Assert.Equal("23", main.dgvX_Scene.Rows[0].Cells[2].Value.ToString());
            }
        }

        [Fact]
        public void CancellingAReadEnablesTheSensorsAgain()
        {
            Bus bus = Bus.CreateDefault(new Random(2));
            // The first sensor on the bus is watched through its register 0x88.
            InputDevice sensor = bus.Devices.First(d => d.IsSensor);
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                // When the read has written 0 to that register, the Form_Read cancel button is
                // pressed, so the cancel lands in the middle of the read.
                TestHelper.When(() => sensor.Registers[0x88] == 0, () => TestHelper.Get<Button>(Application.OpenForms.OfType<Form_Read>().First(), "buttonX1").PerformClick());
                TestHelper.Click(main, "readGearToolStripMenuItem");
                // After the cancel, register 0x88 holds 3 on the first sensor and 0 on the second.
                Assert.Equal(new byte[] { 3, 0 }, bus.Devices.Where(d => d.IsSensor).Select(d => d.Registers[0x88]));
            }
        }

        [Fact]
        public void ReadsControllersAndSensors()
        {
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, Bus.CreateDefault(new Random(3))))
            {
                TestHelper.Click(main, "readMCToolStripMenuItem");
                // Seed 3 gives two control devices.
                Assert.Equal(2, main.dgvX_MC.RowCount);
                // Columns 0, 2, 3, 5 and 6 of the first row are compared as text.
                Assert.Equal(new object[] { "1", "Group 1", "True", "Recall max", "Off" }, new[] { 0, 2, 3, 5, 6 }.Select(c => main.dgvX_MC.Rows[0].Cells[c].Value.ToString()));
                // The read also stores the second device's type in Parameter.daliParameter.
                Assert.Equal(0x82, Parameter.daliParameter.daliMC[2].DEVICE_TYPE);

                TestHelper.Click(main, "readSensorToolStripMenuItem");
                // The first sensor row shows address 113, followed by four columns of settings.
                Assert.Equal(new object[] { "113", "Enable", "Enable", "Mask", "Disable" }, new[] { 0, 1, 2, 3, 4 }.Select(c => main.dgvX_Sensor.Rows[0].Cells[c].Value.ToString()));
                // The second column's cell carries a tooltip starting with "Target".
                Assert.StartsWith("Target", main.dgvX_Sensor.Rows[0].Cells[1].ToolTipText);
                // For the second sensor, 114, column 9 shows a dash.
                Assert.Equal(new object[] { "114", "Enable", "-" }, new[] { 0, 1, 9 }.Select(c => main.dgvX_Sensor.Rows[1].Cells[c].Value.ToString()));
            }
        }

        [Fact]
        public void SearchFindsThePressedPanel()
        {
            Bus bus = Bus.CreateDefault(new Random(4));
            using (Form_Main main = TestHelper.NewMain())
            using (TestHelper.Connect(main, bus))
            {
                TestHelper.Click(main, "readMCToolStripMenuItem");
                // The first panel's A-B delay reads 15 seconds.
                Assert.Equal("15s", main.dgvX_MC.Rows[0].Cells[7].Value);
                // Setting DT_AB to -1 means the final check can only pass if the search reads the
                // delay back from the panel.
                Parameter.daliParameter.daliMC[1].DT_AB = -1;
                // The button is pressed, and kept pressed, while the gateway searches: the search
                // logs every poll and can keep the form's thread too busy for a timer.
                new System.Threading.Thread(() =>
                {
                    // The thread polls every 20 ms until Press(1) first succeeds, then keeps
                    // pressing until it stops succeeding. IsBackground keeps the thread from
                    // holding the process open.
                    while (!bus.Press(1))
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                    while (bus.Press(1))
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                }) { IsBackground = true }.Start();
                TestHelper.Click(main, "searchToolStripMenuItem");
                // The search selects the pressed panel's row, which is the first.
                Assert.Equal(0, main.dgvX_MC.CurrentCell.RowIndex);
                // The search reads the panel again, its A-B delay as the reads do.
                Assert.Equal("15s", main.dgvX_MC.Rows[0].Cells[7].Value);
            }
        }
    }
}
