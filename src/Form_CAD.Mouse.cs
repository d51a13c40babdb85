/*
 * Handles mouse input on the CAD drawing panel: hit-testing lamps and fixtures, zooming around the
 * cursor with the wheel, panning by drag, moving a selected button group, and capturing drawing
 * coordinates on right click. The view state is shared across the handlers. `imageScale` is source
 * pixels per displayed pixel, `imageStart` is the top-left of the view inside the scaled image,
 * `imageFileStart` and `imageFiledeletetransSize` give the source rectangle inside `mf`,
 * `panelImageSize` is the displayed size, and `btCAD` is a copy of the rendered view. A pan runs
 * in a fixed order: MouseDown adds the "movePanel" and "panelLoc" controls to `panel2`, the move
 * handlers reposition them, and MouseUp removes them and renders the new view. Drawing coordinates
 * and screen pixels are converted with `BlockSize`, and Y is flipped between the two.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// CAD图纸控制窗口
    /// </summary>
    /// 
    public partial class Form_CAD : Form
    {
        /// <summary>
        /// 灯具编辑
        /// </summary>
        /// <param name="e">鼠标点击位置</param>
        /// <param name="textArea">按钮区域是否包括灯具type</param>
        /// <param name="SelectedLamp">输出查询结果</param>
        /// <returns>bool是否点到灯具</returns>
        private bool EditerLamp(Point e, bool textArea, out BLOCK_LAMP_STRUCT SelectedLamp)
        {
            // The out value starts as a default struct, so a miss returns false with an empty
            // record rather than an unassigned one.
            SelectedLamp = new BLOCK_LAMP_STRUCT();

            // Lamps are tested in list order and the first hit wins, so where two lamps overlap,
            // the earlier entry is returned.
            for (int i = 0; i < BlockLamp.Count; i++)
            {
                // `BlockSize.location` holds the drawing's extent in drawing units, which is used
                // to turn a lamp's drawing position into a fraction of the image.
                decimal bWidth = (decimal)BlockSize.location.X;
                decimal bHight = (decimal)BlockSize.location.Y;

                //加载出来的图片的灯具的定位大小100px*100px*
                Point lampLoc = new Point(
                    (int)Math.Round((decimal)(BlockLamp[i].location.X)
                   * imageFiledeletetransSize.Width / (imageScale * bWidth) - imageStart.X,
                    0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)(imageFiledeletetransSize.Height / imageScale)
                     - (decimal)BlockLamp[i].location.Y * imageFiledeletetransSize.Height
                    / (imageScale * bHight) - imageStart.Y, 0, MidpointRounding.ToEven)
                    );//灯具区域选择
                // The scratch bitmap only supplies a Graphics to measure text with, using the same
                // 100x100 size as the lamp drawing so the label box matches what is painted.
                Bitmap tembt = new Bitmap(100, 100);//RefressLamp的twolegbt
                Graphics canvas = Graphics.FromImage(tembt);
                // The label is two lines, type and address, so the measured height covers both.
                string text = BlockLamp[i].type + "\n" + BlockLamp[i].add;
                SizeF tempF = canvas.MeasureString(text, this.Font);
                // The label box sits directly above the lamp square and is left-aligned with it.
                Point textLoc = new Point(
                        lampLoc.X - rectWidth / 2,
                        lampLoc.Y - rectWidth / 2 - (int)Math.Ceiling(tempF.Height));//name定位RefressLamp中

                // Offset of the rendered view when it is centred inside a larger panel; the click
                // is shifted by it so it is compared in view coordinates. It is zero when `btCAD`
                // fills the panel.
                Point tempPoint = new Point((panel_CADLay.Width - btCAD.Width) / 2,
                    (panel_CADLay.Height - btCAD.Height) / 2);

                //正方形定位区域
                if ((e.X - tempPoint.X >= (lampLoc.X - rectWidth / 2))
                    && (e.X - tempPoint.X <= (lampLoc.X + rectWidth / 2))
                    && (e.Y - tempPoint.Y >= (lampLoc.Y - rectWidth / 2))
                    && (e.Y - tempPoint.Y <= (lampLoc.Y + rectWidth / 2))
                    )
                {
                    // A square hit returns at once, before the label area is checked.
                    SelectedLamp = BlockLamp[i];
                    return true;
                }
                //文本定位区域
                else if (textArea == true && (e.X - tempPoint.X >= textLoc.X)
                    && (e.X - tempPoint.X <= textLoc.X + (int)Math.Ceiling(tempF.Width))
                    && (e.Y - tempPoint.Y >= textLoc.Y) && (e.Y - tempPoint.Y
                    <= textLoc.Y + (int)Math.Ceiling(tempF.Height)))
                {
                    SelectedLamp = BlockLamp[i];
                    return true;
                }
            }
            // Reached when the list is empty or no lamp was hit; `SelectedLamp` then stays the
            // default record.
            return false;
        }
        /// <summary>
        /// 继电灯具编辑
        /// </summary>
        /// <param name="e">鼠标点击位置</param>
        /// <param name="textArea">按钮区域是否包括灯具type</param>
        /// <param name="SelectedLineLamp">输出查询结果</param>
        /// <returns>bool是否点到灯具</returns>
        private bool EditerLineLamp(Point e, bool textArea, out BLOCK_LINE_LAMP_STRUCT SelectedLineLamp)
        {
            // Same hit test as EditerLamp, run over `BlockLineLamp`; a miss leaves the default
            // record.
            SelectedLineLamp = new BLOCK_LINE_LAMP_STRUCT();

            // The first match in list order wins.
            for (int i = 0; i < BlockLineLamp.Count; i++)
            {
                // Drawing extents used to scale drawing units to pixels, as in EditerLamp.
                decimal bWidth = (decimal)BlockSize.location.X;
                decimal bHight = (decimal)BlockSize.location.Y;

                //加载出来的图片的灯具的定位大小100px*100px*
                Point lampLoc = new Point(
                    (int)Math.Round((decimal)(BlockLineLamp[i].location.X)
                   * imageFiledeletetransSize.Width / (imageScale * bWidth) - imageStart.X,
                    0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)(imageFiledeletetransSize.Height / imageScale)
                     - (decimal)BlockLineLamp[i].location.Y * imageFiledeletetransSize.Height
                    / (imageScale * bHight) - imageStart.Y, 0, MidpointRounding.ToEven)
                    );//灯具区域选择
                // Scratch bitmap used only for text measurement, sized like the lamp drawing.
                Bitmap tembt = new Bitmap(100, 100);//RefressLamp的twolegbt
                Graphics canvas = Graphics.FromImage(tembt);
                string text = BlockLineLamp[i].type + "\n" + BlockLineLamp[i].add;
                SizeF tempF = canvas.MeasureString(text, this.Font);
                // The label box is stacked above the square, left-aligned with it.
                Point textLoc = new Point(
                        lampLoc.X - rectWidth / 2,
                        lampLoc.Y - rectWidth / 2 - (int)Math.Ceiling(tempF.Height));//name定位RefressLamp中

                // Centring offset of the view inside the panel, subtracted from the click
                // position.
                Point tempPoint = new Point((panel_CADLay.Width - btCAD.Width) / 2,
                    (panel_CADLay.Height - btCAD.Height) / 2);

                //正方形定位区域
                if ((e.X - tempPoint.X >= (lampLoc.X - rectWidth / 2))
                    && (e.X - tempPoint.X <= (lampLoc.X + rectWidth / 2))
                    && (e.Y - tempPoint.Y >= (lampLoc.Y - rectWidth / 2))
                    && (e.Y - tempPoint.Y <= (lampLoc.Y + rectWidth / 2))
                    )
                {
                    // The square hit wins before the label test.
                    SelectedLineLamp = BlockLineLamp[i];
                    return true;
                }
                //文本定位区域
                else if (textArea == true && (e.X - tempPoint.X >= textLoc.X)
                    && (e.X - tempPoint.X <= textLoc.X + (int)Math.Ceiling(tempF.Width))
                    && (e.Y - tempPoint.Y >= textLoc.Y) && (e.Y - tempPoint.Y
                    <= textLoc.Y + (int)Math.Ceiling(tempF.Height)))
                {
                    SelectedLineLamp = BlockLineLamp[i];
                    return true;
                }
            }
            // No line lamp under the point.
            return false;
        }
        /// <summary>
        /// 图片容器大小改变，实时加载原大小图片，防止大小变化后图片被拉伸(俩处加载)
        /// ，另外大小变化时起点坐标发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_SizeChanged(object sender, EventArgs e)
        {
            // Re-renders the view at the new panel size so the drawing is redrawn rather than
            // stretched, and the centring offsets are recomputed.
            loadImage();
        }
        /// <summary>
        /// 实现图片的放大缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_MouseWheel(object sender, MouseEventArgs e)
        {
            // With no drawing loaded, every mouse handler exits early.
            if (mf == null)
            {
                return;
            }
            // Wheel events only count inside the panel; when the image is narrower or shorter than
            // the panel, the empty centred margins are ignored too.
            if (e.X > 0 && e.X < panel_CADLay.Width && e.Y > 0 && e.Y < panel_CADLay.Height)
            {
                if (panelImageSize.Width < panel_CADLay.Width) {
                    if (e.X < (panel_CADLay.Width - panelImageSize.Width) / 2
                    || e.X > panelImageSize.Width + (panel_CADLay.Width - panelImageSize.Width) / 2) {
                        return;
                    }
                }
                if (panelImageSize.Height < panel_CADLay.Height) {
                    if (e.Y < (panel_CADLay.Height - panelImageSize.Height) / 2
                    || e.Y > panelImageSize.Height + (panel_CADLay.Height - panelImageSize.Height) / 2) {
                        return;
                    }
                }

                // `tempPoint` becomes the margin on each axis where the image is smaller than the
                // panel, and stays 0 where it fills the panel.
                Point tempPoint = new Point(0, 0);

                Point locSize;//鼠标位置
                Point locPanelSize = e.Location;//定位panel大小

                if (panelImageSize.Width < panel_CADLay.Width)
                {
                    tempPoint.X = (panel_CADLay.Width - panelImageSize.Width) / 2;
                }
                if (panelImageSize.Height < panel_CADLay.Height)
                {
                    tempPoint.Y = (panel_CADLay.Height - panelImageSize.Height) / 2;
                }
                //实际加载图片图片放大在panelImageSize上的位置坐标
                Point loc = new Point(imageStart.X + locPanelSize.X - tempPoint.X,
                    imageStart.Y + locPanelSize.Y - tempPoint.Y);

                // A forward wheel divides `imageScale` by 1.2, so the displayed size (source /
                // imageScale) grows 1.2x. The point under the cursor scales the same way, e.g. loc
                // (500,300) becomes (600,360).
                if (e.Delta > 0)
                {
                    imageScale = imageScale / 1.2m;//缩小时
                    locSize = new Point((int)(loc.X * 1.2), (int)(loc.Y * 1.2));//缩放时显示位置
                }
                else
                {
                    // A backward wheel multiplies `imageScale` by 1.2, shrinking the displayed
                    // image, and the cursor point is divided by 1.2.
                    imageScale = imageScale * 1.2m;//放大时
                    locSize = new Point((int)(loc.X / 1.2), (int)(loc.Y / 1.2));//缩放时显示位置
                }

                // When both scaled dimensions exceed the panel, the view fills the panel.
                // `imageStart` is set so the same image point stays under the cursor.
                if ((decimal)imageFiledeletetransSize.Width / imageScale > (decimal)panel_CADLay.Width
                    && (decimal)imageFiledeletetransSize.Height / imageScale > (decimal)panel_CADLay.Height)
                {
                    imageStart = new Point(locSize.X - locPanelSize.X, locSize.Y - locPanelSize.Y);
                    panelImageSize = panel_CADLay.Size;
                }
                else if ((decimal)imageFiledeletetransSize.Width / imageScale > (decimal)panel_CADLay.Width
                    && (decimal)imageFiledeletetransSize.Height / imageScale <= (decimal)panel_CADLay.Height)
                {
                    imageStart = new Point(locSize.X - locPanelSize.X, 0);
                    panelImageSize = new Size(panel_CADLay.Size.Width, (int)((decimal)imageFiledeletetransSize.Height / imageScale));
                }
                else if ((decimal)imageFiledeletetransSize.Width / imageScale <= (decimal)panel_CADLay.Width
                    && (decimal)imageFiledeletetransSize.Height / imageScale > (decimal)panel_CADLay.Height)
                {
                    imageStart = new Point(0, locSize.Y - locPanelSize.Y);
                    panelImageSize = new Size((int)((decimal)imageFiledeletetransSize.Width / imageScale)
                        , panel_CADLay.Size.Height);
                }
                else
                {
                    imageStart = new Point(0, 0);
                    if ((decimal)imageFiledeletetransSize.Width / panel_CADLay.Width > (decimal)imageFiledeletetransSize.Height / panel_CADLay.Height)
                    {
                        imageScale = (decimal)imageFiledeletetransSize.Width / (decimal)panel_CADLay.Width;
                    }
                    else 
                    {
                        imageScale = (decimal)imageFiledeletetransSize.Height / (decimal)panel_CADLay.Height;
                    }
                    panelImageSize = new Size((int)((decimal)imageFiledeletetransSize.Width / imageScale),
                        (int)((decimal)imageFiledeletetransSize.Height / imageScale)); ;
                }

                // Clamps `imageStart` into 0 through (scaled size - view size) on each axis, so
                // the view never runs past the image edges.
                if (imageStart.X < 0)
                {
                    imageStart.X = 0;
                }
                if (imageStart.Y < 0)
                {
                    imageStart.Y = 0;
                }
                if ((decimal)(imageStart.X + panelImageSize.Width) >
                    (decimal)imageFiledeletetransSize.Width / imageScale)
                {
                    imageStart.X = (int)((decimal)imageFiledeletetransSize.Width / imageScale
                        - (decimal)panelImageSize.Width);
                }
                if ((decimal)(imageStart.Y + panelImageSize.Height) >
                    (decimal)imageFiledeletetransSize.Height / imageScale)
                {
                    imageStart.Y = (int)((decimal)imageFiledeletetransSize.Height / imageScale
                        - (decimal)panelImageSize.Height);
                }

                // Renders the view by taking the source rectangle starting at imageFileStart +
                // imageStart * imageScale, of size view * imageScale, and stretching it onto a
                // bitmap the size of `panelImageSize`.
                Bitmap temBt = new Bitmap(panelImageSize.Width, panelImageSize.Height);
                Graphics canvasC = Graphics.FromImage(temBt);

                canvasC.SmoothingMode = SmoothingMode.HighQuality;
                canvasC.InterpolationMode = InterpolationMode.HighQualityBicubic;
                canvasC.CompositingQuality = CompositingQuality.HighQuality;

                canvasC.DrawImage(mf, new Rectangle(new Point(0, 0), temBt.Size),
                    new Rectangle(new Point(
                        (int)((decimal)imageFileStart.X + (decimal)imageStart.X * imageScale),
                        (int)((decimal)imageFileStart.Y + (decimal)imageStart.Y * imageScale))
                    , new Size((int)((decimal)temBt.Width * imageScale),
                    (int)((decimal)temBt.Height * imageScale))),
                    GraphicsUnit.Pixel);
                canvasC.Save();
                canvasC.Dispose();
                // `btCAD` keeps a separate copy of the view. The hit tests use its size to find
                // the centring offset.
                btCAD = new Bitmap(temBt);
                panel_CADLay.BackgroundImage = temBt;//实际加载图片

            }
        }
        /// <summary>
        /// 平移图片原图(按下放置平移图片(俩处加载))
        /// MyPanel防止定位窗口区域的间隙闪烁(程序内部占位窗口间的闪烁)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_MouseDown(object sender, MouseEventArgs e)
        {
            if (mf == null)
            {
                return;
            }

            //根据选择放置设备右键编辑或者左键编辑
            BLOCK_BUTTONGROUP_STRUCT buttonGroup;
            // When a button group is selected and the press lands on that same group (label area
            // included), the press starts a group drag instead of a pan. The press point is stored
            // for MouseUp and the cursor is changed.
            if (selectedDevice == SelectedDeviceStype.group
                && isSelectedButtonGroup(e.Location, out buttonGroup, true)
                && selectButtonGroup.index == buttonGroup.index)
            {
                // A non-(0,0) `moveButtonGroupregLoc` marks a group drag in progress. MouseUp and
                // MouseClick test against (0,0) for this.
                moveButtonGroupregLoc = e.Location;

                Bitmap icon1 = new Bitmap(DaliSystem.Properties.Resources.
                    ResourceManager.GetObject("MouseCursor_1") as Bitmap);
                icon1 = new Bitmap(icon1, new Size(30, 30));
                // The cursor icon is scaled to 30x30 and its hotspot is set at its top-left
                // corner.
                SetCursor(icon1, new Point(0, 0));
                return;
            }

            // Only a single left press starts a pan; double clicks are excluded.
            if (MouseButtons.Left == e.Button && e.Clicks < 2)
            {
                MyPanel moveWindow = new MyPanel();
                MyPanel planePanel = new MyPanel();

                // Cleared for the length of the drag; MouseUp sets it back to true.
                RefressLampState = false;
                mouseDownLocation = e.Location;

                #region 产生图片源
                moveWindow.Name = "movePanel";
                moveWindow.BackgroundImageLayout = panel_CADLay.BackgroundImageLayout;
                moveWindow.BackColor = panel_CADLay.BackColor;

                // "panelLoc" is the overview thumbnail: 200 px wide, with height keeping the image
                // aspect (4000x2000 gives 200x100). It is docked at the bottom-right of `panel2`.
                planePanel.Name = "panelLoc";
                planePanel.BorderStyle = BorderStyle.FixedSingle;
                planePanel.BackColor = panel_CADLay.BackColor;
                planePanel.Size = new Size(200, imageFiledeletetransSize.Height * 200 / imageFiledeletetransSize.Width);
                planePanel.Location = new Point(panel2.Width - planePanel.Width, panel2.Height - planePanel.Height);
                Bitmap tempBT = new Bitmap(planePanel.Width, planePanel.Height);
                Graphics tempCanvas = Graphics.FromImage(tempBT);

                // The thumbnail shows the whole source rectangle of the drawing.
                tempCanvas.DrawImage(mf, new Rectangle(new Point(0, 0), planePanel.Size),
                    new Rectangle(imageFileStart, imageFiledeletetransSize), GraphicsUnit.Pixel);
                tempCanvas.Save();
                tempCanvas.Dispose();
                planePanel.BackgroundImage = tempBT;

                Bitmap btTemp;
                Graphics canvasTemp;
                // When the scaled image is at least three times the view width, a 3x-sized tile is
                // pre-rendered. It starts one view-size before `imageStart`, so the drag can move
                // up to one view in each direction without re-rendering.
                if ((decimal)imageFiledeletetransSize.Width / imageScale >= (decimal)btCAD.Width * 3)
                {
                    btTemp = new Bitmap(btCAD.Width * 3, btCAD.Height * 3);
                    canvasTemp = Graphics.FromImage(btTemp);
                    canvasTemp.DrawImage(mf, new Rectangle(new Point(0, 0), btTemp.Size),
                        new Rectangle(new Point(imageFileStart.X + (int)((decimal)imageStart.X *
                        imageScale - (decimal)panelImageSize.Width * imageScale),
                        imageFileStart.Y + (int)((decimal)imageStart.Y * imageScale
                        - (decimal)panelImageSize.Height * imageScale))
                        , new Size((int)((decimal)btTemp.Width * imageScale),
                        (int)((decimal)btTemp.Height * imageScale))), GraphicsUnit.Pixel);

                    // The tile is shifted up-left by one view size, plus any centring margin, so
                    // its middle third lines up exactly with the current view.
                    moveWindow.Location = new Point(-panelImageSize.Width + Math.Max(0,
                    (panel_CADLay.Width - panelImageSize.Width) / 2), -panelImageSize.Height +
                    Math.Max(0, (panel_CADLay.Height - panelImageSize.Height) / 2));
                }
                else
                {
                    // Otherwise the entire scaled image is rendered into the drag panel.
                    btTemp = new Bitmap((int)((decimal)imageFiledeletetransSize.Width / imageScale)
                        , (int)((decimal)imageFiledeletetransSize.Height / imageScale));
                    canvasTemp = Graphics.FromImage(btTemp);
                    canvasTemp.DrawImage(mf, new Rectangle(new Point(0, 0), btTemp.Size),
                        new Rectangle(imageFileStart, imageFiledeletetransSize), GraphicsUnit.Pixel);

                    // The full image is offset by -imageStart, plus any centring margin, so the
                    // visible part matches the current view.
                    moveWindow.Location = new Point(-imageStart.X +
                    Math.Max(0, (panel_CADLay.Width - panelImageSize.Width) / 2), -imageStart.Y +
                    Math.Max(0, (panel_CADLay.Height - panelImageSize.Height) / 2));
                }
                
                
                canvasTemp.Dispose();
                moveWindow.Size = btTemp.Size;
                // The drag panel gets its own copy of the bitmap, so disposing `btTemp` afterwards
                // does not affect it.
                moveWindow.BackgroundImage = new Bitmap(btTemp);
                

                btTemp.Dispose();
                #endregion

                // Both helper panels start hidden. The move handlers show them only once the
                // pointer actually moves, so a plain click does not swap the view.
                moveWindow.Visible = false;
                moveWindow.TabIndex = 0;
                panel2.Controls.Add(moveWindow);
                moveWindow.BringToFront();

                planePanel.Visible = false;
                panel2.Controls.Add(planePanel);
                planePanel.BringToFront();

                //定位窗口矩形参数,占位框不跟随鼠标移动
                rectChild = new Rectangle(new Point(
                    (int)((decimal)(panel2.Controls["panelLoc"].Width * imageStart.X) * imageScale / (decimal)imageFiledeletetransSize.Width),
                    (int)((decimal)(panel2.Controls["panelLoc"].Height * imageStart.Y) * imageScale / (decimal)imageFiledeletetransSize.Height))
                    , new Size((int)((decimal)(panel2.Controls["panelLoc"].Width * btCAD.Width) * imageScale / (decimal)imageFiledeletetransSize.Width),
                    (int)((decimal)(panel2.Controls["panelLoc"].Height * btCAD.Height) * imageScale /
                    (decimal)imageFiledeletetransSize.Height)));
                // The factor converting a screen-pixel drag into thumbnail pixels: thumbWidth *
                // imageScale / sourceWidth, e.g. 200*2/4000 = 0.1.
                panelMouseMovePar = (decimal)panel2.Controls["panelLoc"].Width * imageScale / (decimal)imageFiledeletetransSize.Width;
                //需要为定位框在初始化传值
                panel2.Controls["panelLoc"].CreateGraphics().DrawRectangle(new System.Drawing.Pen(Brushes.Red, 3), rectChild);
            }
        }
        /// <summary>
        /// 移动平移占位窗口，同时利用MyPanel依赖主panel上显实际控件的遮盖确保图片平稳移动(参考俩处)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mf == null)
            {
                return;
            }
            if (panel2.Controls.ContainsKey("panelLoc") == true)
            {
                // The thumbnail becomes visible on the first move after a press that created it.
                panel2.Controls["panelLoc"].Visible = true;
                Rectangle tem;
                tem = new Rectangle(0, 0, rectChild.Width, rectChild.Height);
                Point recLoc = rectChild.Location;
                // The locator moves opposite to the drag and is scaled by `panelMouseMovePar`.
                // Example: dragging 50 px right with factor 0.1 moves it 5 px left, because the
                // image slides right to reveal content further left.
                tem.Location = new Point(recLoc.X - (int)(panelMouseMovePar * (e.X - mouseDownLocation.X)),
                     rectChild.Location.Y - (int)(panelMouseMovePar * (e.Y - mouseDownLocation.Y)));

                if (panel2.Controls.ContainsKey("movePanel") == true)
                {
                    // The drag panel is refreshed before the thumbnail is repainted.
                    panel2.Controls["movePanel"].Refresh();
                }
                panel2.Controls["panelLoc"].Refresh();
                // The red rectangle is drawn after Refresh, since Refresh would otherwise erase
                // it.
                panel2.Controls["panelLoc"].CreateGraphics().DrawRectangle(new System.Drawing.Pen(Brushes.Red, 3), tem);
            }
        }
        /// <summary>
        /// 图纸容器内鼠标移动，拉动图片(释放未完成--俩处)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_MouseMove(object sender, MouseEventArgs e)
        {
            if (mf == null)
            {
                return;
            }
            // While a pan is active, this handler moves the drag panel instead of doing hover
            // detection.
            if (panel2.Controls.ContainsKey("movePanel"))
            {
                // The real panel is hidden and the pre-rendered drag panel shown only once the
                // pointer has left the press point.
                if (e.Location != mouseDownLocation)
                {
                    panel_CADLay.Visible = false;
                    panel2.Controls["movePanel"].Visible = true;
                }
                Point LocTem;
                // The base location repeats MouseDown's choice between the 3x tile and the full
                // image, so the panel starts where it was placed on press.
                if ((decimal)imageFiledeletetransSize.Width / imageScale >= (decimal)btCAD.Width * 3)
                {
                    LocTem = new Point(-panelImageSize.Width + Math.Max(0,
                    (panel_CADLay.Width - panelImageSize.Width) / 2), -panelImageSize.Height +
                    Math.Max(0, (panel_CADLay.Height - panelImageSize.Height) / 2));
                }
                else 
                {
                    LocTem = new Point(-imageStart.X + 
                    Math.Max(0, (panel_CADLay.Width - panelImageSize.Width) / 2), -imageStart.Y +
                    Math.Max(0, (panel_CADLay.Height - panelImageSize.Height) / 2));
                }
                // The drag panel follows the pointer by the raw pixel delta from the press point.
                panel2.Controls["movePanel"].Location =
                    new Point(LocTem.X + (e.Location.X - mouseDownLocation.X),
                    LocTem.Y + (e.Location.Y - mouseDownLocation.Y));
            }

            else if (!SHOWLAMPATTRIBUTES)
            {
                // The previous hover targets are saved because each isSelected call overwrites its
                // field through `out`. Comparing old and new locations means the tooltip text is
                // only rebuilt when the pointer moves onto a different device.
                BLOCK_LAMP_STRUCT lampPre = SHOWLAMPATTRIBUTES_selectLamp;
                BLOCK_LINE_LAMP_STRUCT lineLampPre = SHOWLAMPATTRIBUTES_selectLineLamp;
                BLOCK_CURTAIN_STRUCT curtainPre = SHOWLAMPATTRIBUTES_selectCurtain;
                BLOCK_FAN_STRUCT fanPre = SHOWLAMPATTRIBUTES_selectFan;

                // Device kinds are checked in a fixed priority: lamp, line lamp, curtain, fan. The
                // first hit stops the chain.
                if (isSelectedLamp(e.Location, SHOWLAMPATTRIBUTES, out SHOWLAMPATTRIBUTES_selectLamp))
                {
                    if (lampPre.location != SHOWLAMPATTRIBUTES_selectLamp.location)
                    {
                        toolTip1.Active = true;
                        string strignattribute = getLampAttributes(SHOWLAMPATTRIBUTES_selectLamp.name,
                            SHOWLAMPATTRIBUTES_selectLamp.type, SHOWLAMPATTRIBUTES_selectLamp.add,
                            SHOWLAMPATTRIBUTES_selectLamp.level, SHOWLAMPATTRIBUTES_selectLamp.colourTemperature,
                            SHOWLAMPATTRIBUTES_selectLamp.state);
                        toolTip1.SetToolTip(panel_CADLay, strignattribute);
                    }
                }
                else if (isSelectedLineLamp(e.Location, SHOWLAMPATTRIBUTES, out SHOWLAMPATTRIBUTES_selectLineLamp))
                {
                    if (lineLampPre.location != SHOWLAMPATTRIBUTES_selectLineLamp.location)
                    {
                        toolTip1.Active = true;
                        string strignattribute = getLampAttributes(SHOWLAMPATTRIBUTES_selectLineLamp.name,
                            SHOWLAMPATTRIBUTES_selectLineLamp.type, SHOWLAMPATTRIBUTES_selectLineLamp.add,
                            SHOWLAMPATTRIBUTES_selectLineLamp.level, SHOWLAMPATTRIBUTES_selectLineLamp.colourTemperature,
                            SHOWLAMPATTRIBUTES_selectLineLamp.state);
                        toolTip1.SetToolTip(panel_CADLay, strignattribute);
                    }
                }
                else if (isSelectedCurtain(e.Location, SHOWLAMPATTRIBUTES, out SHOWLAMPATTRIBUTES_selectCurtain))
                {
                    if (curtainPre.location != SHOWLAMPATTRIBUTES_selectCurtain.location)
                    {
                        toolTip1.Active = true;
                        // Curtains and fans pass -1 for colour temperature; other fields come from
                        // the record.
                        string strignattribute = getLampAttributes(SHOWLAMPATTRIBUTES_selectCurtain.name,
                            SHOWLAMPATTRIBUTES_selectCurtain.type, SHOWLAMPATTRIBUTES_selectCurtain.add,
                            SHOWLAMPATTRIBUTES_selectCurtain.level, -1,
                            SHOWLAMPATTRIBUTES_selectCurtain.state);
                        toolTip1.SetToolTip(panel_CADLay, strignattribute);
                    }
                }
                else if (isSelectedFan(e.Location, SHOWLAMPATTRIBUTES, out SHOWLAMPATTRIBUTES_selectFan))
                {
                    if (fanPre.location != SHOWLAMPATTRIBUTES_selectFan.location)
                    {
                        toolTip1.Active = true;
                        string strignattribute = getLampAttributes(SHOWLAMPATTRIBUTES_selectFan.name,
                            SHOWLAMPATTRIBUTES_selectFan.type, SHOWLAMPATTRIBUTES_selectFan.add,
                            SHOWLAMPATTRIBUTES_selectFan.level, -1,
                            SHOWLAMPATTRIBUTES_selectFan.state);
                        toolTip1.SetToolTip(panel_CADLay, strignattribute);
                    }
                }
                else
                {
                    // Over empty space the tooltip is turned off rather than cleared.
                    toolTip1.Active = false;
                }
            }
        }
        /// <summary>
        /// 根据移动设定原图地址、大小(参考俩处)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_MouseUp(object sender, MouseEventArgs e)
        {
            // The cursor is reset before the image check, so a custom drag cursor is cleared even
            // with no drawing loaded.
            this.Cursor = Cursors.Arrow;
            if (mf == null)
            {
                return;
            }

            // Restores the flag that MouseDown cleared for the drag.
            RefressLampState = true;

            //查看定位框处防止显示定位框留在原图片上
            if (panel2.Controls.ContainsKey("panelLoc") == true) 
            {
                // The thumbnail is removed on every release; otherwise its last red rectangle
                // would remain on screen.
                panel2.Controls.RemoveByKey("panelLoc");
            }

            if (panel2.Controls.ContainsKey("movePanel") == true)
            {
                panel2.Controls.RemoveByKey("movePanel");
                // Under Mono the release comes with a stale location once the panel is hidden, so
                // the pointer's position is taken from the screen.
                Point up = panel_CADLay.PointToClient(MousePosition);

                // A release at the press point leaves the view unchanged and skips re-rendering.
                if (up != mouseDownLocation)
                {
                    // The view shifts opposite to the drag, and only along axes where the scaled
                    // image is larger than the view. Example: dragging 40 px right lowers
                    // imageStart.X by 40, bringing content further left into view.
                    if ((decimal)imageFiledeletetransSize.Width / imageScale > (decimal)panelImageSize.Width
                       && (decimal)imageFiledeletetransSize.Height / imageScale > (decimal)panelImageSize.Height)
                    {
                        imageStart = new Point(imageStart.X - (up.X - mouseDownLocation.X),
                            imageStart.Y - (up.Y - mouseDownLocation.Y));
                    }
                    else if ((decimal)imageFiledeletetransSize.Width / imageScale > (decimal)panelImageSize.Width
                    && (decimal)imageFiledeletetransSize.Height / imageScale <= (decimal)panelImageSize.Height)
                    {
                        imageStart = new Point(imageStart.X - (up.X - mouseDownLocation.X),
                            imageStart.Y);
                    }
                    else if ((decimal)imageFiledeletetransSize.Width / imageScale <= (decimal)panelImageSize.Width
                    && (decimal)imageFiledeletetransSize.Height / imageScale > (decimal)panelImageSize.Height)
                    {
                        imageStart = new Point(imageStart.X,
                            imageStart.Y - (up.Y - mouseDownLocation.Y));
                    }

                    // Same clamp as the wheel zoom: imageStart stays within 0 through (scaled size
                    // - view size).
                    if (imageStart.X < 0)
                    {
                        imageStart.X = 0;
                    }
                    if (imageStart.Y < 0)
                    {
                        imageStart.Y = 0;
                    }


                    if ((decimal)(imageStart.X + panelImageSize.Width) >
                        (decimal)imageFiledeletetransSize.Width / imageScale)
                    {
                        imageStart.X = (int)((decimal)imageFiledeletetransSize.Width / imageScale
                            - (decimal)panelImageSize.Width);
                    }
                    if ((decimal)(imageStart.Y + panelImageSize.Height) >
                        (decimal)imageFiledeletetransSize.Height / imageScale)
                    {
                        imageStart.Y = (int)((decimal)imageFiledeletetransSize.Height / imageScale
                            - (decimal)panelImageSize.Height);
                    }


                    // Renders the new view from the source drawing with the same mapping as the
                    // wheel handler, and `btCAD` again keeps a separate copy.
                    Bitmap temBt = new Bitmap(panelImageSize.Width, panelImageSize.Height);
                    Graphics canvasC = Graphics.FromImage(temBt);

                    canvasC.SmoothingMode = SmoothingMode.AntiAlias;
                    canvasC.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    canvasC.CompositingQuality = CompositingQuality.HighQuality;

                    canvasC.DrawImage(mf, new Rectangle(0, 0, temBt.Width, temBt.Height),
                        new Rectangle(new Point(
                        (int)((decimal)imageFileStart.X + (decimal)imageStart.X * imageScale),
                        (int)((decimal)imageFileStart.Y + (decimal)imageStart.Y * imageScale))
                    , new Size((int)((decimal)panelImageSize.Width * imageScale),
                    (int)((decimal)panelImageSize.Height * imageScale))),
                    GraphicsUnit.Pixel);
                    canvasC.Save();
                    canvasC.Dispose();
                    btCAD = new Bitmap(temBt);
                    panel_CADLay.BackgroundImage = temBt;//实际加载图片
                }
                // The real panel is shown again whether or not the view moved, replacing the drag
                // panel that was removed above.
                panel_CADLay.Visible = true;
            }
            // Finishes a group drag begun in MouseDown. The screen delta is converted to drawing
            // units as dx * imageScale * bWidth / width; e.g. 50 px at scale 2, bWidth 1000, width
            // 4000 gives 25. Y is subtracted because drawing Y grows upward.
            if (moveButtonGroupregLoc != new Point(0, 0) && selectedDevice == SelectedDeviceStype.group)
            {
                Point moveedButtonGroupregLoc = e.Location;
                // The list index is taken before CADlocation is changed, so the lookup uses the
                // group as it was when selected.
                int tempInt = BlockButtonGroup.IndexOf(selectButtonGroup);
                decimal bWidth = (decimal)BlockSize.location.X;
                decimal bHight = (decimal)BlockSize.location.Y;

                selectButtonGroup.CADlocation = new Point(selectButtonGroup.CADlocation.X +
                    (int)Math.Round((decimal)(moveedButtonGroupregLoc.X - moveButtonGroupregLoc.X) * (imageScale * bWidth) /
                     (decimal)imageFiledeletetransSize.Width),
                              selectButtonGroup.CADlocation.Y -
                     (int)Math.Round((decimal)(moveedButtonGroupregLoc.Y - moveButtonGroupregLoc.Y) * (imageScale * bHight) /
                     (decimal)imageFiledeletetransSize.Height));
                // The entry is replaced by removing it and appending the updated value, which
                // moves the group to the end of `BlockButtonGroup`.
                BlockButtonGroup.RemoveAt(tempInt);
                BlockButtonGroup.Add(selectButtonGroup);

                // Resets the sentinel so the following MouseClick is treated as an ordinary left
                // click, then redraws.
                moveButtonGroupregLoc = new Point(0, 0);
                RefressLamp();
            }
        }
        private void panel_CADLay_MouseEnter(object sender, EventArgs e)
        {
            // Focus on enter lets the panel receive wheel events, which Windows Forms sends to the
            // focused control.
            panel_CADLay.Focus();
        }
        /// <summary>
        /// 右键记录当前地址并查看CAD信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CADLay_MouseClick(object sender, MouseEventArgs e)
        {
            if(mf == null){
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                // A right click inside the rendered view converts the view pixel back to drawing
                // units, the inverse of the mapping in EditerLamp.
                decimal bWidth = (decimal)BlockSize.location.X;
                decimal bHight = (decimal)BlockSize.location.Y;
                Point tempPoint = new Point((panel_CADLay.Width - btCAD.Width) / 2,
                       (panel_CADLay.Height - btCAD.Height) / 2);
                if (e.X > tempPoint.X && e.X < tempPoint.X + btCAD.Width && e.Y > tempPoint.Y
                    && e.Y < tempPoint.Y + btCAD.Height)
                {
                    Point p = new Point(e.X - tempPoint.X, e.Y - tempPoint.Y);

                    // X = (p.X + imageStart.X) * imageScale * bWidth / width. Y = (H/imageScale -
                    // p.Y - imageStart.Y) * imageScale * bHight / H, which flips back to upward Y.
                    // With the EditerLamp numbers, view (400,400) with imageStart (100,0) returns
                    // (500,100).
                    buttonSetLocCAD = new Point(
                    (int)Math.Round(
                      (decimal)(p.X + imageStart.X) * (imageScale * bWidth) /
                      (decimal)imageFiledeletetransSize.Width
                      ),
                    (int)Math.Round(
                      ((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)p.Y - (decimal)imageStart.Y)
                      * (imageScale * bHight) / (decimal)imageFiledeletetransSize.Height
                        )
                    );
                }

            }
            else if (e.Button == MouseButtons.Left && moveButtonGroupregLoc == new Point(0, 0))
            {
                if (isSelectedLamp(e.Location, SHOWLAMPATTRIBUTES, out selectLamp))
                {
                    selectedDevice = SelectedDeviceStype.lamp;
                    // Deselecting item 0 removes it from SelectedItems, so the loop runs until the
                    // collection is empty.
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    RefressLamp();
                }
                else if (isSelectedLineLamp(e.Location, SHOWLAMPATTRIBUTES, out selectLineLamp))
                {
                    selectedDevice = SelectedDeviceStype.lineLamp;
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    RefressLamp();
                }
                else if (isSelectedCurtain(e.Location, SHOWLAMPATTRIBUTES, out selectCurtain))
                {
                    selectedDevice = SelectedDeviceStype.curtain;
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    RefressLamp();
                }
                else if (isSelectedFan(e.Location, SHOWLAMPATTRIBUTES, out selectFan))
                {
                    selectedDevice = SelectedDeviceStype.fan;
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    RefressLamp();
                }
                else if (isSelectedButtonGroup(e.Location, out selectButtonGroup, false))
                {
                    selectedDevice = SelectedDeviceStype.group;
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    // Group items are named "group" followed by the group index. The suffix is
                    // parsed and the item matching the clicked group is selected.
                    for (int i = 0; i < listView_groupPanel.Items.Count; i++)
                    {
                        int tempNumIndexINT = int.Parse(listView_groupPanel.Items[i].Name.Replace("group", string.Empty));
                        if (tempNumIndexINT == selectButtonGroup.index)
                        {
                            listView_groupPanel.Items[i].Selected = true;
                            break;
                        }
                    }
                    RefressLamp();
                }
                else
                {
                    // A click on empty space clears the device selection and the list selection,
                    // then redraws.
                    selectedDevice = DaliSystem.Form_CAD.SelectedDeviceStype.none;
                    while (listView_groupPanel.SelectedItems.Count > 0)
                    {
                        listView_groupPanel.SelectedItems[0].Selected = false;
                    }
                    RefressLamp();
                }
            }
        }
    }
}
