/*
 * Checks the main window with no link. It covers the five grids the window starts with, gear added
 * through the add-gear dialog, the language switch, the duration-test dialog and the LCD86 page
 * renderer. AddGear and the dialog tests register their handler with TestHelper.WhenShown before
 * clicking, because the dialogs are modal and the click returns only after they close. Colours
 * gives a rough check that a rendered bitmap holds more than a plain fill.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DaliSystem.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithTheFiveTables()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // The column counts are, in order, for connected gear, groups, scenes, control
                // devices and sensors.
                Assert.Equal(new[] { 16, 17, 18, 13, 17 }, new[] { main.dgvX_Connected.ColumnCount, main.dgvX_Group.ColumnCount, main.dgvX_Scene.ColumnCount, main.dgvX_MC.ColumnCount, main.dgvX_Sensor.ColumnCount });
                // Column 1 of the group grid is a checkbox column.
                Assert.IsType<DataGridViewCheckBoxColumn>(main.dgvX_Group.Columns[1]);
                Assert.Equal(0, main.dgvX_Connected.RowCount);
            }
        }

        private static void AddGear(Form_Main main, string addresses)
        {
            TestHelper.WhenShown<Form_AddGear>(form =>
            {
                TestHelper.Get<TextBox>(form, "textBox1").Text = addresses;
                TestHelper.Get<Button>(form, "buttonX1").PerformClick();
                // If OK left the form open, as happens on blank or bad input, buttonX2 closes it
                // so the menu click can return.
                if (form.Visible)
                {
                    TestHelper.Get<Button>(form, "buttonX2").PerformClick();
                }
            });
            TestHelper.Click(main, "addGearToolStripMenuItem");
        }

        [Fact]
        public void AddedGearAppearsInTheTables()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // "3,7-9,70" mixes single addresses with a range, and 7-9 expands to 7, 8 and 9.
                // 70 lies outside DALI's 0 to 63 short addresses and is dropped, which the group
                // grid's four rows confirm.
                AddGear(main, "3,7-9,70");
                Assert.Equal(new[] { "3", "7", "8", "9" }, new[] { 0, 1, 2, 3 }.Select(r => main.dgvX_Connected.Rows[r].Cells[0].Value.ToString()));
                // Added gear gets the type "LED module".
                Assert.Equal("LED module", main.dgvX_Connected.Rows[0].Cells[3].Value);
                Assert.Equal(4, main.dgvX_Group.RowCount);
                // Scene rows are labelled with the address in two digits, as in "[03]-".
                Assert.StartsWith("[03]-", main.dgvX_Scene.Rows[0].Cells[0].Value.ToString());
            }
        }

        [Fact]
        public void BlankOrBadAddressesAddNothing()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                AddGear(main, "");
                // Letters in a range and an address past 63 also add nothing, and the empty entry
                // above adds nothing too.
                AddGear(main, "x-y,99");
                Assert.Equal(0, main.dgvX_Connected.RowCount);
            }
        }

        [Fact]
        public void FormsOpenInTheChosenLanguage()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                string label = null;
                TestHelper.Click(main, "chineseToolStripMenuItem");
                // The handler reads the label and closes the form so the click returns.
                TestHelper.WhenShown<Form_AddGear>(form => { label = form.Controls.Find("labelX1", true)[0].Text; form.Close(); });
                TestHelper.Click(main, "addGearToolStripMenuItem");
                Assert.Equal("地址", label);
                TestHelper.Click(main, "englishToolStripMenuItem");
                TestHelper.WhenShown<Form_AddGear>(form => { label = form.Controls.Find("labelX1", true)[0].Text; form.Close(); });
                TestHelper.Click(main, "addGearToolStripMenuItem");
                // Switching back to English restores the English dialog label and the main menu
                // text.
                Assert.Equal("Address", label);
                Assert.Equal("Read", TestHelper.Get<ToolStripMenuItem>(main, "readToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void TestTimeDialogReturnsTheChosenValues()
        {
            using (Form_Main main = TestHelper.NewMain("Chinese"))
            {
                // Three days and a half from now: the start date must come back with the time.
                TestHelper.Get<int[]>(main, "testTime")[1] = 3 * 96 + 50;
                TestHelper.WhenShown<Form_TestTimeConfigure>(form =>
                {
                    // Index 20 is chosen, and testInterval[1] later holds that same index.
                    TestHelper.Get<ComboBox>(form, "comboBoxEx_interval").SelectedIndex = 20;
                    TestHelper.Get<Button>(form, "buttonX_OK").PerformClick();
                });
                TestHelper.Click(main, "durationTestToolStripMenuItem");
                Assert.Equal(20, TestHelper.Get<int[]>(main, "testInterval")[1]);
                int[] time = TestHelper.Get<int[]>(main, "testTime");
                // 3 * 96 + 50 is 338. The assertion accepts 338 or one less, 337.
                Assert.InRange(time[1], 3 * 96 + 49, 3 * 96 + 50);

                TestHelper.WhenShown<Form_TestTimeConfigure>(form =>
                {
                    TestHelper.Get<ComboBox>(form, "comboBoxEx_interval").SelectedIndex = 1;
                    // Cancelling after changing the interval to index 1 leaves testInterval at 20.
                    TestHelper.Get<Button>(form, "buttonX_Cancle").PerformClick();
                });
                TestHelper.Click(main, "durationTestToolStripMenuItem");
                Assert.Equal(20, TestHelper.Get<int[]>(main, "testInterval")[1]);
            }
        }

        [Fact]
        public void Lcd86PagesAreDrawnFromAPanelsData()
        {
            // The LCD86 is built with 144, and its curtain, scene and device lists feed the page
            // renderers.
            bradavan_LCD86_DataType.LCD86 panel = new bradavan_LCD86_DataType.LCD86(144);
            bradavan_LCD86_UI ui = new bradavan_LCD86_UI();
            Bitmap clock = ui.creatTime(Color.Black, Color.White, Color.Red, bradavan_LCD86_DataType.LANGUAGE.English);
            Bitmap curtains = ui.creatCurtain(panel.curtainItems, Color.Black, Color.Blue, bradavan_LCD86_DataType.LANGUAGE.English);
            Bitmap scenes = ui.creatSceneButton(panel.sceneItems, Color.Black, Color.White, Color.Red, bradavan_LCD86_DataType.Font_SIZE.SMALL, bradavan_LCD86_DataType.BUTTON_SIZE.SMALL, bradavan_LCD86_DataType.LANGUAGE.English);
            Bitmap devices = ui.creatDeviceButton(panel.deviceItems, Color.Black, Color.White, Color.Red, bradavan_LCD86_DataType.Font_SIZE.SMALL, bradavan_LCD86_DataType.BUTTON_SIZE.LARGE, bradavan_LCD86_DataType.LANGUAGE.SimplifiedChinese);
            foreach (Bitmap page in new[] { clock, curtains, scenes, devices })
            {
                // More than two colours shows the page holds more than a background and one other
                // colour. On failure, the message gives the page size and the count.
                Assert.True(Colours(page) > 2, page.Width + "x" + page.Height + " " + Colours(page));
            }
            // Five enabled scenes of 60 px and sixteen devices of 120 px.
            Assert.True(devices.Height > scenes.Height, devices.Height + " " + scenes.Height);
        }

        /// <summary>
        /// Counts distinct ARGB values over every third pixel in each direction. A 120 x 60 bitmap
        /// samples 40 x 20 = 800 pixels.
        /// </summary>
        private static int Colours(Bitmap image)
        {
            var seen = new System.Collections.Generic.HashSet<int>();
            // Sampling a grid rather than every pixel keeps the number of GetPixel calls down.
            for (int x = 0; x < image.Width; x += 3)
            {
                for (int y = 0; y < image.Height; y += 3)
                {
                    seen.Add(image.GetPixel(x, y).ToArgb());
                }
            }
            return seen.Count;
        }
    }
}
