/*
 * Drives the floor plan window through the main window, reading its private fields and calling its
 * private handlers by reflection. Each test starts a fresh main window, opens the plan through its
 * menu and loads plan.wmf and plan.dxf from the data folder. OnPanel turns drawing coordinates
 * into panel pixels from the plan's current scale and offset, so mouse and drop positions always
 * follow the present zoom. A dialog a click opens is answered by a timer set up before that click,
 * because the click runs the dialog to its end. Reads over the link use a bus from a fixed seed,
 * so lamp levels repeat from run to run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DaliSystem.Tests
{
    /// <summary>
    /// The floor plan as the main window opens it, with a drawing made for the test: a frame,
    /// lamps labelled A0, A1 and A2 (one label with formatting codes) and a line lamp A5.
    /// </summary>
    public class FloorPlanTests
    {
        /// <summary>
        /// Resolved from the test assembly's location, not the working directory, so the drawings
        /// must sit in a data folder beside the built test DLL.
        /// </summary>
        private static readonly string Data = Path.Combine(Path.GetDirectoryName(new Uri(typeof(FloorPlanTests).Assembly.CodeBase).LocalPath), "data");

        /// <summary>
        /// The menu click is expected to create the form in the floorPlan field; DoEvents lets it
        /// show before the drawing loads, and a failed load stops the test here.
        /// </summary>
        private static Form_CAD OpenPlan(Form_Main main)
        {
            TestHelper.Click(main, "floorPlanToolStripMenuItem");
            Form_CAD plan = TestHelper.Get<Form_CAD>(main, "floorPlan");
            Application.DoEvents();
            Assert.True(plan.LoadDrawing(Path.Combine(Data, "plan.wmf"), Path.Combine(Data, "plan.dxf")));
            return plan;
        }

        /// <summary>
        /// Reads the named list field of the plan, then the named public field of each element, in
        /// list order, so the assertions also fix the order the drawing yields.
        /// </summary>
        private static object[] Lamps(Form_CAD plan, string list, string field)
        {
            return TestHelper.Get<IList>(plan, list).Cast<object>().Select(l => l.GetType().GetField(field).GetValue(l)).ToArray();
        }

        /// <summary>
        /// The sender and event arguments are passed in the handler's own order; an exception
        /// inside arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(Form_CAD plan, string method, params object[] arguments)
        {
            typeof(Form_CAD).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plan, arguments);
        }

        /// <summary>
        /// Where a lamp at drawing point (x, y) stands on the panel.
        /// </summary>
        private static Point OnPanel(Form_CAD plan, float x, float y)
        {
            // The frame location serves as the drawing's extent, and the image size, scale, offset
            // and shown bitmap are read fresh on each call.
            PointF frame = (PointF)TestHelper.Get<object>(plan, "BlockSize").GetType().GetField("location").GetValue(TestHelper.Get<object>(plan, "BlockSize"));
            Size image = TestHelper.Get<Size>(plan, "imageFiledeletetransSize");
            decimal scale = TestHelper.Get<decimal>(plan, "imageScale");
            Point start = TestHelper.Get<Point>(plan, "imageStart");
            Panel panel = TestHelper.Get<Panel>(plan, "panel_CADLay");
            Bitmap shown = TestHelper.Get<Bitmap>(plan, "btCAD");
            // A smaller scale gives larger pixel distances, and y is flipped because drawing y
            // grows upward. With a 1000 x 600 frame and image at scale 1, point (500, 300) gives
            // 500 and 600 - 300 = 300, less imageStart, plus half the panel's spare width and
            // height.
            return new Point((int)((decimal)x * image.Width / (scale * (decimal)frame.X)) - start.X + (panel.Width - shown.Width) / 2,
                (int)((decimal)image.Height / scale - (decimal)y * image.Height / (scale * (decimal)frame.Y)) - start.Y + (panel.Height - shown.Height) / 2);
        }

        [Fact]
        public void ShowsTheLampsOfADrawingWithTheirStates()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                Form_CAD plan = OpenPlan(main);
                // The panel grows past the plan's 1000 x 600, wider than it is taller.
                plan.Size += new Size(250, 100);
                Application.DoEvents();
                Assert.Equal(new object[] { "A0", "A1", "A2" }, Lamps(plan, "BlockLamp", "add"));
                Assert.Equal(new object[] { "A5" }, Lamps(plan, "BlockLineLamp", "add"));
                // The line lamp A5 is read as a polyline of three points.
                Assert.Equal(3, ((PointF[])Lamps(plan, "BlockLineLamp", "point")[0]).Length);

                // Registered before the menu click, so its timer fires inside the add-gear
                // dialog's loop and enters gear "0,2".
                TestHelper.WhenShown<Form_AddGear>(form =>
                {
                    TestHelper.Get<TextBox>(form, "textBox1").Text = "0,2";
                    TestHelper.Get<Button>(form, "buttonX1").PerformClick();
                });
                TestHelper.Click(main, "addGearToolStripMenuItem");
                // A0 and A2, at the entered addresses, show off; A1 and line lamp A5 show lost.
                Assert.Equal(new[] { "off", "lost", "off" }, Lamps(plan, "BlockLamp", "state").Select(s => s.ToString()));
                Assert.Equal("lost", Lamps(plan, "BlockLineLamp", "state")[0].ToString());

                // Zooming in around lamp A1 keeps it under the pointer.
                Point a1 = OnPanel(plan, 500, 300);
                decimal before = TestHelper.Get<decimal>(plan, "imageScale");
                // One notch forward (delta 120) at A1's pixel, with no sender, zooms in and lowers
                // imageScale.
                Call(plan, "panel_CADLay_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, a1.X, a1.Y, 120));
                Assert.True(TestHelper.Get<decimal>(plan, "imageScale") < before);
                Point after = OnPanel(plan, 500, 300);
                // Two pixels each way allow for the int truncation in OnPanel.
                Assert.InRange(after.X, a1.X - 2, a1.X + 2);
                Assert.InRange(after.Y, a1.Y - 2, a1.Y + 2);

                // A drag pans by the drag, though Mono hands MouseUp the press point.
                Point start = TestHelper.Get<Point>(plan, "imageStart");
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, a1.X, a1.Y, 0);
                Call(plan, "panel_CADLay_MouseDown", null, press);
                Cursor.Position = TestHelper.Get<Panel>(plan, "panel_CADLay").PointToScreen(new Point(a1.X - 20, a1.Y - 15));
                // MouseUp gets the press point, but the cursor was moved 20 left and 15 up, so the
                // expected offset of plus (20, 15) shows the pan follows the cursor, not the
                // event.
                Call(plan, "panel_CADLay_MouseUp", null, press);
                Assert.Equal(new Point(start.X + 20, start.Y + 15), TestHelper.Get<Point>(plan, "imageStart"));

                // Zoomed out fully, the whole frame shows again.
                for (int i = 0; i < 5; i++)
                {
                    // Five notches back after one forward would overshoot unless zooming out stops
                    // at the fit scale, which the next two asserts check along with a zero offset.
                    Call(plan, "panel_CADLay_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, a1.X, a1.Y, -120));
                }
                Assert.Equal(before, TestHelper.Get<decimal>(plan, "imageScale"));
                Assert.Equal(Point.Empty, TestHelper.Get<Point>(plan, "imageStart"));

                // With the link open, a read shows the lit lamps on at their levels, on this
                // drawing and on the next one opened.
                using (TestHelper.Connect(main, DaliGateway.Bus.CreateDefault(new Random(14))))
                {
                    // Seed 14 makes the bus report fixed levels: 254, 100 and 120 for A0 to A2.
                    TestHelper.Click(main, "readGearToolStripMenuItem");
                    for (int i = 0; i < 2; i++)
                    {
                        Assert.Equal(new[] { "on", "on", "on" }, Lamps(plan, "BlockLamp", "state").Select(s => s.ToString()));
                        Assert.Equal(new object[] { (byte)254, (byte)100, (byte)120 }, Lamps(plan, "BlockLamp", "level"));
                        Assert.Equal("off", Lamps(plan, "BlockLineLamp", "state")[0].ToString());
                        // The reload sits at the end of the loop, so the second pass checks that
                        // the read states carry over to a newly loaded drawing.
                        Assert.True(plan.LoadDrawing(Path.Combine(Data, "plan.wmf"), Path.Combine(Data, "plan.dxf")));
                    }
                }
            }
        }

        [Fact]
        public void ShowsAttributesOnThePlanOrWhenHovering()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // Marks gear 1 as addressed at short address 1, so hovering A1 finds it and shows
                // its address and type.
                Parameter.daliParameter.daliECG[1].ADDRESS_ASSIGNED = true;
                Parameter.daliParameter.daliECG[1].SHORT_ADDRESS = 1;
                Form_CAD plan = OpenPlan(main);
                TestHelper.Get<CheckBox>(plan, "checkBox_Type").Checked = true;
                TestHelper.Get<CheckBox>(plan, "checkBox_Name").Checked = false;
                // The attribute mask these two boxes leave; the tooltip below has address and type
                // but no name.
                Assert.Equal(0x03, TestHelper.Get<int>(plan, "SELECTLAMPATTRIBUTES"));

                Point a1 = OnPanel(plan, 500, 300);
                // Hovering over A1's pixel sets the tooltip on the panel itself.
                Call(plan, "panel_CADLay_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, a1.X, a1.Y, 0));
                Assert.Equal("ADD 1\nType Fluorescent lamp", TestHelper.Get<ToolTip>(plan, "toolTip1").GetToolTip(TestHelper.Get<Panel>(plan, "panel_CADLay")));

                // The field name is used as it stands; each click flips the flag and the item's
                // text.
                ToolStripMenuItem show = TestHelper.Get<ToolStripMenuItem>(plan, "显示灯具属性ToolStripMenuItem");
                show.PerformClick();
                Assert.True(TestHelper.Get<bool>(plan, "SHOWLAMPATTRIBUTES"));
                Assert.Equal("Hidden properties", show.Text);
                show.PerformClick();
                Assert.Equal("Display properties", show.Text);
            }
        }

        [Fact]
        public void CombinesPlacesEditsAndSplitsButtons()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                // Two addressed button devices give the two entries in the button list.
                for (int a = 1; a <= 2; a++)
                {
                    Parameter.daliParameter.daliMC[a].ADDRESS_ASSIGNED = true;
                }
                Form_CAD plan = OpenPlan(main);
                TestHelper.Get<TabControl>(plan, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                ListView buttons = TestHelper.Get<ListView>(plan, "listView_buttonPanel");
                ListView groups = TestHelper.Get<ListView>(plan, "listView_groupPanel");
                Assert.Equal(2, buttons.Items.Count);
                foreach (ListViewItem item in buttons.Items)
                {
                    item.Selected = true;
                }
                // Combines every selected button into a single group, moving both entries from the
                // button list to the group list.
                TestHelper.Get<Button>(plan, "button1").PerformClick();
                Assert.Equal(0, buttons.Items.Count);
                Assert.Equal(1, groups.Items.Count);
                groups.Items[0].Selected = true;

                Panel panel = TestHelper.Get<Panel>(plan, "panel_CADLay");
                // DragEventArgs carry screen coordinates, so the panel point of drawing (300, 200)
                // is turned to screen before the drop.
                Point drop = panel.PointToScreen(OnPanel(plan, 300, 200));
                Call(plan, "panel_CADLay_DragDrop", null, new DragEventArgs(new DataObject(groups.Items[0]), 0, drop.X, drop.Y, DragDropEffects.Copy, DragDropEffects.None));
                object group = TestHelper.Get<IList>(plan, "BlockButtonGroup")[0];
                Point placed = (Point)group.GetType().GetField("CADlocation").GetValue(group);
                // The stored drawing position may differ by a few units from the drop point after
                // the round trip through pixels.
                Assert.InRange(placed.X, 295, 305);
                Assert.InRange(placed.Y, 195, 205);
                Assert.Equal("CAD", group.GetType().GetField("state").GetValue(group).ToString());

                TestHelper.WhenShown<Form_buttonLoctionEditor>(editor =>
                {
                    // Moving the first button to (118, 83) is expected to store (120, 80), so the
                    // editor's own adjustment of the point is checked too.
                    editor.MoveButton(0, new Point(118, 83));
                    // Pressing the second button selects it, so the name typed next goes to that
                    // button.
                    typeof(Form_buttonLoctionEditor).GetMethod("button_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(editor, new object[] { TestHelper.Get<PictureBox[]>(editor, "buttons")[1], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                    TestHelper.Get<TextBox>(editor, "textBox_Name").Text = "Door";
                    TestHelper.Get<Button>(editor, "button_OK").PerformClick();
                });
                // The menu of the detail list edits the panel selected, whether or not the
                // detail list's own item is selected.
                Call(plan, "toolStripMenuItem_list_Click", null, EventArgs.Empty);
                group = TestHelper.Get<IList>(plan, "BlockButtonGroup")[0];
                IList inside = (IList)group.GetType().GetField("button").GetValue(group);
                Assert.Equal(new Point(120, 80), inside[0].GetType().GetField("GroupLocation").GetValue(inside[0]));
                Assert.Equal("Door", inside[1].GetType().GetField("name").GetValue(inside[1]));

                // Splitting a placed group asks first; OK takes it off the plan.
                TestHelper.When(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"), () => Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MessageBoxForm").DialogResult = DialogResult.OK);
                // Splitting the placed group sends both buttons back to the button list.
                TestHelper.Get<Button>(plan, "button2").PerformClick();
                Assert.Equal(0, groups.Items.Count);
                Assert.Equal(2, buttons.Items.Count);
            }
        }

        [Fact]
        public void ADrawingWithoutAFrameIsRefused()
        {
            using (Form_Main main = TestHelper.NewMain())
            {
                Form_CAD plan = OpenPlan(main);
                // Both a drawing with no frame and a missing file are refused, and the lamps and
                // background of the drawing loaded before stay in place.
                Assert.False(plan.LoadDrawing(Path.Combine(Data, "plan.wmf"), Path.Combine(Data, "noframe.dxf")));
                Assert.False(plan.LoadDrawing(Path.Combine(Data, "plan.wmf"), Path.Combine(Data, "missing.dxf")));
                Assert.Equal(new object[] { "A0", "A1", "A2" }, Lamps(plan, "BlockLamp", "add"));
                Assert.NotNull(TestHelper.Get<Panel>(plan, "panel_CADLay").BackgroundImage);
            }
        }
    }
}
