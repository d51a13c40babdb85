/*
 * Paints the live state of the devices placed on a CAD floor plan onto panel_CADLay. Button
 * groups, fans, curtains, linear lamps and single lamps are drawn on a transparent overlay, and
 * the selected device gets a red frame. The overlay is then laid over the btCAD image and drawn
 * straight onto the panel. RefressLamp drives the whole pass: it maps each device's plan
 * coordinates to pixels with one shared scale, offset and Y-flip formula, and hands each device to
 * a state painter. getLampImageSize picks a size step from 1 to 5 that selects bitmaps, resource
 * names and pen widths. getLampAttributes and getColourTemperatureRGB supply the label text and
 * the light colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace DaliSystem
{
    public partial class Form_CAD : Form
    {
        /// <summary>
        /// Rebuilds the whole overlay on every call and returns at once while mf is null. Drawing
        /// order matters: each device type is painted over the ones before it, so single lamps and
        /// their labels end up on top, and the selection frame is painted last of all.
        /// </summary>
        public void RefressLamp()
        {//状态刷新
            if (mf == null) return;

            Color backgroundColor = Color.White;
            // Plan units spanned by the image on each axis; every plan coordinate below is divided
            // by these, together with imageScale, to get pixels.
            decimal scaleX = (decimal)BlockSize.location.X;
            decimal scaleY = (decimal)BlockSize.location.Y;

            // 定义局部变量
            Bitmap m = new Bitmap(btCAD.Width, btCAD.Height);
            Graphics g = Graphics.FromImage(m);//绘图的Graphics
            // Fully transparent, so only the device marks cover btCAD when the overlay is
            // composited further down.
            g.Clear(Color.FromArgb(0, 0, 0, 0));

            #region 按键组
            for (int i = 0; i < BlockButtonGroup.Count; i++)
            {//按键组灯具绘画
                // Plan-to-pixel mapping used throughout. X is cadX·W/(imageScale·scaleX) −
                // imageStart.X. Y is flipped because plan Y grows upward: H/imageScale −
                // cadY·H/(imageScale·scaleY) − imageStart.Y. Example with W=2000, imageScale=2,
                // scaleX=1000, cadX=500 and imageStart.X=100: 500·2000/2000 − 100 = 400. Rounding
                // is banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
                Point location = new Point((int)Math.Round((decimal)BlockButtonGroup[i].CADlocation.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockButtonGroup[i].CADlocation.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                // Indexed by the size step, so groupImageCAD needs an entry for each value
                // getLampImageSize can return.
                Bitmap curCurtainBitmap = groupImageCAD[getLampImageSize()];
                g.DrawImage(curCurtainBitmap, new Point(location.X - curCurtainBitmap.Width / 2, location.Y - curCurtainBitmap.Height / 2));
                // The name goes just under the icon. Its pixel height is a third of the icon
                // height but never below 12: a 48-px icon gives 16 px, a 24-px icon gives 12.
                g.DrawString(BlockButtonGroup[i].name, new System.Drawing.Font(this.Font.FontFamily, Math.Max(curCurtainBitmap.Height / 3.0f, 12f), FontStyle.Bold, GraphicsUnit.Pixel), Brushes.Orange, new Point(location.X - curCurtainBitmap.Width / 2, location.Y + curCurtainBitmap.Height / 2));
            }
            #endregion
            #region 风机盘管
            for (int i = 0; i < BlockFan.Count; i++)
            {
                Point location = new Point((int)Math.Round((decimal)BlockFan[i].location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockFan[i].location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                // The fan is painted at its location plus its own centre offset. This point is
                // truncated toward zero by the int cast instead of rounded, so it can sit one
                // pixel away from the rounded positions.
                Point center = new Point((int)((decimal)(BlockFan[i].location.X + BlockFan[i].center.X) * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X),
                    (int)((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)(BlockFan[i].location.Y + BlockFan[i].center.Y) * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y));
                DrawFanState(g, BlockFan[i].state, center);
            }
            #endregion
            #region 窗帘
            for (int i = 0; i < BlockCurtain.Count; i++)
            {// y = h - y  h为上边界
                Point location = new Point((int)Math.Round((decimal)BlockCurtain[i].location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockCurtain[i].location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                // The curtain mark is anchored at the location itself, truncated rather than
                // rounded. Its size uses the same factors without offset or flip, because it is a
                // length and not a position.
                Point center = new Point((int)((decimal)BlockCurtain[i].location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X),
                    (int)((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockCurtain[i].location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y));
                Size size = new Size((int)((decimal)BlockCurtain[i].size.Width * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX)),
                    (int)((decimal)BlockCurtain[i].size.Height * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY)));
                DrawCurtainState(g, BlockCurtain[i].state, center, size, BlockCurtain[i].level);
                if (SHOWLAMPATTRIBUTES)
                {//绘制文字
                    // Passes −1 as colour temperature, so a curtain label never gets a C.T. line;
                    // getLampAttributes requires a value above 0.
                    string str = getLampAttributes(BlockCurtain[i].name, BlockCurtain[i].type, BlockCurtain[i].add, BlockCurtain[i].level, -1, BlockCurtain[i].state);
                    SizeF size_string = g.MeasureString(str, this.Font);
                    // The label sits above the anchor: its top is the text height, rounded up,
                    // plus 2 pixels above location.
                    Point str_loc = new Point(location.X, location.Y - (int)Math.Ceiling(size_string.Height) - 2);
                    // The backing rectangle is filled before the text so the label stays readable
                    // over the plan lines.
                    g.FillRectangle(new SolidBrush(backgroundColor), new RectangleF(str_loc, size_string));
                    g.DrawString(str, this.Font, Brushes.Orange, str_loc);
                }
            }
            #endregion
            #region 线性灯
            for (int i = 0; i < BlockLineLamp.Count; i++)
            {// y = h - y  h为上边界
                Point location = new Point((int)Math.Round((decimal)BlockLineLamp[i].location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockLineLamp[i].location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                Point[] point = new Point[BlockLineLamp[i].point.Length];
                // Polyline points are stored relative to the lamp's location and are added to it
                // before the shared transform.
                for (int pc = 0; pc < BlockLineLamp[i].point.Length; pc++)
                {
                    point[pc] = new Point((int)Math.Round((decimal)(BlockLineLamp[i].point[pc].X + BlockLineLamp[i].location.X) * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)(BlockLineLamp[i].point[pc].Y + BlockLineLamp[i].location.Y) * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                }
                DrawLineLampState(g, BlockLineLamp[i].state, point, BlockLineLamp[i].closure, BlockLineLamp[i].level, BlockLineLamp[i].colourTemperature);
                if (SHOWLAMPATTRIBUTES)
                {//绘制文字
                    string str = getLampAttributes(BlockLineLamp[i].name, BlockLineLamp[i].type, BlockLineLamp[i].add, BlockLineLamp[i].level, BlockLineLamp[i].colourTemperature, BlockLineLamp[i].state);
                    SizeF size_string = g.MeasureString(str, this.Font);
                    Point str_loc = new Point(location.X, location.Y - (int)Math.Ceiling(size_string.Height) - 2);
                    g.FillRectangle(new SolidBrush(backgroundColor), new RectangleF(str_loc, size_string));
                    g.DrawString(str, this.Font, Brushes.Orange, str_loc);
                }
            }
            #endregion
            #region 灯具
            for (int i = 0; i < BlockLamp.Count; i++)
            {// y = h - y  h为上边界
                Point location = new Point((int)Math.Round((decimal)BlockLamp[i].location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                    (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)BlockLamp[i].location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                DrawLampState(g, BlockLamp[i].state, location, BlockLamp[i].level, BlockLamp[i].colourTemperature);
                if (SHOWLAMPATTRIBUTES)
                {//绘制文字
                    string str = getLampAttributes(BlockLamp[i].name, BlockLamp[i].type, BlockLamp[i].add, BlockLamp[i].level, BlockLamp[i].colourTemperature, BlockLamp[i].state);
                    SizeF size_string = g.MeasureString(str, this.Font);
                    // Single-lamp labels are also shifted left and up by half of rectWidth, so
                    // they clear the lamp mark.
                    Point str_loc = new Point(location.X - rectWidth / 2, location.Y - rectWidth / 2 - (int)Math.Ceiling(size_string.Height) - 2);
                    g.FillRectangle(new SolidBrush(backgroundColor), new RectangleF(str_loc, size_string));
                    g.DrawString(str, this.Font, Brushes.Orange, str_loc);
                }
            }
            #endregion

            #region 用红色方框标注选择的设备
            Rectangle rect = new Rectangle();
            Point selectLampCenterLocation;//灯具中心点
            Size selectLampSize;//灯具大小
            // Builds the frame for whichever device is selected. rect stays empty when nothing is
            // selected.
            switch (selectedDevice)
            {//划出红色方框
                case SelectedDeviceStype.curtain:
                    selectLampCenterLocation = new Point((int)Math.Round((decimal)selectCurtain.location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)selectCurtain.location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                    selectLampSize = new Size((int)Math.Round((decimal)selectCurtain.size.Width * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX), 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)selectCurtain.size.Height * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY), 0, MidpointRounding.ToEven));
                    // For curtains the location is treated as the top-left corner, with a 10-px
                    // margin on every side. A 40×30 curtain at (100,200) gives the frame
                    // (90,190,60,50).
                    rect = new Rectangle(selectLampCenterLocation.X - 10, selectLampCenterLocation.Y - 10, selectLampSize.Width + 20, selectLampSize.Height + 20);//用红色方框标注选择的设备
                    break;
                case SelectedDeviceStype.fan:
                    selectLampCenterLocation = new Point((int)Math.Round((decimal)selectFan.location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)selectFan.location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                    // Fans, lamps and line lamps share the button-group icon size for their frame,
                    // centred on the location with a 10-px margin. A 32×32 icon at (100,100) gives
                    // (74,74,52,52).
                    rect = new Rectangle(selectLampCenterLocation.X - (int)groupImageCAD[getLampImageSize()].Size.Width / 2 - 10, selectLampCenterLocation.Y - (int)groupImageCAD[getLampImageSize()].Size.Height / 2 - 10, (int)groupImageCAD[getLampImageSize()].Size.Width + 20, (int)groupImageCAD[getLampImageSize()].Size.Height + 20);//用红色方框标注选择的设备
                    break;
                case SelectedDeviceStype.group:
                    // rect first holds the icon size and the centre point, then is rebuilt around
                    // that centre with the same 10-px margin.
                    rect.Size = groupImageCAD[getLampImageSize()].Size;
                    rect.Location = new Point((int)Math.Round((decimal)selectButtonGroup.CADlocation.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)selectButtonGroup.CADlocation.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                    rect = new Rectangle(rect.X - rect.Width / 2 - 10, rect.Y - rect.Height / 2 - 10, rect.Width + 20, rect.Height + 20);//用红色方框标注选择的设备
                    break;
                case SelectedDeviceStype.lamp:
                    selectLampCenterLocation = new Point((int)Math.Round((decimal)selectLamp.location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)selectLamp.location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                    rect = new Rectangle(selectLampCenterLocation.X - (int)groupImageCAD[getLampImageSize()].Size.Width / 2 - 10, selectLampCenterLocation.Y - (int)groupImageCAD[getLampImageSize()].Size.Height / 2 - 10, (int)groupImageCAD[getLampImageSize()].Size.Width + 20, (int)groupImageCAD[getLampImageSize()].Size.Height + 20);//用红色方框标注选择的设备
                    break;
                case SelectedDeviceStype.lineLamp:
                    selectLampCenterLocation = new Point((int)Math.Round((decimal)selectLineLamp.location.X * (decimal)imageFiledeletetransSize.Width / (imageScale * scaleX) - (decimal)imageStart.X, 0, MidpointRounding.ToEven),
                        (int)Math.Round((decimal)imageFiledeletetransSize.Height / imageScale - (decimal)selectLineLamp.location.Y * (decimal)imageFiledeletetransSize.Height / (imageScale * scaleY) - (decimal)imageStart.Y, 0, MidpointRounding.ToEven));
                    rect = new Rectangle(selectLampCenterLocation.X - (int)groupImageCAD[getLampImageSize()].Size.Width / 2 - 10, selectLampCenterLocation.Y - (int)groupImageCAD[getLampImageSize()].Size.Height / 2 - 10, (int)groupImageCAD[getLampImageSize()].Size.Width + 20, (int)groupImageCAD[getLampImageSize()].Size.Height + 20);//用红色方框标注选择的设备
                    break;
                case SelectedDeviceStype.none:
                    break;
            }
            if (selectedDevice != SelectedDeviceStype.none)
            {
                if (selectedDevice == SelectedDeviceStype.group)
                {
                    // A selected group is framed only while its state is CAD or SYSCAD; in any
                    // other state it stays unmarked.
                    if (selectButtonGroup.state == ButtonState.CAD ||
                        selectButtonGroup.state == ButtonState.SYSCAD)
                    {
                        g.DrawRectangle(new Pen(Color.Red, 3.0f), rect);//用红色方框标注选择的设备
                    }
                }
                else
                {
                    g.DrawRectangle(new Pen(Color.Red, 3.0f), rect);//用红色方框标注选择的设备
                }
            }
            #endregion

            g.Save();

            g.Dispose();
            // Second pass composites the background, the plan and the overlay into one bitmap, so
            // the panel receives a single image.
            Bitmap render = new Bitmap(m.Width, m.Height);
            g = Graphics.FromImage(render);
            g.Clear(Color.FromArgb(255, 255, 255, 255));
            // This clear replaces the white one before it, so the background left visible is the
            // panel's own back colour.
            g.Clear(panel_CADLay.BackColor);
            // btCAD holds the plan already rendered at the current scale; the overlay is drawn
            // over it at the same origin.
            g.DrawImage(btCAD, new Point(0, 0));//将当前比例绘制
            g.DrawImage(m, new Point(0, 0));//将应急灯状态绘制
            g.Dispose();
            // Painted through CreateGraphics instead of the Paint event, so the picture lasts only
            // until the panel next repaints itself.
            using (Graphics panelGraphics = panel_CADLay.CreateGraphics())
            {
                panelGraphics.DrawImage(render, (panel_CADLay.Width - m.Width) / 2, (panel_CADLay.Height - m.Height) / 2);//输出，100%大小时不偏移
            }
            // Both working bitmaps are released once the panel has been drawn.
            m.Dispose();
            render.Dispose();
        }
        #region 灯具状态绘制
        /// <summary>
        /// Draws one lamp centred on loc from resource bitmaps chosen by state and size step. Any
        /// state other than error, off, lost or on draws nothing. The "on" state adds a glow whose
        /// size follows level and whose colour follows colour temperature.
        /// </summary>
        private void DrawLampState(Graphics g, LAMPSTATE state, Point loc, byte level, int colourTemperature)
        {
            string strState;
            // Turns the size step into the resource-name suffix; any step above 4 falls to "5".
            switch (getLampImageSize())
            {
                case 1:
                    strState = "1";
                    break;
                case 2:
                    strState = "2";
                    break;
                case 3:
                    strState = "3";
                    break;
                case 4:
                    strState = "4";
                    break;
                default:
                    strState = "5";
                    break;
            }
            switch (state)
            {
                default:
                    return;
                case LAMPSTATE.error:
                    {
                        // Looks up a resource such as "CircleError_3" and draws it at its own
                        // size, centred on loc. If the named resource is absent, GetObject yields
                        // null and the Width access throws.
                        Bitmap imgLampState = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject("CircleError_" + strState);
                        g.DrawImage(imgLampState, loc.X - imgLampState.Width / 2, loc.Y - imgLampState.Height / 2, imgLampState.Width, imgLampState.Height);
                    }
                    break;
                case LAMPSTATE.off:
                    {
                        Bitmap imgLampState = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject("CircleOff_" + strState);
                        g.DrawImage(imgLampState, loc.X - imgLampState.Width / 2, loc.Y - imgLampState.Height / 2, imgLampState.Width, imgLampState.Height);
                    }
                    break;
                case LAMPSTATE.lost:
                    {
                        Bitmap imgLampState = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject("CircleLost_" + strState);
                        g.DrawImage(imgLampState, loc.X - imgLampState.Width / 2, loc.Y - imgLampState.Height / 2, imgLampState.Width, imgLampState.Height);
                    }
                    break;
                case LAMPSTATE.on:
                    {
                        Bitmap imgLampState = (Bitmap)DaliSystem.Properties.Resources.ResourceManager.GetObject("CircleOn_" + strState);
                        // Glow diameter is twice the icon width scaled by level out of 254, plus
                        // twice the icon height. The expression is integer arithmetic, left to
                        // right. For a 20×20 icon, level 254 gives 40+40=80 and level 0 gives 40.
                        int lampR = (int)imgLampState.Width * 2 * level / 254 + (int)imgLampState.Height * 2;//亮度 的等效半径
                        // The inner ellipse is half the icon size, centred on loc.
                        Rectangle rect0 = new Rectangle(loc.X - imgLampState.Width / 4, loc.Y - imgLampState.Height / 4, imgLampState.Width / 2, imgLampState.Height / 2);
                        Rectangle rect = new Rectangle(loc.X - lampR / 2, loc.Y - lampR / 2, lampR, lampR);

                        GraphicsPath path = new GraphicsPath();
                        path.AddEllipse(rect0);
                        path.AddEllipse(rect);
                        // The gradient runs from alpha 200 at the centre to alpha 0 at the path
                        // edge. That fade is what makes the glow soften outward.
                        PathGradientBrush pthGrBrush = new PathGradientBrush(path);
                        Color color;
                        // A negative colour temperature means the lamp has none, so a fixed orange
                        // is used.
                        if (colourTemperature < 0)
                        {
                            color = Color.FromArgb(255, 255, 165, 0);
                        }
                        else
                        {
                            color = getColourTemperatureRGB(colourTemperature);
                        }
                        pthGrBrush.CenterColor = Color.FromArgb(200, color.R, color.G, color.B);
                        Color[] colors = { Color.FromArgb(0, color.R, color.G, color.B) };
                        pthGrBrush.SurroundColors = colors;
                        g.FillPath(pthGrBrush, path);

                        // The icon is rescaled to the inner ellipse. Each ring i is inset i pixels
                        // and takes the alpha of pixel i on the icon's middle row, which copies
                        // the icon's radial transparency in the light colour. The loop stops at
                        // half the smaller side.
                        imgLampState = new Bitmap(imgLampState, rect0.Size);
                        for (int i = 0; i < (rect0.Width / 2) && i < (rect0.Height / 2); i++)
                        {
                            int A = (int)imgLampState.GetPixel(i, rect0.Height / 2).A;
                            g.DrawEllipse(new Pen(Color.FromArgb((int)A, color.R, color.G, color.B), 2), new Rectangle(
                                new Point(loc.X - rect0.Width / 2 + i, loc.Y - rect0.Height / 2 + i),
                                new Size(rect0.Width - 2 * i, rect0.Height - 2 * i)));
                        }
                    }
                    break;
            }
        }
        #endregion
        #region 线性灯状态绘制
        /// <summary>
        /// Draws a polyline lamp along loc. Error, off and lost each use three stacked strokes,
        /// from pale and wide to solid and thin. "On" builds a radial gradient and paints bands of
        /// shrinking width sampled from it, then a bright core line. Line widths grow with the size
        /// step.
        /// </summary>
        private void DrawLineLampState(Graphics g, LAMPSTATE state, Point[] loc, bool closure, byte level, int colourTemperature)
        {
            Color ERROR = Color.FromArgb(255, 255, 0, 0);
            Color OFF = Color.FromArgb(255, 51, 204, 51);
            List<Point> listLoc = loc.ToList();//线路图形序列
            List<Point> listLocLeft = new List<Point>();//绘图路线 左
            List<Point> listLocRight = new List<Point>();//绘图路线 右
            // A closed shape repeats its first point at the end. With closure set, an empty array
            // throws at loc[0] before the count check.
            if (closure)
            {
                listLoc.Add(loc[0]);
            }
            // DrawLines needs at least two points, so an empty or single-point polyline draws
            // nothing.
            if (listLoc.Count <= 1) return;
            loc = listLoc.ToArray();
            GraphicsPath path = new GraphicsPath();
            // Uses the class field lampR, not the local of the same name in DrawLampState.
            int rect_r = lampR * 4;
            int rect_r_2 = lampR / 2;
            Rectangle rect = new Rectangle(0, 0, (rect_r - rect_r_2) * 2, (rect_r - rect_r_2) * 2);
            path.AddEllipse(rect);
            PathGradientBrush pthGrBrush = new PathGradientBrush(path);
            pthGrBrush.CenterColor = Color.FromArgb(150, ERROR.R, ERROR.G, ERROR.B);
            Color[] colors = { Color.FromArgb(0, ERROR.R, ERROR.G, ERROR.B) };
            pthGrBrush.SurroundColors = colors;
            Bitmap img = new Bitmap(rect.Width, rect.Height);
            Graphics g2 = Graphics.FromImage(img);
            g2.FillPath(pthGrBrush, path);
            g2.Dispose();
            int imageSize = getLampImageSize();
            switch (state)
            {
                default:
                    return;
                case LAMPSTATE.error:
                    {
                        // Stroke widths are 5, 3 and 1 times the size step. Step 2 gives 10, 6 and
                        // 2 px, so a thin solid line sits inside a translucent halo.
                        g.DrawLines(new Pen(Color.FromArgb(204, 255, 169, 169), 5 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(229, 255, 95, 95), 3 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(255, 255, 0, 0), 1 * imageSize), loc);
                    }
                    break;
                case LAMPSTATE.off:
                    {
                        g.DrawLines(new Pen(Color.FromArgb(204, 160, 160, 160), 5 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(229, 35, 35, 35), 3 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(255, 0, 0, 0), 1 * imageSize), loc);
                    }
                    break;
                case LAMPSTATE.lost:
                    {
                        g.DrawLines(new Pen(Color.FromArgb(204, 192, 236, 255), 5 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(229, 34, 131, 211), 3 * imageSize), loc);
                        g.DrawLines(new Pen(Color.FromArgb(255, 23, 81, 140), 1 * imageSize), loc);
                    }
                    break;
                case LAMPSTATE.on:
                    {
                        // The outer radius grows with level. With step 2 and level 127: 32·127/254
                        // + 32 = 48. The inner radius is 4·127/254 + 4 = 6, so the gradient image
                        // is 96 px square.
                        rect_r = 16 * imageSize * level / 254 + 16 * imageSize;
                        rect_r_2 = 2 * imageSize * level / 254 + 2 * imageSize;
                        Rectangle rect2 = new Rectangle(0, 0, rect_r_2 * 2, rect_r_2 * 2);
                        rect = new Rectangle(0, 0, rect_r * 2, rect_r * 2);
                        path = new GraphicsPath();
                        path.AddEllipse(rect2);
                        path.AddEllipse(rect);
                        pthGrBrush = new PathGradientBrush(path);
                        Color color;
                        if (colourTemperature < 0)
                        {
                            color = Color.FromArgb(255, 255, 165, 0);
                        }
                        else
                        {
                            color = getColourTemperatureRGB(colourTemperature);
                        }
                        pthGrBrush.CenterColor = Color.FromArgb(150, color.R, color.G, color.B);
                        colors = new Color[] { Color.FromArgb(0, color.R, color.G, color.B) };
                        pthGrBrush.SurroundColors = colors;
                        img = new Bitmap(rect.Width, rect.Height);
                        g2 = Graphics.FromImage(img);
                        g2.FillPath(pthGrBrush, path);
                        g2.Dispose();
                        // One band is painted per pixel between the two radii, each 1 px narrower
                        // than the last. The back-colour stroke goes first so the translucent
                        // sampled colour blends with it, not with the wider bands painted on
                        // earlier passes. The colour comes from pixel i on the gradient's middle
                        // row.
                        for (int i = 0; i < (rect_r - rect_r_2); i++)
                        {
                            g.DrawLines(new Pen(panel_CADLay.BackColor, img.Width / 2 - i), loc);
                            g.DrawLines(new Pen(img.GetPixel(i, img.Height / 2), img.Width / 2 - i), loc);
                        }
                        // Finishes with a 4-px translucent line and a 2-px opaque line in the
                        // light colour along the lamp's path.
                        g.DrawLines(new Pen(Color.FromArgb(153, color.R, color.G, color.B), 4), loc);
                        g.DrawLines(new Pen(Color.FromArgb(255, color.R, color.G, color.B), 2), loc);//灯光颜色
                    }
                    break;
            }
        }
        #endregion
        #region 灯具、线性灯、窗帘状态绘制
        /// <summary>
        /// Builds a multi-line label from the bits of SELECTLAMPATTRIBUTES. The bits are 32 name, 2
        /// address, 1 type, 4 level, 8 colour temperature and 16 fault. Lines always appear in that
        /// order, whatever the bit values, joined by "\n". Fields show "N/A" when the gear's
        /// address is not assigned. For example, a value of 6 gives "ADD 12" followed by the level
        /// text.
        /// </summary>
        private string getLampAttributes(string name, string type, string address, byte level, int colourtemperature, LAMPSTATE state)
        {
            try
            {
                string str = string.Empty;
                // The address string's first character is dropped and the rest parsed as the
                // daliECG index, so "A12" becomes 12. A failed parse, a null address or an index
                // out of range ends in the catch, and the label comes out empty.
                byte add = Convert.ToByte(address.Substring(1, address.Length - 1).ToString());
                if ((SELECTLAMPATTRIBUTES & 32) == 32)//名称
                {
                    // The name is looked up by the gear's SHORT_ADDRESS, not by the parsed index.
                    str += "Name " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? Output.OutputGearName((byte)Parameter.daliParameter.daliECG[add].SHORT_ADDRESS) : "N/A");
                }
                if ((SELECTLAMPATTRIBUTES & 2) == 2)//地址
                {
                    if (str != string.Empty)
                        str += "\nADD " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? address.Substring(1, address.Length - 1).ToString() : "N/A");
                    else
                        str = "ADD " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? address.Substring(1, address.Length - 1).ToString() : "N/A");
                }
                if ((SELECTLAMPATTRIBUTES & 1) == 1)//类型
                {
                    if (str != string.Empty)
                        str += "\nType " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? Output.getDaliGearTypeString((byte)Parameter.daliParameter.daliECG[add].DEVICE_TYPE) : "N/A");
                    else
                        str = "Type " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? Output.getDaliGearTypeString((byte)Parameter.daliParameter.daliECG[add].DEVICE_TYPE) : "N/A");
                }
                if ((SELECTLAMPATTRIBUTES & 4) == 4)//亮度
                {
                    if (str != string.Empty)
                        str += "\n" + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? OutputValue(level) : "N/A");
                    else
                        str = Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? OutputValue(level) : "N/A";
                }
                // Colour temperature is listed only when positive and when the gear's DEVICE_TYPE
                // is 8.
                if ((SELECTLAMPATTRIBUTES & 8) == 8 && colourtemperature > 0 && Parameter.daliParameter.daliECG[add].DEVICE_TYPE == 8)//颜色类型 = 8
                {
                    if (str != string.Empty)
                        str += "\nC.T. " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? colourtemperature.ToString() : "N/A");
                    else
                        str = "C.T. " + (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED ? colourtemperature.ToString() : "N/A");
                }
                // The fault lines ignore ADDRESS_ASSIGNED, so "Failure" or "Not found" shows even
                // for unassigned gear.
                if ((SELECTLAMPATTRIBUTES & 16) == 16 && state == LAMPSTATE.error)
                {
                    if (str != string.Empty)
                        str += "\nFailure";//报告故障信息
                    else
                        str = "Failure";
                }
                if ((SELECTLAMPATTRIBUTES & 16) == 16 && state == LAMPSTATE.lost)
                {
                    if (str != string.Empty)
                        str += "\nNot found";//灯具不在线
                    else
                        str = "Not found";
                }
                return str;
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
        #region 色温转换到RGB
        /// <summary>
        /// Maps a colour temperature to a light colour by blending fixed colours in 100 K steps.
        /// 2700–4499 blends _2700K toward _5000K, and 4500–6500 blends _5000K toward _6500K.
        /// Anything outside those ranges gets orange.
        /// </summary>
        private Color getColourTemperatureRGB(int value)
        {
            Color _2700K = Color.FromArgb(255, 255, 169, 87);
            Color _6500K = Color.FromArgb(255, 227, 233, 255);
            Color _5000K = Color.FromArgb(255, 255, 255, 255);
            // Every blend step divides by mid/2, which is 19.
            int mid = 38;

            Color result = new Color();
            int scale;
            if (value < 4500 && value >= 2700)
            {
                // Steps are whole hundreds, truncated. At 3500: scale 8, G = 169 + 8·86/19 = 205
                // and B = 87 + 8·168/19 = 157, giving (255,205,157). At 4499 the blend reaches
                // only 17/19 of the way to white.
                scale = (value - 2700) / 100;
                result = Color.FromArgb(255,
                    _2700K.R + (scale * _5000K.R - scale * _2700K.R) / (mid / 2),
                    _2700K.G + (scale * _5000K.G - scale * _2700K.G) / (mid / 2),
                    _2700K.B + (scale * _5000K.B - scale * _2700K.B) / (mid / 2));
            }
            else if (value <= 6500 && value >= 4500)
            {
                // At 6500, scale 20 is slightly past 19. R = 255 − 560/19 = 226 and G = 255 −
                // 440/19 = 232, which still stays within byte range.
                scale = (value - 4500) / 100;
                result = Color.FromArgb(255,
                    _5000K.R + (scale * _6500K.R - scale * _5000K.R) / (mid / 2),
                    _5000K.G + (scale * _6500K.G - scale * _5000K.G) / (mid / 2),
                    _5000K.B + (scale * _6500K.B - scale * _5000K.B) / (mid / 2));
            }
            else
            {
                result = Color.FromArgb(255, 255, 165, 0);
            }
            return result;
        }
        #endregion
        #region 贴图放大缩小倍率 最小画框单位的灯具大小6像素
        /// <summary>
        /// Returns a size step from 1 to 5 that grows as the image-to-panel ratio, divided by
        /// imageScale, grows. RefressLamp and the state painters use it to pick bitmaps and pen
        /// widths, so every caller draws at the same step.
        /// </summary>
        private int getLampImageSize()
        {
            decimal scale = 0.0m;
            // Keeps the smaller of the width and height ratios, which is the axis that fits the
            // panel less tightly.
            if ((imageFiledeletetransSize.Width / panel_CADLay.Width) > (imageFiledeletetransSize.Height / panel_CADLay.Height))
            {
                scale = (decimal)(imageFiledeletetransSize.Height / panel_CADLay.Height);
            }
            else
            {
                scale = (decimal)(imageFiledeletetransSize.Width / panel_CADLay.Width);
            }
            // Step 1 requires both a ratio of at most 1 and a panel under 650 px in either
            // dimension. A ratio of 1 or less on a larger panel falls through to step 2. Beyond
            // that, ratios up to 2, 4 and 8 give steps 2, 3 and 4, and anything larger gives 5; a
            // ratio of 3, for example, returns 3.
            if ((scale / (decimal)imageScale) <= 1)//图片与窗口画面比1:1
            {
                if (panel_CADLay.Width < 650 || panel_CADLay.Height < 650)//小于 650 6*100淡出效果大小
                    return 1;
            }
            if ((scale / (decimal)imageScale) <= 2)//图片与窗口画面比2:1
            {
                return 2;
            }
            if ((scale / (decimal)imageScale) <= 4)//图片与窗口画面比4:1
            {
                return 3;
            }
            if ((scale / (decimal)imageScale) <= 8)//图片与窗口画面比8:1
            {
                return 4;
            }
            return 5;
        }
        #endregion
    }
}
