/*
 * Handles hit-testing and button-panel editing on the CAD layout form. A double-click on
 * panel_CADLay runs isSelectedLamp, isSelectedLineLamp, isSelectedCurtain and isSelectedFan in
 * turn. Each maps stored block locations to btCAD pixels with the same scale-and-offset formula,
 * then tests an icon square and an optional label box; isSelectedButtonGroup does the same for
 * panel groups using an image-sized rectangle. AddButton draws a button face with getButtonImage
 * and registers it in BlockButton, imageList_buttonImage and listView_buttonPanel under matching
 * "button{index}" keys. button1_Click merges the selected buttons and groups into a new group laid
 * out on a 4x4 grid, draws it with getGroupImageDetail, and swaps it in for the merged entries;
 * SetLanguage switches captions between Chinese and English.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DaliSystem
{
    public partial class Form_CAD : Form
    {
        /// <summary>
        /// Tests lamps, then line lamps, then curtains, then fans, and stores the kind of the first
        /// hit in selectedDevice. Each test that runs writes its out field, so a miss resets that
        /// select field to default. If nothing is hit, all four select fields are reset while
        /// selectedDevice keeps its previous value. SHOWLAMPATTRIBUTES decides whether label boxes
        /// also count as hits.
        /// </summary>
        private void panel_CADLay_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.mf == null)
            {
                return;
            }
            if (isSelectedLamp(e.Location, this.SHOWLAMPATTRIBUTES, out this.selectLamp))
            {
                this.selectedDevice = Form_CAD.SelectedDeviceStype.lamp;
            }
            else if (isSelectedLineLamp(e.Location, this.SHOWLAMPATTRIBUTES, out this.selectLineLamp))
            {
                this.selectedDevice = Form_CAD.SelectedDeviceStype.lineLamp;
            }
            else if (isSelectedCurtain(e.Location, this.SHOWLAMPATTRIBUTES, out this.selectCurtain))
            {
                this.selectedDevice = Form_CAD.SelectedDeviceStype.curtain;
            }
            else if (isSelectedFan(e.Location, this.SHOWLAMPATTRIBUTES, out this.selectFan))
            {
                this.selectedDevice = Form_CAD.SelectedDeviceStype.fan;
            }
        }

        /// <summary>
        /// Returns the first lamp in BlockLamp order whose icon square contains the mouse point,
        /// or, with IncludeTextArea, whose label box does; a lamp later in the list that overlaps
        /// it can't be picked. SelectedLamp is default whenever false is returned, and an empty
        /// list returns false at once.
        /// </summary>
        private bool isSelectedLamp(Point MouseLoc, bool IncludeTextArea, out Form_CAD.BLOCK_LAMP_STRUCT SelectedLamp)
        {
            SelectedLamp = default(Form_CAD.BLOCK_LAMP_STRUCT);
            for (int i = 0; i < BlockLamp.Count; i++)
            {
                decimal x = (decimal)this.BlockSize.location.X;
                decimal y = (decimal)this.BlockSize.location.Y;
                // Maps the stored location to btCAD pixels. X scales by
                // imageFiledeletetransSize.Width / (imageScale * BlockSize.location.X); Y is
                // scaled the same way and flipped from the image height; imageStart is subtracted
                // from both. Example: Width 1000, BlockSize X 500, imageScale 1, location X 250
                // and imageStart X 0 give 500; Height 800, BlockSize Y 400 and location Y 100 give
                // 800 - 200 = 600. Rounding is to even, so 2.5 becomes 2, and a zero imageScale or
                // BlockSize coordinate makes the decimal division throw.
                Point point = new Point((int)Math.Round(unchecked((decimal)BlockLamp[i].location.X * 1m * (decimal)this.imageFiledeletetransSize.Width) / (this.imageScale * x) - (decimal)this.imageStart.X, 0, MidpointRounding.ToEven), (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockLamp[i].location.Y * 1m * (decimal)this.imageFiledeletetransSize.Height / (this.imageScale * y) - (decimal)this.imageStart.Y, 0, MidpointRounding.ToEven));
                // The scratch bitmap only supplies a Graphics for MeasureString; its 100x100 size
                // does not limit the measured text.
                Bitmap image = new Bitmap(100, 100);
                Graphics graphics = Graphics.FromImage(image);
                // The label has two lines, type above address, so the measured height covers both
                // lines.
                string text = BlockLamp[i].type + "\n" + BlockLamp[i].add;
                SizeF sizeF = graphics.MeasureString(text, this.Font);
                // Top-left of the label box: its left edge lines up with the icon square and its
                // bottom edge sits on the square's top, so the label lies directly above the icon.
                Point pt = new Point(point.X - this.rectWidth / 2, point.Y - this.rectWidth / 2 - (int)Math.Ceiling((double)sizeF.Height));
                // Offset of btCAD when centred in panel_CADLay; subtracting it turns the
                // panel-relative mouse position into btCAD pixels. Example: a panel of 800x600
                // with btCAD at 600x400 gives (100, 100).
                Point point2 = new Point((this.panel_CADLay.Width - this.btCAD.Width) / 2, (this.panel_CADLay.Height - this.btCAD.Height) / 2);
                // Inclusive test against a square centred on the mapped point, with half-width
                // rectWidth / 2 in integer division. With rectWidth 10 and point (500, 600), any x
                // from 495 to 505 with y from 595 to 605 hits.
                if (MouseLoc.X - point2.X >= point.X - this.rectWidth / 2 && MouseLoc.X - point2.X <= point.X + this.rectWidth / 2 && MouseLoc.Y - point2.Y >= point.Y - this.rectWidth / 2 && MouseLoc.Y - point2.Y <= point.Y + this.rectWidth / 2)
                {
                    SelectedLamp = BlockLamp[i];
                    return true;
                }
                // The label box uses the measured text size rounded up to whole pixels, and it is
                // tested only after the icon square has missed.
                if (IncludeTextArea && MouseLoc.X - point2.X >= pt.X && MouseLoc.X - point2.X <= pt.X + (int)Math.Ceiling((double)sizeF.Width) && MouseLoc.Y - point2.Y >= pt.Y && MouseLoc.Y - point2.Y <= pt.Y + (int)Math.Ceiling((double)sizeF.Height))
                {
                    SelectedLamp = BlockLamp[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same search as isSelectedLamp, run over BlockLineLamp, with the same mapping, label
        /// layout and first-match rule.
        /// </summary>
        private bool isSelectedLineLamp(Point MouseLoc, bool IncludeTextArea, out Form_CAD.BLOCK_LINE_LAMP_STRUCT SelectedLineLamp)
        {
            SelectedLineLamp = default(Form_CAD.BLOCK_LINE_LAMP_STRUCT);
            for (int i = 0; i < BlockLineLamp.Count; i++)
            {
                decimal x = (decimal)this.BlockSize.location.X;
                decimal y = (decimal)this.BlockSize.location.Y;
                // Same location-to-pixel mapping as for lamps, taken from this line lamp's
                // location.
                Point point = new Point((int)Math.Round(unchecked((decimal)BlockLineLamp[i].location.X * 1m * (decimal)this.imageFiledeletetransSize.Width) / (this.imageScale * x) - (decimal)this.imageStart.X, 0, MidpointRounding.ToEven), (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockLineLamp[i].location.Y * 1m * (decimal)this.imageFiledeletetransSize.Height / (this.imageScale * y) - (decimal)this.imageStart.Y, 0, MidpointRounding.ToEven));
                Bitmap image = new Bitmap(100, 100);
                Graphics graphics = Graphics.FromImage(image);
                string text = BlockLineLamp[i].type + "\n" + BlockLineLamp[i].add;
                SizeF sizeF = graphics.MeasureString(text, this.Font);
                Point pt = new Point(point.X - this.rectWidth / 2, point.Y - this.rectWidth / 2 - (int)Math.Ceiling((double)sizeF.Height));
                Point point2 = new Point((this.panel_CADLay.Width - this.btCAD.Width) / 2, (this.panel_CADLay.Height - this.btCAD.Height) / 2);
                if (MouseLoc.X - point2.X >= point.X - this.rectWidth / 2 && MouseLoc.X - point2.X <= point.X + this.rectWidth / 2 && MouseLoc.Y - point2.Y >= point.Y - this.rectWidth / 2 && MouseLoc.Y - point2.Y <= point.Y + this.rectWidth / 2)
                {
                    SelectedLineLamp = BlockLineLamp[i];
                    return true;
                }
                if (IncludeTextArea && MouseLoc.X - point2.X >= pt.X && MouseLoc.X - point2.X <= pt.X + (int)Math.Ceiling((double)sizeF.Width) && MouseLoc.Y - point2.Y >= pt.Y && MouseLoc.Y - point2.Y <= pt.Y + (int)Math.Ceiling((double)sizeF.Height))
                {
                    SelectedLineLamp = BlockLineLamp[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same search over BlockCurtain; SelectedCurtain stays default on a miss.
        /// </summary>
        private bool isSelectedCurtain(Point MouseLoc, bool IncludeTextArea, out Form_CAD.BLOCK_CURTAIN_STRUCT SelectedCurtain)
        {
            SelectedCurtain = default(Form_CAD.BLOCK_CURTAIN_STRUCT);
            for (int i = 0; i < this.BlockCurtain.Count; i++)
            {
                decimal x = (decimal)this.BlockSize.location.X;
                decimal y = (decimal)this.BlockSize.location.Y;
                Point point = new Point((int)Math.Round(unchecked((decimal)BlockCurtain[i].location.X * 1m * (decimal)this.imageFiledeletetransSize.Width) / (this.imageScale * x) - (decimal)this.imageStart.X, 0, MidpointRounding.ToEven), (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockCurtain[i].location.Y * 1m * (decimal)this.imageFiledeletetransSize.Height / (this.imageScale * y) - (decimal)this.imageStart.Y, 0, MidpointRounding.ToEven));
                Bitmap image = new Bitmap(100, 100);
                Graphics graphics = Graphics.FromImage(image);
                string text = BlockCurtain[i].type + "\n" + BlockCurtain[i].add;
                SizeF sizeF = graphics.MeasureString(text, this.Font);
                Point pt = new Point(point.X - this.rectWidth / 2, point.Y - this.rectWidth / 2 - (int)Math.Ceiling((double)sizeF.Height));
                Point point2 = new Point((this.panel_CADLay.Width - this.btCAD.Width) / 2, (this.panel_CADLay.Height - this.btCAD.Height) / 2);
                if (MouseLoc.X - point2.X >= point.X - this.rectWidth / 2 && MouseLoc.X - point2.X <= point.X + this.rectWidth / 2 && MouseLoc.Y - point2.Y >= point.Y - this.rectWidth / 2 && MouseLoc.Y - point2.Y <= point.Y + this.rectWidth / 2)
                {
                    SelectedCurtain = BlockCurtain[i];
                    return true;
                }
                if (IncludeTextArea && MouseLoc.X - point2.X >= pt.X && MouseLoc.X - point2.X <= pt.X + (int)Math.Ceiling((double)sizeF.Width) && MouseLoc.Y - point2.Y >= pt.Y && MouseLoc.Y - point2.Y <= pt.Y + (int)Math.Ceiling((double)sizeF.Height))
                {
                    SelectedCurtain = BlockCurtain[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same search over BlockFan, with the same first-match rule.
        /// </summary>
        private bool isSelectedFan(Point MouseLoc, bool IncludeTextArea, out Form_CAD.BLOCK_FAN_STRUCT SelectedFan)
        {
            SelectedFan = default(Form_CAD.BLOCK_FAN_STRUCT);
            for (int i = 0; i < BlockFan.Count; i++)
            {
                decimal x = (decimal)this.BlockSize.location.X;
                decimal y = (decimal)this.BlockSize.location.Y;
                Point point = new Point((int)Math.Round(unchecked((decimal)BlockFan[i].location.X * 1m * (decimal)this.imageFiledeletetransSize.Width) / (this.imageScale * x) - (decimal)this.imageStart.X, 0, MidpointRounding.ToEven), (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockFan[i].location.Y * 1m * (decimal)this.imageFiledeletetransSize.Height / (this.imageScale * y) - (decimal)this.imageStart.Y, 0, MidpointRounding.ToEven));
                Bitmap image = new Bitmap(100, 100);
                Graphics graphics = Graphics.FromImage(image);
                string text = BlockFan[i].type + "\n" + BlockFan[i].add;
                SizeF sizeF = graphics.MeasureString(text, this.Font);
                Point pt = new Point(point.X - this.rectWidth / 2, point.Y - this.rectWidth / 2 - (int)Math.Ceiling((double)sizeF.Height));
                Point point2 = new Point((this.panel_CADLay.Width - this.btCAD.Width) / 2, (this.panel_CADLay.Height - this.btCAD.Height) / 2);
                if (MouseLoc.X - point2.X >= point.X - this.rectWidth / 2 && MouseLoc.X - point2.X <= point.X + this.rectWidth / 2 && MouseLoc.Y - point2.Y >= point.Y - this.rectWidth / 2 && MouseLoc.Y - point2.Y <= point.Y + this.rectWidth / 2)
                {
                    SelectedFan = BlockFan[i];
                    return true;
                }
                if (IncludeTextArea && MouseLoc.X - point2.X >= pt.X && MouseLoc.X - point2.X <= pt.X + (int)Math.Ceiling((double)sizeF.Width) && MouseLoc.Y - point2.Y >= pt.Y && MouseLoc.Y - point2.Y <= pt.Y + (int)Math.Ceiling((double)sizeF.Height))
                {
                    SelectedFan = BlockFan[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hit-tests panel groups at their CADlocation, sized from the group image instead of
        /// rectWidth, with no label area. With move set, the rectangle grows by 10 pixels on every
        /// side, so a 40x40 image becomes a 60x60 target larger than the drawn image.
        /// </summary>
        private bool isSelectedButtonGroup(Point MouseLoc, out Form_CAD.BLOCK_BUTTONGROUP_STRUCT SelectedGroup, bool move)
        {
            SelectedGroup = default(Form_CAD.BLOCK_BUTTONGROUP_STRUCT);
            for (int i = 0; i < BlockButtonGroup.Count; i++)
            {
                decimal x = (decimal)this.BlockSize.location.X;
                decimal y = (decimal)this.BlockSize.location.Y;
                // Same mapping as the device tests, taken from CADlocation.
                Point point = new Point((int)Math.Round(unchecked((decimal)this.BlockButtonGroup[i].CADlocation.X * 1m * (decimal)this.imageFiledeletetransSize.Width) / (this.imageScale * x) - (decimal)this.imageStart.X, 0, MidpointRounding.ToEven), (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockButtonGroup[i].CADlocation.Y * 1m * (decimal)this.imageFiledeletetransSize.Height / (this.imageScale * y) - (decimal)this.imageStart.Y, 0, MidpointRounding.ToEven));
                Point point2 = new Point((this.panel_CADLay.Width - this.btCAD.Width) / 2, (this.panel_CADLay.Height - this.btCAD.Height) / 2);
                Rectangle rect = default(Rectangle);
                // Width and height come from the groupImageCAD entry chosen by getLampImageSize,
                // so the hit area follows the current image size.
                rect.Size = this.groupImageCAD[this.getLampImageSize()].Size;
                if (move)
                {
                    rect = new Rectangle(point.X - rect.Width / 2 - 10, point.Y - rect.Height / 2 - 10, rect.Width + 20, rect.Height + 20);
                }
                else
                {
                    rect.Location = new Point(point.X - rect.Width / 2, point.Y - rect.Height / 2);
                }
                // Rectangle.Contains includes the left and top edges but excludes the right and
                // bottom ones, unlike the inclusive device tests.
                if (rect.Contains(new Point(MouseLoc.X - point2.X, MouseLoc.Y - point2.Y)))
                {
                    SelectedGroup = BlockButtonGroup[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Any language value other than exactly "Chinese" gives English captions. The properties
        /// menu item shows either a display caption or a hide caption, so its current text is
        /// matched in the other language and replaced with the same meaning. A caption that matches
        /// neither is left as it is.
        /// </summary>
        public void SetLanguage()
        {
            if (Parameter.language.Equals("Chinese"))
            {
                this.label1.Text = "背景色：";
                this.项目ToolStripMenuItem.Text = "项目";
                this.打开ToolStripMenuItem.Text = "打开";
                this.设置ToolStripMenuItem.Text = "设置";
                if (this.显示灯具属性ToolStripMenuItem.Text.Equals("Display properties"))
                {
                    this.显示灯具属性ToolStripMenuItem.Text = "显示灯具属性";
                }
                else if (this.显示灯具属性ToolStripMenuItem.Text.Equals("Hidden properties"))
                {
                    this.显示灯具属性ToolStripMenuItem.Text = "隐藏灯具属性";
                }
                this.checkBox_Type.Text = "类型";
                this.checkBox_Address.Text = "地址";
                this.checkBox_Name.Text = "名称";
                this.checkBox_Level.Text = "功率等级";
                this.checkBox_ColourTemperature.Text = "色温";
                this.checkBox_Error.Text = "故障";
                this.tabPage1.Text = "视图";
            }
            else
            {
                this.label1.Text = "Background：";
                this.项目ToolStripMenuItem.Text = "Project";
                this.打开ToolStripMenuItem.Text = "Open";
                this.设置ToolStripMenuItem.Text = "Set";
                if (this.显示灯具属性ToolStripMenuItem.Text.Equals("显示灯具属性"))
                {
                    this.显示灯具属性ToolStripMenuItem.Text = "Display properties";
                }
                else if (this.显示灯具属性ToolStripMenuItem.Text.Equals("隐藏灯具属性"))
                {
                    this.显示灯具属性ToolStripMenuItem.Text = "Hidden properties";
                }
                this.checkBox_Type.Text = "Type";
                this.checkBox_Address.Text = "Address";
                this.checkBox_Name.Text = "Name";
                this.checkBox_Level.Text = "Brightness";
                this.checkBox_ColourTemperature.Text = "Color temperature";
                this.checkBox_Error.Text = "Error";
                this.tabPage1.Text = "Graphic";
            }
        }

        /// <summary>
        /// Registers a new loose button for the device at address; the index and the "A"-prefixed
        /// add label both come from the address. For example, address 5 gives add "A5", image key
        /// "button5.png" and list item key "button5". button1_Click later strips "button" from the
        /// item key to find the struct, so these keys must stay in step with index. The list item
        /// has empty text, so only its image shows.
        /// </summary>
        public void AddButton(int address)
        {
            Form_CAD.BLOCK_BUTTON_STRUCT bLOCK_BUTTON_STRUCT = default(Form_CAD.BLOCK_BUTTON_STRUCT);
            // daliMC must hold an entry at address; the button name is copied from it.
            bLOCK_BUTTON_STRUCT.name = Parameter.daliParameter.daliMC[address].NAME;
            bLOCK_BUTTON_STRUCT.add = "A" + address;
            bLOCK_BUTTON_STRUCT.index = address;
            // Device type 129 is drawn as a circle and every other type as a rectangle.
            bLOCK_BUTTON_STRUCT.buttonType = ((Parameter.daliParameter.daliMC[address].DEVICE_TYPE == 129) ? Form_CAD.ButtonType.Circle : Form_CAD.ButtonType.Rect);
            bLOCK_BUTTON_STRUCT.CADLocation = new Point(0, 0);
            bLOCK_BUTTON_STRUCT.GroupLocation = new Point(0, 0);
            bLOCK_BUTTON_STRUCT.state = Form_CAD.ButtonState.NONE;
            Bitmap bitmap = this.getButtonImage(bLOCK_BUTTON_STRUCT.name, bLOCK_BUTTON_STRUCT.add, bLOCK_BUTTON_STRUCT.state, bLOCK_BUTTON_STRUCT.buttonType, this.buttonSize);
            this.imageList_buttonImage.Images.Add("button" + bLOCK_BUTTON_STRUCT.index + ".png", bitmap);
            this.BlockButton.Add(bLOCK_BUTTON_STRUCT);
            this.listView_buttonPanel.Items.Add("button" + bLOCK_BUTTON_STRUCT.index, string.Empty, "button" + bLOCK_BUTTON_STRUCT.index + ".png");
        }

        /// <summary>
        /// Draws one button face on a white bitmap of buttonSize: an outline and the address text,
        /// both in the colour chosen from state.
        /// </summary>
        private Bitmap getButtonImage(string text, string ADD, Form_CAD.ButtonState state, Form_CAD.ButtonType type, Size buttonSize)
        {
            Bitmap bitmap = new Bitmap(buttonSize.Width, buttonSize.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            Color color = Color.White;
            Size size = Form_CAD.fonttosize(" " + ADD + " ", 8, this.Font);
            Form_CAD.ButtonState buttonState = state;
            // SYSCAD uses SysCADColor, SYS uses SysColor, CAD uses CADColor and NONE uses
            // NoneColor; any other state value stays white, which can't be seen on the white
            // background.
            if (buttonState != Form_CAD.ButtonState.SYSCAD)
            {
                if (buttonState == Form_CAD.ButtonState.SYS)
                {
                    color = this.SysColor;
                }
                else if (buttonState == Form_CAD.ButtonState.CAD)
                {
                    color = this.CADColor;
                }
                else if (buttonState == Form_CAD.ButtonState.NONE)
                {
                    color = this.NoneColor;
                }
            }
            else
            {
                color = this.SysCADColor;
            }
            graphics.Clear(Color.White);
            // The outline is inset by half the pen width because a stroke is centred on its path,
            // which keeps the whole line inside the bitmap. With penWidth 2 on a 40x40 bitmap the
            // shape's bounds are (1, 1, 38, 38).
            if (type == Form_CAD.ButtonType.Circle)
            {
                graphics.DrawEllipse(new Pen(color, (float)this.penWidth), new Rectangle(this.penWidth / 2, this.penWidth / 2, bitmap.Width - this.penWidth, bitmap.Height - this.penWidth));
            }
            else
            {
                graphics.DrawRectangle(new Pen(color, (float)this.penWidth), new Rectangle(this.penWidth / 2, this.penWidth / 2, bitmap.Width - this.penWidth, bitmap.Height - this.penWidth));
            }
            // The text is centred using the size fonttosize measures for the address with a space
            // on each side at size 8.
            graphics.DrawString(" " + ADD, this.Font, new SolidBrush(color), new RectangleF((float)((bitmap.Width - size.Width) / 2), (float)((bitmap.Height - size.Height) / 2), (float)size.Width, (float)size.Height));
            graphics.Save();
            // Only the Graphics is released here; the bitmap is returned for the caller to store.
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Measures text in ft's family, style and unit at size Fontheight, and counts trailing
        /// spaces because MeasureTrailingSpaces is set. SizeF.ToSize truncates fractions, so
        /// 23.7x12.9 becomes 23x12. The 272x480 bitmap only provides a Graphics.
        /// </summary>
        private static Size fonttosize(string text, int Fontheight, Font ft)
        {
            Bitmap bitmap = new Bitmap(272, 480);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            StringFormat stringFormat = new StringFormat(StringFormatFlags.NoClip);
            stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Near;
            SizeF sizeF = graphics.MeasureString(text, new Font(ft.FontFamily, (float)Fontheight, ft.Style, ft.Unit), new PointF(0f, 0f), stringFormat);
            return sizeF.ToSize();
        }

        /// <summary>
        /// Merges the selected loose buttons and groups into one new group. The steps run in order:
        /// check counts, collect structs, build and lay out the new group, draw its images, then
        /// remove the merged entries from BlockButton, BlockButtonGroup, the image lists and the
        /// list views before adding the new group. Every early return happens before any list is
        /// changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<Form_CAD.BLOCK_BUTTONGROUP_STRUCT> list = new List<Form_CAD.BLOCK_BUTTONGROUP_STRUCT>();
            List<Form_CAD.BLOCK_BUTTON_STRUCT> list2 = new List<Form_CAD.BLOCK_BUTTON_STRUCT>();
            Form_CAD.BLOCK_BUTTONGROUP_STRUCT item = default(Form_CAD.BLOCK_BUTTONGROUP_STRUCT);
            int i;
            Bitmap Image = new Bitmap(this.groupSize.Width, this.groupSize.Height);
            Bitmap groupImage = new Bitmap(this.buttonSize.Width, this.buttonSize.Height);
            // Quick check before lookup: each selected group counts as at least two buttons, and
            // at least two items must be selected. For example, 3 buttons and 2 groups count as 7
            // here; the exact total is checked once the groups are read.
            if (this.listView_buttonPanel.SelectedItems.Count + this.listView_groupPanel.SelectedItems.Count * 2 > 16 || this.listView_buttonPanel.SelectedItems.Count + this.listView_groupPanel.SelectedItems.Count < 2)
            {
                MessageBox.Show("按键数量需不少于2个且不超过16个，请重新选择。", "出错！", MessageBoxButtons.OK);
                return;
            }
            for (i = 0; i < this.listView_buttonPanel.SelectedItems.Count; i++)
            {
                for (int index = 0; index < this.BlockButton.Count; index++)
                {
                    // The item key is "button" followed by the index. The first BlockButton with
                    // that index is taken, and an item with no match is skipped.
                    if (this.BlockButton[index].index == int.Parse(this.listView_buttonPanel.SelectedItems[i].Name.Replace("button", string.Empty)))
                    {
                        list2.Add(this.BlockButton[index]);
                        break;
                    }
                }
            }
            // i becomes the running button total: the loose buttons first, then each merged
            // group's button count.
            i = this.listView_buttonPanel.SelectedItems.Count;
            for (int a = 0; a < this.listView_groupPanel.SelectedItems.Count; a++)
            {
                for (int index2 = 0; index2 < this.BlockButtonGroup.Count; index2++)
                {
                    if (this.BlockButtonGroup[index2].index == int.Parse(this.listView_groupPanel.SelectedItems[a].Name.Replace("group", string.Empty)))
                    {
                        list.Add(this.BlockButtonGroup[index2]);
                        i += this.BlockButtonGroup[index2].button.Count;
                        break;
                    }
                }
            }
            // Hard limit of 16 buttons, one per grid slot below. For example, 10 buttons plus two
            // 4-button groups pass the first check at 14 but fail here at 18.
            if (i > 16)
            {
                MessageBox.Show("按键数量不应超过16个，请重新选择。", "出错！", MessageBoxButtons.OK);
                return;
            }
            item.button = new List<Form_CAD.BLOCK_BUTTON_STRUCT>();
            item.CADlocation = new Point(0, 0);
            item.state = Form_CAD.ButtonState.NONE;
            // The index is chosen while the merged groups are still in BlockButtonGroup, so their
            // indices still count as taken.
            item.index = this.getAddButtonNameIndex(false);
            item.name = "P" + item.index;
            // b is set when any merged group has CAD or SYSCAD state; the user must then confirm,
            // and Cancel returns before anything changes.
            bool b = false;
            for (int list3 = 0; list3 < list.Count; list3++)
            {
                if (list[list3].state == Form_CAD.ButtonState.CAD || list[list3].state == Form_CAD.ButtonState.SYSCAD)
                {
                    b = true;
                }
                // Buttons from merged groups come first in the new group, followed by the loose
                // buttons added after the prompt.
                item.button.AddRange(list[list3].button);
            }
            if (b && MessageBox.Show("组合已放置于布灯图的面板将导致该面板移出布灯图。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            item.button.AddRange(list2);
            // Grid slots four to a row on a 40-pixel pitch: button k goes to (40*(k%4), 40*(k/4)),
            // so the sixth button, k=5, lands at (40, 40).
            Point[] array = new Point[]
			{
				new Point(0, 0),
				new Point(40, 0),
				new Point(80, 0),
				new Point(120, 0),
				new Point(0, 40),
				new Point(40, 40),
				new Point(80, 40),
				new Point(120, 40),
				new Point(0, 80),
				new Point(40, 80),
				new Point(80, 80),
				new Point(120, 80),
				new Point(0, 120),
				new Point(40, 120),
				new Point(80, 120),
				new Point(120, 120)
			};
            // A List<T> indexer returns a copy of a struct, so each button is taken out, changed
            // and put back at the same position. CAD drops to NONE and SYSCAD to SYS, which clears
            // the CAD part of each state while keeping SYS.
            for (int list3 = 0; list3 < item.button.Count; list3++)
            {
                Form_CAD.BLOCK_BUTTON_STRUCT value = item.button[list3];
                item.button.RemoveAt(list3);
                value.GroupLocation = array[list3];
                if (value.state == Form_CAD.ButtonState.CAD)
                {
                    value.state = Form_CAD.ButtonState.NONE;
                }
                else if (value.state == Form_CAD.ButtonState.SYSCAD)
                {
                    value.state = Form_CAD.ButtonState.SYS;
                }
                item.button.Insert(list3, value);
            }
            // Both images are drawn after positions and states are final, so they show the new
            // layout.
            Image = this.getGroupImageDetail(item);
            groupImage = this.getGroupImage(item);
            // List.Remove deletes the first element equal to the collected struct. The list view
            // and image list keys use the same "button"/"group" plus index forms under which they
            // were added.
            for (int list3 = 0; list3 < list2.Count; list3++)
            {
                this.BlockButton.Remove(list2[list3]);
                this.listView_buttonPanel.Items.RemoveByKey("button" + list2[list3].index);
                this.imageList_buttonImage.Images.RemoveByKey("button" + list2[list3].index + ".png");
            }
            for (int list3 = 0; list3 < list.Count; list3++)
            {
                this.BlockButtonGroup.Remove(list[list3]);
                this.listView_groupPanel.Items.RemoveByKey("group" + list[list3].index);
                this.imageList_groupImageDetail.Images.RemoveByKey("group" + list[list3].index + ".png");
                this.imageList_groupImage.Images.RemoveByKey("group" + list[list3].index + ".png");
            }
            // The new group goes in under key "group{index}" in the list view and in both image
            // lists, is shown with its "P" name, and is selected.
            this.BlockButtonGroup.Add(item);
            this.imageList_groupImageDetail.Images.Add("group" + item.index + ".png", Image);
            this.imageList_groupImage.Images.Add("group" + item.index + ".png", groupImage);
            this.listView_groupPanel.Items.Add("group" + item.index, item.name, "group" + item.index + ".png");
            this.listView_groupPanel.Items["group" + item.index].Selected = true;
        }

        /// <summary>
        /// Returns the lowest free index below the current count, or the count itself when every
        /// index from 0 to count-1 is taken; indices at or above the count are ignored. For groups,
        /// the count is BlockButtonGroup.Count: groups 0, 1, 3 give 2, groups 0, 1, 2 give 3, and
        /// groups 5, 7 give 0. For buttons, both the count and the used set include loose buttons
        /// and all buttons inside groups. A count over 640 returns -1.
        /// </summary>
        private int getAddButtonNameIndex(bool isButton)
        {
            int num = isButton ? this.BlockButton.Count : this.BlockButtonGroup.Count;
            int i;
            if (isButton)
            {
                for (i = 0; i < this.BlockButtonGroup.Count; i++)
                {
                    num += this.BlockButtonGroup[i].button.Count;
                }
            }
            if (num > 640)
            {
                return -1;
            }
            // num2 starts at num, which is the result when every slot is marked.
            int num2 = num;
            bool[] array = new bool[num];
            for (int j = 0; j < array.Length; j++)
            {
                array[j] = false;
            }
            if (isButton)
            {
                for (i = 0; i < this.BlockButton.Count; i++)
                {
                    if (this.BlockButton[i].index < array.Length)
                    {
                        array[this.BlockButton[i].index] = true;
                    }
                }
                for (int groupIndex = 0; groupIndex < this.BlockButtonGroup.Count; groupIndex++)
                {
                    for (int buttonIndex = 0; buttonIndex < this.BlockButtonGroup[groupIndex].button.Count; buttonIndex++)
                    {
                        if (this.BlockButtonGroup[groupIndex].button[buttonIndex].index < array.Length)
                        {
                            array[this.BlockButtonGroup[groupIndex].button[buttonIndex].index] = true;
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < this.BlockButtonGroup.Count; i++)
                {
                    if (this.BlockButtonGroup[i].index < array.Length)
                    {
                        array[this.BlockButtonGroup[i].index] = true;
                    }
                }
            }
            for (int k = 0; k < array.Length; k++)
            {
                if (!array[k])
                {
                    num2 = k;
                    break;
                }
            }
            return num2;
        }

        /// <summary>
        /// Draws the detailed group picture on a groupSize bitmap: an outer frame coloured by the
        /// group state, plus one cell per button at its GroupLocation, each outlined and labelled
        /// in its own state colour. list[0] holds the frame and list[i] belongs to button i-1,
        /// which is why the drawing loop starts at 1.
        /// </summary>
        public Bitmap getGroupImageDetail(Form_CAD.BLOCK_BUTTONGROUP_STRUCT newButtonGroup)
        {
            List<Rectangle> list = new List<Rectangle>();
            // The frame and the cells are inset by half the pen width, as in getButtonImage, so
            // the strokes stay inside their areas.
            list.Add(new Rectangle(this.penWidth / 2, this.penWidth / 2, this.groupSize.Width - this.penWidth, this.groupSize.Height - this.penWidth));
            for (int i = 0; i < newButtonGroup.button.Count; i++)
            {
                list.Add(new Rectangle(newButtonGroup.button[i].GroupLocation.X + this.penWidth / 2, newButtonGroup.button[i].GroupLocation.Y + this.penWidth / 2, this.buttonSize.Width - this.penWidth, this.buttonSize.Height - this.penWidth));
            }
            Bitmap bitmap = new Bitmap(this.groupSize.Width, this.groupSize.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            Color color = Color.White;
            graphics.Clear(Color.White);
            Form_CAD.ButtonState buttonState = newButtonGroup.state;
            if (buttonState != Form_CAD.ButtonState.SYSCAD)
            {
                if (buttonState == Form_CAD.ButtonState.SYS)
                {
                    color = this.SysColor;
                }
                else if (buttonState == Form_CAD.ButtonState.CAD)
                {
                    color = this.CADColor;
                }
                else if (buttonState == Form_CAD.ButtonState.NONE)
                {
                    color = this.NoneColor;
                }
            }
            else
            {
                color = this.SysCADColor;
            }
            graphics.DrawRectangle(new Pen(color, (float)this.penWidth), list[0]);
            for (int i = 1; i < list.Count; i++)
            {
                // The label is the button's add text; it is measured with a trailing space at size
                // 9, and that size centres the text within the cell.
                string text = newButtonGroup.button[i - 1].add;
                Size size = Form_CAD.fonttosize(text + " ", 9, this.Font);
                Form_CAD.ButtonState buttonState2 = newButtonGroup.button[i - 1].state;
                if (buttonState2 != Form_CAD.ButtonState.SYSCAD)
                {
                    if (buttonState2 == Form_CAD.ButtonState.SYS)
                    {
                        color = this.SysColor;
                    }
                    else if (buttonState2 == Form_CAD.ButtonState.CAD)
                    {
                        color = this.CADColor;
                    }
                    else if (buttonState2 == Form_CAD.ButtonState.NONE)
                    {
                        color = this.NoneColor;
                    }
                }
                else
                {
                    color = this.SysCADColor;
                }
                // Circle buttons are drawn as ellipses in their cell and all others as rectangles,
                // matching getButtonImage.
                if (newButtonGroup.button[i - 1].buttonType == Form_CAD.ButtonType.Circle)
                {
                    graphics.DrawEllipse(new Pen(color, (float)this.penWidth), list[i]);
                }
                else
                {
                    graphics.DrawRectangle(new Pen(color, (float)this.penWidth), list[i]);
                }
                graphics.DrawString(text, this.Font, new SolidBrush(color), new RectangleF((float)list[i].X + (float)((list[i].Width - size.Width) / 2), (float)(list[i].Y + (list[i].Height - size.Height) / 2), (float)size.Width, (float)size.Height));
            }
            graphics.Save();
            graphics.Dispose();
            return bitmap;
        }
    }
}
