/*
 * Manages button-panel groups in the CAD form: it draws their thumbnails, splits them back into
 * single buttons, places them on the CAD drawing by drag and drop, edits button positions inside a
 * group, and draws lamp, fan and curtain state symbols. The handlers share the form's
 * BlockButtonGroup and BlockButton lists and the image lists, whose keys follow "group{index}.png"
 * and "button{index}.png". A list view item's Name is "group{index}", so handlers find a group by
 * stripping "group" and parsing the rest. After a group's state or layout changes, its images are
 * removed and added again under the same key so both list views show the new bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.Serialization;
namespace DaliSystem
{
    public partial class Form_CAD : Form
    {
        /// <summary>
        /// 载入CAD图；加载面板及面板上的按键布局；添加组，实现组拆分合并； 
        /// 添加组、布灯图； 单个按下面板、组可显示布灯状态
        /// 面板、组、灯可修改属性； 
        /// </summary>
        #region 绘图与界面相关
        public Bitmap getGroupImage(BLOCK_BUTTONGROUP_STRUCT newButtonGroup) 
        {
            // Rectangle 0 is the panel frame. Each later rectangle is one button, scaled by
            // buttonSize.Width / groupSize.Width; X and Y both use the width ratio, so the scale
            // is uniform. Multiplying before dividing keeps integer precision. Example: buttonSize
            // 64x64, groupSize width 256, button at (128, 64) gives (32, 16) with sides 64*64/256
            // - 1 = 15. The -1 keeps each outline inside the bitmap.
            List<Rectangle> BoardRectangle = new List<Rectangle>();//按键面板的框

            BoardRectangle.Add(new Rectangle(0, 0, buttonSize.Width - 1, buttonSize.Height - 1));//按键面板的框

            for (int i = 0; i < newButtonGroup.button.Count; i++) 
            {
                BoardRectangle.Add(new Rectangle(newButtonGroup.button[i].GroupLocation.X * buttonSize.Width / groupSize.Width, newButtonGroup.button[i].GroupLocation.Y * buttonSize.Width / groupSize.Width, buttonSize.Width * buttonSize.Width / groupSize.Width - 1, buttonSize.Height * buttonSize.Width / groupSize.Width - 1));

            }

            Bitmap bmp = new Bitmap(buttonSize.Width, buttonSize.Height);
            Graphics g = Graphics.FromImage(bmp);
            Color penColour = Color.White;
            g.Clear(Color.White);
            // The group's placement state sets the frame colour. A state not listed leaves the pen
            // White, the same as the background.
            switch (newButtonGroup.state)
            {
                case ButtonState.SYSCAD:
                    penColour = SysCADColor;
                    break;
                case ButtonState.SYS:
                    penColour = SysColor;
                    break;
                case ButtonState.CAD:
                    penColour = CADColor;
                    break;
                case ButtonState.NONE:
                    penColour = NoneColor;
                    break;
            }
            g.DrawRectangle(new Pen(penColour, penWidth), BoardRectangle[0]);

            // Rectangle i belongs to button[i-1], because index 0 is the frame. Circle buttons are
            // filled as ellipses and the others as rectangles.
            for (int i = 1; i < BoardRectangle.Count; i++) 
            {
                switch (newButtonGroup.button[i-1].state)
                {
                    case ButtonState.SYSCAD:
                        penColour = SysCADColor;
                        break;
                    case ButtonState.SYS:
                        penColour = SysColor;
                        break;
                    case ButtonState.CAD:
                        penColour = CADColor;
                        break;
                    case ButtonState.NONE:
                        penColour = NoneColor;
                        break;
                }

                if (newButtonGroup.button[i-1].buttonType == Form_CAD.ButtonType.Circle) 
                {
                    g.FillEllipse(new SolidBrush(penColour), BoardRectangle[i]);
                }
                else 
                {
                    g.FillRectangle(new SolidBrush(penColour), BoardRectangle[i]);
                }
            }
            g.Save();
            g.Dispose();
            return bmp;
        }
        private void button2_Click(object sender, EventArgs e) 
        {
            // Splits every selected group back into loose buttons. Matches are collected first and
            // nothing is changed until the user confirms, so Cancel leaves the lists and images as
            // they were.
            List<BLOCK_BUTTONGROUP_STRUCT> removeGroup = new List<BLOCK_BUTTONGROUP_STRUCT>();
            List<String> removeGroupName = new List<string>();
            List<BLOCK_BUTTON_STRUCT> removebutton = new List<BLOCK_BUTTON_STRUCT>();
            bool IsInCAD = false;//检查选中项目是否在CAD里
            for (int i = 0; i < this.listView_groupPanel.SelectedItems.Count; i++) 
            {
                int j = 0;
                while (j < BlockButtonGroup.Count) 
                {
                    // int.Parse needs the item Name to be "group" followed by a number.
                    if (BlockButtonGroup[j].index == int.Parse(listView_groupPanel.SelectedItems[i].Name.Replace("group", string.Empty))) 
                    {
                        if (BlockButtonGroup[j].state == ButtonState.CAD || BlockButtonGroup[j].state == ButtonState.SYSCAD)
                        {
                            IsInCAD = true;
                        }
                        removeGroup.Add(BlockButtonGroup[j]);
                        removebutton.AddRange(BlockButtonGroup[j].button);
                        break;
                    }
                    j++;
                }
                // The item name is queued even when no group matched, so the list item is still
                // removed.
                removeGroupName.Add(listView_groupPanel.SelectedItems[i].Name);
            }
            // The prompt appears only when at least one selected group is placed on the drawing
            // (CAD or SYSCAD).
            if (IsInCAD && MessageBox.Show("选中的面板已置于布灯图中，拆分会先从布灯图中移出该面板", "提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) 
            {
                return;
            }
            for (int i = 0; i < removeGroup.Count; i++)
            {
                BlockButtonGroup.Remove(removeGroup[i]);
                // Both image lists hold a bitmap per group under the same key, so both must be
                // cleared.
                imageList_groupImageDetail.Images.RemoveByKey("group" + removeGroup[i].index + ".png");
                imageList_groupImage.Images.RemoveByKey("group" + removeGroup[i].index + ".png");
            }
            for (int i = 0; i < removeGroupName.Count; i++)
            {
                listView_groupPanel.Items.RemoveByKey(removeGroupName[i]);
            }
            // Loose buttons lose their drawing placement: CAD becomes NONE and SYSCAD becomes SYS,
            // while SYS and NONE stay as they are. The updated element is put back at index i so
            // the order matches the groups' button order.
            for (int i = 0; i < removebutton.Count; i++)
            {
                BLOCK_BUTTON_STRUCT temp = removebutton[i];
                if (temp.state == ButtonState.CAD)
                {
                    temp.state = ButtonState.NONE;
                }
                else if (temp.state == ButtonState.SYSCAD)
                {
                    temp.state = ButtonState.SYS;
                }
                removebutton.RemoveAt(i);
                removebutton.Insert(i, temp);
            }
            // Each returned button gets a new image and a list item under "button{index}", with
            // the item's image key pointing at that bitmap.
            BlockButton.AddRange(removebutton);

            for (int i = 0; i < removebutton.Count; i++) 
            {
                Bitmap bmp = getButtonImage(removebutton[i].name, removebutton[i].add, removebutton[i].state, removebutton[i].buttonType, buttonSize);
                this.imageList_buttonImage.Images.Add("button" + removebutton[i].index + ".png", bmp);
                this.listView_buttonPanel.Items.Add("button" + removebutton[i].index, string.Empty, "button" + removebutton[i].index + ".png");
            }
        }
        private void listView_buttonPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A plain left click, with neither Ctrl alone nor Shift alone held, clears the
                // group list's selection so only one list has a selection. Ctrl+Shift together is
                // neither value and counts as plain.
                if (ModifierKeys != Keys.Control && ModifierKeys != Keys.Shift) 
                {
                    while (listView_groupPanel.SelectedItems.Count > 0) 
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }               
                }
            }
        }
        private void listView_groupPanel_ItemDrag(object sender, ItemDragEventArgs e)
        {
           // The ListViewItem itself is the drag payload, and panel_CADLay_DragDrop reads it back
           // by type.
           this.DoDragDrop(e.Item, DragDropEffects.Copy);
        }
        private void listView_groupPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (ModifierKeys != Keys.Control && ModifierKeys != Keys.Shift)
                {
                    while (listView_buttonPanel.SelectedItems.Count > 0)
                    {
                        listView_buttonPanel.SelectedItems[0].Selected = false;
                    }
                }
            }
        }
        private void listView_groupPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selected group is shown in the detail list. The rebuild is skipped when
            // that group is already shown there, judged by comparing item Names.
            if (listView_groupPanel.SelectedItems.Count > 0) 
            {
                if (this.listView_groupDetail.Items.Count == 0 || listView_groupPanel.SelectedItems[0].Name != this.listView_groupDetail.Items[0].Name)
                {
                    this.listView_groupDetail.Items.Clear();
                    this.listView_groupDetail.Items.Add(listView_groupPanel.SelectedItems[0].Name, listView_groupPanel.SelectedItems[0].Text, listView_groupPanel.SelectedItems[0].Name + ".png");
                    for (int i = 0; i < BlockButtonGroup.Count; i++) 
                    {
                        if (BlockButtonGroup[i].index == int.Parse(listView_groupPanel.SelectedItems[0].Name.Replace("group", string.Empty))) 
                        {
                            // Sets the current selection to this group and redraws the lamps to
                            // reflect it.
                            selectButtonGroup = BlockButtonGroup[i];
                            selectedDevice = SelectedDeviceStype.group;
                            RefressLamp();
                            break;
                        }
                    }
                }
            }
            else 
            {
                this.listView_groupDetail.Items.Clear();
                // When the selection empties, the device selection is reset only if it was a
                // group, so a selection of another kind is kept.
                if (selectedDevice == SelectedDeviceStype.group) 
                {
                    selectedDevice = SelectedDeviceStype.none;
                    RefressLamp();
                }

            }
        }
        private void panel_CADLay_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem item = null;
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                for (int i = 0; i < BlockButtonGroup.Count; i++) 
                {
                    if (BlockButtonGroup[i].index == int.Parse(item.Name.Replace("group", string.Empty)))
                    {
                        BLOCK_BUTTONGROUP_STRUCT button = BlockButtonGroup[i];

                        // The X and Y of BlockSize.location serve as the drawing's full width and
                        // height in drawing units.
                        decimal  pwidth = (decimal)BlockSize.location.X;
                        decimal  pheight = (decimal)BlockSize.location.Y;

                        // The CAD image btCAD is centred in the panel, and this is its top-left
                        // corner in panel coordinates.
                        Point cadImagelc = new Point((panel_CADLay.Width - btCAD.Width) / 2, (panel_CADLay.Height - btCAD.Height) / 2);
                        // Drag event coordinates are screen-based, so the panel's screen origin is
                        // subtracted to get panel-client coordinates.
                        Point ptsp = new Point(e.X - this.panel_CADLay.PointToScreen(new Point(0, 0)).X, e.Y - this.panel_CADLay.PointToScreen(new Point(0, 0)).Y);
                        Point offset;
                        // The drop must lie strictly inside the CAD image, otherwise the handler
                        // returns before changing anything.
                        if (ptsp.X > cadImagelc.X && ptsp.X < cadImagelc.X + btCAD.Width && ptsp.Y > cadImagelc.Y && ptsp.Y < cadImagelc.Y + btCAD.Height)
                        {
                            offset = new Point(ptsp.X - cadImagelc.X, ptsp.Y - cadImagelc.Y);
                            // Converts the image pixel to drawing units and flips Y so it grows
                            // upward: X = (offset.X + imageStart.X) * imageScale * pwidth /
                            // imageWidth, and Y = (imageHeight / imageScale - offset.Y -
                            // imageStart.Y) * imageScale * pheight / imageHeight. Example with
                            // image 1000x800, scale 1, drawing 5000x4000, imageStart 0 and offset
                            // (100, 200): X = 500 and Y = 600 * 4000 / 800 = 3000. Using decimal
                            // with Math.Round avoids float drift.
                            button.CADlocation = new Point((int)Math.Round((decimal)(offset.X + imageStart.X) * (imageScale * pwidth) / (decimal)imageFiledeletetransSize.Width), (int)Math.Round((((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)offset.Y - (decimal)imageStart.Y) * (imageScale * pheight) / (decimal)imageFiledeletetransSize.Height)));
                        }
                        else 
                        {
                            return;
                        }

                        // A group that is already placed needs confirmation and keeps its state.
                        // Otherwise NONE becomes CAD and SYS becomes SYSCAD.
                        if (button.state == ButtonState.CAD || button.state == ButtonState.SYSCAD)
                        {
                            if (MessageBox.Show("该按键面板已在图中标识，重新标识将清除原有位置信息。", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                            {
                                return;
                            }
                        }
                        else if (button.state == ButtonState.NONE)
                        {
                            button.state = ButtonState.CAD;
                        }
                        else if (button.state == ButtonState.SYS)
                        {
                            button.state = ButtonState.SYSCAD;
                        }
                        // Each button inside the group is promoted the same way and written back
                        // at its own index.
                        for (int j = 0; j < button.button.Count; j++) 
                        {
                            BLOCK_BUTTON_STRUCT temp1 = button.button[j];
                            if (temp1.state == ButtonState.SYS)
                            {
                                temp1.state = ButtonState.SYSCAD;
                            }
                            else if (temp1.state == ButtonState.NONE)
                            {
                                temp1.state = ButtonState.CAD;
                            }
                            button.button.RemoveAt(j);
                            button.button.Insert(j, temp1);
                        }
                        // The updated group replaces the old entry at the same position and
                        // becomes the selected group.
                        BlockButtonGroup.RemoveAt(i);
                        BlockButtonGroup.Insert(i, button);
                        selectButtonGroup = button;

                        // Both images are rebuilt under the item's existing key so the list views
                        // pick up the new placement colours.
                        imageList_groupImageDetail.Images.RemoveByKey(item.Name + ".png");
                        imageList_groupImageDetail.Images.Add(item.Name + ".png", getGroupImageDetail(button));
                        imageList_groupImage.Images.RemoveByKey(item.Name + ".png");
                        imageList_groupImage.Images.Add(item.Name + ".png", getGroupImage(button));

                        this.listView_groupPanel.Refresh();
                        this.listView_groupDetail.Refresh();
                        RefressLamp();
                        e.Effect = DragDropEffects.Copy; 
                        break;
                    }
                }
            }
        }
        private void panel_CADLay_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                ListViewItem item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                // Replace changes the name only if it contains "group", so the drag keeps its
                // effect for group items. Every other payload gets None.
                if (item.Name.Replace("group", string.Empty) != item.Name) 
                {
                    return;
                }
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void panel_CADLay_DragOver(object sender, DragEventArgs e)
        {
            // Allows every effect during the move. DragDrop then picks the group by matching the
            // parsed index.
            e.Effect = DragDropEffects.All;
        }

        public void SetCursor(Bitmap cursor, Point hotPoint)
        {
            // Builds a transparent canvas of size (2w - hotX, 2h - hotY) and draws the image
            // offset by (w - hotX, h - hotY), so the given hot point lands at (w, h). Example: a
            // 32x32 image with hot point (4, 4) gives a 60x60 canvas with the image at (28, 28)
            // and the hot point at (32, 32).
            int hotX = hotPoint.X;
            int hotY = hotPoint.Y;
            Bitmap myNewCursor = new Bitmap(cursor.Width * 2 - hotX, cursor.Height * 2 - hotY);
            Graphics g = Graphics.FromImage(myNewCursor);
            g.Clear(Color.FromArgb(0, 0, 0, 0));
            g.DrawImage(cursor, cursor.Width - hotX, cursor.Height - hotY, cursor.Width, cursor.Height);
            // The cursor is built from an icon handle, after which the graphics object and the
            // temporary bitmap are disposed.
            this.Cursor = new Cursor(myNewCursor.GetHicon());
            g.Dispose();
            myNewCursor.Dispose();
        }
        private void toolStripMenuItem_list_Click(object sender, EventArgs e)
        {
            // Opens the position editor for the first selected group. The menu is shown only when
            // exactly one group is selected (see listView_groupDetail_MouseClick), so
            // SelectedItems[0] exists.
            for (int i = 0; i < BlockButtonGroup.Count; i++) 
            {
                if (BlockButtonGroup[i].index == int.Parse(this.listView_groupPanel.SelectedItems[0].Name.Replace("group", string.Empty))) 
                {
                    // Names, positions inside the group and rendered images are passed as parallel
                    // arrays in button order.
                    string[] sname = new string[BlockButtonGroup[i].button.Count];
                    Point[] pt = new Point[sname.Length];
                    Bitmap[] bmp = new Bitmap[sname.Length];
                    
                    for (int j = 0; j < BlockButtonGroup[i].button.Count; j++)
                    {
                        sname[j] = BlockButtonGroup[i].button[j].name;
                        pt[j] = BlockButtonGroup[i].button[j].GroupLocation;
                        bmp[j] = getButtonImage(BlockButtonGroup[i].button[j].name, BlockButtonGroup[i].button[j].add, BlockButtonGroup[i].button[j].state, BlockButtonGroup[i].button[j].buttonType, buttonSize);
                    }
                    Form_buttonLoctionEditor g = new Form_buttonLoctionEditor(sname, pt, bmp, buttonSize);
                    if (g.ShowDialog() == DialogResult.OK) 
                    {
                        // On OK, the edited names and locations are read back by the same index j,
                        // so the dialog's arrays must keep the input order.
                        for (int j = 0; j < BlockButtonGroup[i].button.Count; j++) 
                        {
                            BLOCK_BUTTON_STRUCT temp = BlockButtonGroup[i].button[j];
                            temp.name = g.buttonName[j];
                            temp.GroupLocation = g.buttonLoc[j];
                            BlockButtonGroup[i].button.RemoveAt(j);
                            BlockButtonGroup[i].button.Insert(j, temp);
                        }
                        // Both group images are regenerated because button positions changed.
                        imageList_groupImageDetail.Images.RemoveByKey(listView_groupPanel.SelectedItems[0].Name + ".png");
                        imageList_groupImageDetail.Images.Add(listView_groupPanel.SelectedItems[0].Name + ".png", getGroupImageDetail(BlockButtonGroup[i]));
                        imageList_groupImage.Images.RemoveByKey(listView_groupPanel.SelectedItems[0].Name + ".png");
                        imageList_groupImage.Images.Add(listView_groupPanel.SelectedItems[0].Name + ".png", getGroupImage(BlockButtonGroup[i]));
                        this.listView_groupDetail.Refresh();
                        this.listView_groupPanel.Refresh();
                        break;
                    }
                    break;
                }
            }
        }
        private void listView_groupDetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) 
            {
                // Reordering works on one panel only. The menu opens with exactly one group
                // selected, stays hidden with none, and shows a message with several.
                if (this.listView_groupPanel.SelectedItems.Count == 1)
                {
                     this.contextMenuStrip_buttonlist.Show(this.listView_groupDetail, e.Location);   
                }
                else if(this.listView_groupPanel.SelectedItems.Count == 0)
                {
                    this.contextMenuStrip_buttonlist.Hide();
                }
                else if(this.listView_groupPanel.SelectedItems.Count > 1)
                {
                    this.contextMenuStrip_buttonlist.Hide();
                    MessageBox.Show("仅支持单个面板内的按键排序。");
                }
            }
        }

        private string getLampAttributes(string name,string type,string address,byte level,int colourtemperature,LampState state) 
        {
            // SELECTLAMPATTRIBUTES is a bit mask: 0x20 name, 0x02 address, 0x01 type, 0x04 level,
            // 0x08 colour temperature (only when above 0), and 0x10 failure or lost text. The
            // output order is fixed by these checks and not by bit value. Only the name has no
            // leading newline, so without 0x20 the text starts with "\n". Example: mask 0x26, name
            // "L1", address "5", level 128 gives "L1\n5\n128".
            string re = string.Empty;
            if ((SELECTLAMPATTRIBUTES & 0x20) == 0x20)
                re += name;
            if ((SELECTLAMPATTRIBUTES & 0x02) == 0x02)
                re += "\n" + address;
            if ((SELECTLAMPATTRIBUTES & 0x01) == 0x01)
                re += "\n" + type;
            if ((SELECTLAMPATTRIBUTES & 0x04) == 0x04)
                re += "\n" + level;
            if ((SELECTLAMPATTRIBUTES & 0x08) == 0x08 && colourtemperature>0)
                re += "\n" + colourtemperature;
            if ((SELECTLAMPATTRIBUTES & 0x10) == 0x10 && LampState.error == state)
                re += "\nLamp failure";
            if ((SELECTLAMPATTRIBUTES & 0x10) == 0x10 && LampState.lost == state)
                re += "\nLamp Lost";
            return re;
        }
        private void DrawFanState(Graphics g, LampState state, Point loc)
        {
            string level;
            // Image size steps 1 to 4 map to the same digit, and any other value maps to "5". The
            // digit is appended to the resource name, for example "CircleOn_3".
            switch (getLampImageSize()) 
            {
                case 1:
                    level = "1";
                    break;
                case 2:
                    level = "2";
                    break;
                case 3:
                    level = "3";
                    break;
                case 4:
                    level = "4";
                    break;
                default:
                    level = "5";
                    break;
            }
            string str;
            Bitmap b;
            // The resource bitmap is centred on loc using its own size. A state not listed draws
            // nothing.
            switch (state) 
            {
                case LampState.error:
                    str = "CircleError_";
                    b = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject(str + level);
                    g.DrawImage(b, loc.X - b.Width / 2, loc.Y - b.Height / 2, b.Width, b.Height);
                    break;
                case LampState.off:
                    str = "CircleOff_";
                    b = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject(str + level);
                    g.DrawImage(b, loc.X - b.Width / 2, loc.Y - b.Height / 2, b.Width, b.Height);
                    break;
                case LampState.lost:
                    str = "CircleLost_";
                    b = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject(str + level);
                    g.DrawImage(b, loc.X - b.Width / 2, loc.Y - b.Height / 2, b.Width, b.Height);
                    break;
                case LampState.on:
                    str = "CircleOn_";
                    b = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject(str + level);
                    g.DrawImage(b, loc.X - b.Width / 2, loc.Y - b.Height / 2, b.Width, b.Height);
                    break;
            }
        }
        private void DrawCurtainState(Graphics g, LampState state, Point loc, Size size, byte level)
        {
            // The box starts at loc with the given size. Error draws a red box with a centre line
            // and "×", off draws white, lost draws blue with "!", and on draws a wave whose length
            // follows the level.
            Rectangle rt = new Rectangle(loc, size);
            switch (state) 
            {
                case LampState.error:
                    g.DrawRectangle(new System.Drawing.Pen(Color.Red, 3), rt);
                    g.DrawLine(new System.Drawing.Pen(Color.Red, 2), new Point(rt.X, rt.Y + rt.Height / 2), new Point(rt.X + rt.Width, rt.Y + rt.Height / 2));
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    // The font height in pixels is the box height less 2, so the symbol fits
                    // inside the box.
                    Font font = new Font(this.Font.FontFamily, rt.Height - 2, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                    g.DrawString("×", font, Brushes.Red, rt.X + rt.Width / 2, rt.Y + 1, sf);
                    break;
                case LampState.off:
                    g.DrawRectangle(new System.Drawing.Pen(Color.White, 3), rt);
                    g.DrawLine(new System.Drawing.Pen(Color.White, 2), new Point(rt.X, rt.Y + rt.Height / 2), new Point(rt.X + rt.Width, rt.Y + rt.Height / 2));
                    break;
                case LampState.lost:
                    g.DrawRectangle(new System.Drawing.Pen(Color.Blue, 3), rt);
                    g.DrawLine(new System.Drawing.Pen(Color.Blue, 2), new Point(rt.X, rt.Y + rt.Height / 2), new Point(rt.X + rt.Width, rt.Y + rt.Height / 2));
                    StringFormat sfo = new StringFormat();
                    sfo.Alignment = StringAlignment.Center;
                    sfo.LineAlignment = StringAlignment.Center;
                    Font fonto = new Font(this.Font.FontFamily, rt.Height - 2, FontStyle.Bold, GraphicsUnit.Pixel);
                    g.DrawString("!", fonto, Brushes.Blue, rt.X + rt.Width / 2, rt.Y + rt.Height / 2, sfo);
                    break;
                case LampState.on:
                    g.DrawRectangle(new System.Drawing.Pen(Color.White, 3), rt);

                    // The wave ends at Width * level / 254 and has one point per 5 pixels.
                    // Example: width 50 and level 254 give 11 points reaching x + 50. Level 127
                    // gives 6 points reaching x + 25, after which a straight line runs to the
                    // right edge.
                    Point[] pts = new Point[rt.Width * level / 254 / 5 + 1];
                    pts[0] = new Point(rt.X, rt.Y + rt.Height / 2);
                    pts[pts.Length - 1] = new Point(rt.X + rt.Width * level / 254, rt.Y + rt.Height / 2);
                    for (int i = 1; i < pts.Length - 1; i++) 
                    {
                        // (i + 1) % 2 alternates the inner points between the top edge (odd i) and
                        // the bottom edge (even i), and DrawCurve smooths them into a wave.
                        pts[i] = new Point(rt.X + i * 5, (i + 1) % 2 * rt.Height + rt.Y);
                    }
                    g.DrawCurve(new System.Drawing.Pen(Color.White, 2), pts);
                    g.DrawLine(new System.Drawing.Pen(Color.White, 2),pts[pts.Length - 1], new Point(rt.X + rt.Width , rt.Y + rt.Height / 2));
                    break;
            }
        }
        private void setGroupImage() 
        {
            // gs[0] holds the list's current ImageSize and is skipped by the loop, which starts at
            // 1. The five red squares go into groupImageCAD[1..5], so that array needs at least
            // six slots.
            Size[] gs = { this.imageList_groupImage.ImageSize, new Size(7, 7), new Size(14, 14), new Size(28, 28), new Size(56, 56), new Size(112, 112) };

            // The list is cleared and refilled with unkeyed images, which the list scales to its
            // own ImageSize.
            this.imageList_groupImage.Images.Clear();
            for (int i = 1; i < gs.Length; i++) 
            {
                Bitmap b = new Bitmap(gs[i].Width, gs[i].Height);
                Graphics g = Graphics.FromImage(b);
                g.Clear(Color.Red);
                g.Save();
                g.Dispose();
                this.imageList_groupImage.Images.Add(b);
                groupImageCAD[i] = b;
            }
        }
        public string OutputValue(byte value)
        {
            // Level 0 is reported as plain zero. Levels from 1 upward follow percent = 10^((n - 1)
            // * 3 / 253 - 1), so 1 gives 0.100%, 128 gives 3.206% and 254 gives 100.000%.
            if (value == 0)
            {
                return "0(0%)";
            }
            else 
            {
                double result = value;
                result = Math.Pow(10, (result - 1) * 3 / (double)253 - 1);
                // The output has the form "level(percent%)" with three decimals, for example
                // "128(3.206%)".
                return value + "(" + result.ToString("F3") + "%)";
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
