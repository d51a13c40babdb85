/*
 * Renders the panel's images as GDI+ bitmaps: a clock and date strip, a row of curtain tiles with
 * labels, and vertical stacks of scene and device buttons. The constants and Point fields at the
 * top fix the layout. getScenePar and getDevicePar turn a font size, a button size and an item's
 * name index into fonts, text rectangles, an indicator circle and, for devices, a switch position.
 * creatSceneButton and creatDeviceButton draw one small bitmap per enabled item from those values,
 * then stack the bitmaps onto a canvas at least 240 pixels tall. Labels are looked up by language
 * in the name tables of bradavan_LCD86_DataDeclaration, and only the text after the first hyphen
 * is drawn. Fonts and string formats are static and shared, and no method writes to any field, so
 * calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DaliSystem
{
    /// <summary>
    /// Each instance gets its own copies of the Point and Size layout fields, but the Font and
    /// StringFormat objects are static. Many fields alias the same few Font objects, so disposing
    /// one would break every button type that points at it, in every instance.
    /// </summary>
    public class bradavan_LCD86_UI
    {
        #region Global
        #region time
        /// <summary>
        /// Pixel positions on the 140×240 bitmap built by creatTime. The hour row starts at y 86
        /// and the date row at y 133, and the Chinese and English date rows share that y.
        /// </summary>
        private const int Line_TimeHourDiff = 6;
        private const int Line_TimeHourX = 20;
        private const int Line_TimeHourY = 86;

        /// <summary>
        /// Colon position on the same 140×240 time bitmap; creatTime draws hour, colon and minute
        /// as one centred string rather than placing them here.
        /// </summary>
        private const int Line_TimeColonX = 68;
        private const int Line_TimeColonY = 86;

        private const int Line_TimeMinuteX = 72;
        private const int Line_TimeMinY = 86;

        /// <summary>
        /// Week, month and day positions for the two date layouts; creatTime builds each date row
        /// as a single centred string instead of drawing these parts separately.
        /// </summary>
        private const int Line_TimeWeekDiff = 3;
        private const int Line_TimeWeekChineseX = 86;
        private const int Line_TimeWeekChineseY = 133;

        private const int Line_TimeMonthChineseX = 23;
        private const int Line_TimeMonthChineseY = 133;

        private const int Line_TimeDayChineseX = 53;
        private const int Line_TimeDayChineseY = 133;

        private const int Line_TimeWeekEnglishX = 25;
        private const int Line_TimeWeekEnglishY = 133;

        private const int Line_TimeMonthEnglishX = 68;
        private const int Line_TimeMonthEnglishY = 133;

        private const int Line_TimeDayEnglishX = 97;
        private const int Line_TimeDayEnglishY = 133;
        #endregion


        #region curtain&scene&device baseLine for CanvasButtonTextUtils
        /// <summary>
        /// Font pixel sizes for name text (16 and 14) and digit text (14 and 11). They also serve
        /// as vertical offsets: each name-with-suffix location below is a fixed line minus one of
        /// these sizes, so changing a size moves the text box as well as the glyphs.
        /// </summary>
        private const int pixDiffer_text24 = 16;
        private const int pixDiffer_text20 = 14;
        private const int pixDiffer_num24 = 14;
        private const int pixDiffer_num20 = 11;
        #endregion


        /// <summary>
        /// GraphicsUnit.Pixel makes the size an exact pixel height for the glyph em box,
        /// independent of screen DPI. That matters because the output bitmaps are sent pixel for
        /// pixel to the panel.
        /// </summary>
        static Font Font_large = new Font("Microsoft YaHei", 24, FontStyle.Regular, GraphicsUnit.Pixel);
        /// <summary>
        /// The date-row font reuses the 14-pixel text size, so editing pixDiffer_text20 also
        /// changes the time screen.
        /// </summary>
        static Font Font_timeSmall = new Font("Microsoft YaHei", pixDiffer_text20, FontStyle.Regular, GraphicsUnit.Pixel);
        static Font Font_timeLarge = new Font("Microsoft YaHei", 38, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// Static fields initialise in textual order, so these base fonts must stay above the
        /// per-button alias fields that copy them; moved below, those aliases would read null.
        /// </summary>
        private static Font Font_text24 = new Font("Microsoft YaHei", pixDiffer_text24, FontStyle.Regular, GraphicsUnit.Pixel);
        private static Font Font_text20 = new Font("Microsoft YaHei", pixDiffer_text20, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// The suffix digits use the 11-pixel size; pixDiffer_num24 has no font of its own in the
        /// code shown.
        /// </summary>
        private static Font Font_num20 = new Font("Microsoft YaHei", pixDiffer_num20, FontStyle.Regular, GraphicsUnit.Pixel);


        #region scene Font define
        /// <summary>
        /// Every scene slot points at one of three shared Font objects: 16-pixel text for the
        /// large-font setting, 14-pixel text for the small-font setting, and 11-pixel digits for
        /// suffixes. Reassigning one field redirects only that slot.
        /// </summary>
        private static Font Font_SceneName_SButtonLFont = Font_text24;
        private static Font Font_SceneName_MButtonLFont = Font_text24;
        private static Font Font_SceneName_LButtonLFont = Font_text24;

        private static Font Font_SceneName_SButtonSFont = Font_text20;
        private static Font Font_SceneName_MButtonSFont = Font_text20;
        private static Font Font_SceneName_LButtonSFont = Font_text20;

        private static Font Font_SceneNameSuffix_SButtonLFont = Font_text24;
        private static Font Font_SceneNameSuffix_MButtonLFont = Font_text24;
        private static Font Font_SceneNameSuffix_LButtonLFont = Font_text24;

        private static Font Font_SceneNameSuffix_SButtonSFont = Font_text20;
        private static Font Font_SceneNameSuffix_MButtonSFont = Font_text20;
        private static Font Font_SceneNameSuffix_LButtonSFont = Font_text20;

        private static Font Font_SceneSuffix_SButtonLFont = Font_num20;
        private static Font Font_SceneSuffix_MButtonLFont = Font_num20;
        private static Font Font_SceneSuffix_LButtonLFont = Font_num20;

        private static Font Font_SceneSuffix_SButtonSFont = Font_num20;
        private static Font Font_SceneSuffix_MButtonSFont = Font_num20;
        private static Font Font_SceneSuffix_LButtonSFont = Font_num20;
        #endregion

        #region device Font define
        /// <summary>
        /// Device fonts use the same three shared objects as the scene fonts, so scene and device
        /// buttons render text at identical sizes for a given font setting.
        /// </summary>
        private static Font Font_DeviceName_SButtonLFont = Font_text24;
        private static Font Font_DeviceName_MButtonLFont = Font_text24;
        private static Font Font_DeviceName_LButtonLFont = Font_text24;

        private static Font Font_DeviceName_SButtonSFont = Font_text20;
        private static Font Font_DeviceName_MButtonSFont = Font_text20;
        private static Font Font_DeviceName_LButtonSFont = Font_text20;

        private static Font Font_DeviceNameSuffix_SButtonLFont = Font_text24;
        private static Font Font_DeviceNameSuffix_MButtonLFont = Font_text24;
        private static Font Font_DeviceNameSuffix_LButtonLFont = Font_text24;

        private static Font Font_DeviceNameSuffix_SButtonSFont = Font_text20;
        private static Font Font_DeviceNameSuffix_MButtonSFont = Font_text20;
        private static Font Font_DeviceNameSuffix_LButtonSFont = Font_text20;

        private static Font Font_DeviceSuffix_SButtonLFont = Font_num20;
        private static Font Font_DeviceSuffix_MButtonLFont = Font_num20;
        private static Font Font_DeviceSuffix_LButtonLFont = Font_num20;

        private static Font Font_DeviceSuffix_SButtonSFont = Font_num20;
        private static Font Font_DeviceSuffix_MButtonSFont = Font_num20;
        private static Font Font_DeviceSuffix_LButtonSFont = Font_num20;
        #endregion

        /// <summary>
        /// 为场景和设备Suffix.Y赋的初值，若名称字体变化或name.Y/suffixName.Y变化须进行调整
        /// </summary>
        #region scene&device L&S font define
        private static Point Location_SceneNameSuffix_SButtonLFont = new Point(95, 30 - pixDiffer_text24);
        /// <summary>
        /// Name boxes when a suffix is present. Y is a fixed line minus the font size, so the large
        /// font starts higher. For example, the small button gives 30-16=14 with the large font and
        /// 30-14=16 with the small font, and both boxes end at the suffix line y 37.
        /// </summary>
        private static Point Location_SceneNameSuffix_MButtonLFont = new Point(110, 41 - pixDiffer_text24);
        private static Point Location_SceneNameSuffix_LButtonLFont = new Point(110, 61 - pixDiffer_text24);

        private static Point Location_SceneNameSuffix_SButtonSFont = new Point(95, 30 - pixDiffer_text20);
        private static Point Location_SceneNameSuffix_MButtonSFont = new Point(110, 41 - pixDiffer_text20);
        private static Point Location_SceneNameSuffix_LButtonSFont = new Point(110, 61 - pixDiffer_text20);

        /// <summary>
        /// Device name boxes are centred on x 85 for all three button sizes, while scene boxes move
        /// from 95 to 110 on the larger buttons. This leaves room on the right for the switch drawn
        /// at x 130.
        /// </summary>
        private static Point Location_DeviceNameSuffix_SButtonLFont = new Point(85, 30 - pixDiffer_text24);
        private static Point Location_DeviceNameSuffix_MButtonLFont = new Point(85, 41 - pixDiffer_text24);
        private static Point Location_DeviceNameSuffix_LButtonLFont = new Point(85, 61 - pixDiffer_text24);

        private static Point Location_DeviceNameSuffix_SButtonSFont = new Point(85, 30 - pixDiffer_text20);
        private static Point Location_DeviceNameSuffix_MButtonSFont = new Point(85, 41 - pixDiffer_text20);
        private static Point Location_DeviceNameSuffix_LButtonSFont = new Point(85, 61 - pixDiffer_text20);
        #endregion

        /// <summary>
        /// 若名称字体变化或name.Y/suffixName.Y变化须进行调整
        /// </summary>
        #region scene L&S font define
        private Point Location_SceneName_SButtonLFont = new Point(95, 19);
        /// <summary>
        /// Name boxes when there is no suffix. Y sits lower than the with-suffix positions because
        /// the name then has the whole button height below it; for example, the middle button
        /// starts at 30 with the large font and at 32 with the small font.
        /// </summary>
        private Point Location_SceneName_MButtonLFont = new Point(110, 30);
        private Point Location_SceneName_LButtonLFont = new Point(110, 50);

        private Point Location_SceneName_SButtonSFont = new Point(95, 21);
        private Point Location_SceneName_MButtonSFont = new Point(110, 32);
        private Point Location_SceneName_LButtonSFont = new Point(110, 52);

        /// <summary>
        /// The suffix box shares its X with the with-suffix name box and starts at a fixed Y of 37,
        /// 48 or 68 per button size. That fixed Y also ends the name box above it, so changing
        /// these values resizes both rectangles.
        /// </summary>
        private Point Location_SceneSuffix_SButtonLFont = new Point(Location_SceneNameSuffix_SButtonLFont.X, 37);
        private Point Location_SceneSuffix_MButtonLFont = new Point(Location_SceneNameSuffix_MButtonLFont.X, 48);
        private Point Location_SceneSuffix_LButtonLFont = new Point(Location_SceneNameSuffix_LButtonLFont.X, 68);

        private Point Location_SceneSuffix_SButtonSFont = new Point(Location_SceneNameSuffix_SButtonSFont.X, 37);
        private Point Location_SceneSuffix_MButtonSFont = new Point(Location_SceneNameSuffix_MButtonSFont.X, 48);
        private Point Location_SceneSuffix_LButtonSFont = new Point(Location_SceneNameSuffix_LButtonSFont.X, 68);
        #endregion
        /// <summary>
        /// 若名称字体变化或name.Y/suffixName.Y变化须进行调整旗下代码
        /// </summary>
        #region device L&S font define
        private Point Location_DeviceName_SButtonLFont = new Point(85, 19);
        /// <summary>
        /// Device name positions without a suffix mirror the scene values except that X is fixed at
        /// 85.
        /// </summary>
        private Point Location_DeviceName_MButtonLFont = new Point(85, 30);
        private Point Location_DeviceName_LButtonLFont = new Point(85, 50);

        private Point Location_DeviceName_SButtonSFont = new Point(85, 21);
        private Point Location_DeviceName_MButtonSFont = new Point(85, 32);
        private Point Location_DeviceName_LButtonSFont = new Point(85, 52);

        /// <summary>
        /// X comes from the static device with-suffix point. Static fields are initialised before
        /// instance fields, so reading them here is valid.
        /// </summary>
        private Point Location_DeviceSuffix_SButtonLFont = new Point(Location_DeviceNameSuffix_SButtonLFont.X, 37);
        private Point Location_DeviceSuffix_MButtonLFont = new Point(Location_DeviceNameSuffix_MButtonLFont.X, 48);
        private Point Location_DeviceSuffix_LButtonLFont = new Point(Location_DeviceNameSuffix_LButtonLFont.X, 68);

        private Point Location_DeviceSuffix_SButtonSFont = new Point(Location_DeviceNameSuffix_SButtonSFont.X, 37);
        private Point Location_DeviceSuffix_MButtonSFont = new Point(Location_DeviceNameSuffix_MButtonSFont.X, 48);
        private Point Location_DeviceSuffix_LButtonSFont = new Point(Location_DeviceNameSuffix_LButtonSFont.X, 68);
        #endregion

        /// <summary>
        /// switch Location define
        /// </summary>
        #region switch define
        private Point Location_DeviceSwitch_SButton = new Point(140 - 10, 27 - 10);
        /// <summary>
        /// Top-left of the 39×24 switch pill. Its vertical centre is Y-10+12, which gives 40 for
        /// the middle button and 60 for the large one, matching those buttons' circle centres.
        /// </summary>
        private Point Location_DeviceSwitch_MButton = new Point(140 - 10, 38 - 10);
        private Point Location_DeviceSwitch_LButton = new Point(140 - 10, 58 - 10);
        #endregion

        #region circle location define
        #region scene
        /// <summary>
        /// Centres and radii of the coloured indicator circle per button size. getScenePar converts
        /// them to a bounding box; for example, centre (23,40) with radius 15 becomes the rectangle
        /// (8,25,30,30).
        /// </summary>
        private Point Circle_Scene_SButtonC = new Point(25, 30);
        private Point Circle_Scene_MButtonC = new Point(23, 40);
        private Point Circle_Scene_LButtonC = new Point(23, 60);

        private const int Circle_Scene_SButtonR = 10;
        private const int Circle_Scene_MButtonR = 15;
        private const int Circle_Scene_LButtonR = 15;
        #endregion

        #region device
        /// <summary>
        /// Device circles use the same geometry as scene circles, so the two button types line up
        /// when shown side by side.
        /// </summary>
        private Point Circle_Device_SButtonC = new Point(25, 30);
        private Point Circle_Device_MButtonC = new Point(23, 40);
        private Point Circle_Device_LButtonC = new Point(23, 60);

        private const int Circle_Device_SButtonR = 10;
        private const int Circle_Device_MButtonR = 15;
        private const int Circle_Device_LButtonR = 15;
        #endregion
        #endregion

        /// <summary>
        /// Line represent vertical line and horizontal Line
        /// </summary>
        #region Line location define
        private const int Line_ButtonVStartY = 10;
        /// <summary>
        /// Vertical border span on the time bitmap and the button bitmap width of 180. Button
        /// heights of 60, 80 and 120 mean exactly 4, 3 or 2 buttons fill one 240-pixel screen.
        /// </summary>
        private const int Line_ButtonVEndY = 229;
        private const int Line_ButtonWidth = 180;

        private const int Line_SButtonHeight = 60;
        private const int Line_MButtonHeight = 80;
        private const int Line_LButtonHeight = 120;

        private const int Line_ButtonHStartX = 10;
        /// <summary>
        /// The horizontal separator under each button runs from x 10 to x 170, leaving a 10-pixel
        /// margin on both sides of the 180-pixel-wide button.
        /// </summary>
        private const int Line_ButtonHEndX = 170;
        #endregion

        /// <summary>
        /// The switch is 39 wide and 24 tall. The height becomes the diameter of both rounded ends,
        /// so the straight middle part is 39-24=15 pixels wide.
        /// </summary>
        private Size Size_DeviceSwitch = new Size(39, 24);
        #endregion

        #region private method

        #region string format function
        /// <summary>
        /// 返回各个类型标类型语句
        /// </summary>
        /// <param name="h"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        static StringFormat creatStringFormat(StringAlignment h, StringAlignment v)
        {
            // Returns a new format with text centred horizontally and placed at the top of its
            // rectangle; the four format fields below are built from this result.
            return new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
        }
        #region string format declaration
        /// <summary>
        /// Static formats are created once while the class initialises and are reused by every
        /// DrawString call for scene and device labels.
        /// </summary>
        static StringFormat stringFormat_sceneName = creatStringFormat(StringAlignment.Center, StringAlignment.Near);
        static StringFormat stringFormat_sceneSuffix = creatStringFormat(StringAlignment.Center, StringAlignment.Near);

        static StringFormat stringFormat_deviceName = creatStringFormat(StringAlignment.Center, StringAlignment.Near);
        static StringFormat stringFormat_deviceSuffix = creatStringFormat(StringAlignment.Center, StringAlignment.Near);
        #endregion

        #region string size differ between fixed px and randum size style store declaration
        /// <summary>
        /// Maps a font pixel size to an upper and a lower pixel margin. Keys within each dictionary
        /// are distinct (16 and 14 for text, 14 and 11 for digits); if the constants were edited to
        /// match, the collection initialiser would throw on the duplicate key while the type
        /// initialises.
        /// </summary>
        private static Dictionary<int, int> pixDiffer_textUp = new Dictionary<int, int>()
        {
            {pixDiffer_text24,4},
            {pixDiffer_text20,4},
        };

        private static Dictionary<int, int> pixDiffer_textDown = new Dictionary<int, int>()
        {
            {pixDiffer_text24,3},
            {pixDiffer_text20,2},
        };

        private static Dictionary<int, int> pixDiffer_numUp = new Dictionary<int, int>()
        {
            {pixDiffer_num24,5},
            {pixDiffer_num20,5},
        };

        private static Dictionary<int, int> pixDiffer_numDown = new Dictionary<int, int>()
        {
            {pixDiffer_num24,5},
            {pixDiffer_num20,4},
        };
        #endregion

        #region sizef calculate module
        /// <summary>
        /// Measures text with GenericTypographic, which drops the extra padding GDI+ adds in its
        /// default format, so per-character widths add up closely to the drawn advance. A width
        /// argument of 0 means no wrapping limit.
        /// </summary>
        public SizeF CalTextWidth(Graphics g, Font font, string text)
        {
            StringFormat s = StringFormat.GenericTypographic;
            // Without this flag, a space measures as zero width and would collapse the spacing in
            // DrawStringEx.
            s.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;   // Allow measuring trailing spaces 
            SizeF sizeF = g.MeasureString(text, font, 0, s);

            return sizeF;
        }

        /// <summary>
        /// Draws text one character at a time so the gap between characters can be tuned with
        /// sepDist, which may be negative. The first pass sums the glyph widths to centre the run
        /// horizontally; the second pass draws each glyph at the rect's top edge. The rect height
        /// is not used, so the text is neither clipped nor centred vertically.
        /// </summary>
        void DrawStringEx(string text, Graphics g, Rectangle rect, Font font, Brush brush, float sepDist)
        {
            PointF leftTop = rect.Location;
            SizeF charSize;

            char[] chars = text.ToCharArray();
            // Total width of the glyphs alone; sepDist is not included in the centring, so with a
            // negative gap the run ends up slightly left of true centre.
            double sepWidth = 0;
            foreach (var item in chars)
            {
                charSize = CalTextWidth(g, font, item.ToString());
                sepWidth += charSize.Width;
            }

            // Worked example: rect width 106 and two 24-pixel glyphs give (106-48)/2 = 29, so the
            // first glyph starts 29 pixels into the rect. Math.Max keeps text wider than the rect
            // from starting left of the rect's edge.
            leftTop.X += (float)Math.Max((rect.Width - sepWidth) / 2d, 0);
            foreach (var character in chars)
            {
                charSize = CalTextWidth(g, font, character.ToString());
                g.DrawString(character.ToString(), font, brush, leftTop);
                // Each glyph is measured again here rather than reused from the first pass, so the
                // advance always matches the character just drawn; with sepDist -2, glyphs overlap
                // by two pixels.
                leftTop.X += charSize.Width + sepDist;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Picks fonts, text rectangles, circle and button size for one scene button. The button
        /// size chooses height and circle. FontSize then chooses large or small fonts, and
        /// nameSuffix == 0 chooses the name-only layout. In that layout the name fills the button
        /// below its Y and the suffix gets an off-button placeholder. Otherwise the name box runs
        /// from its Y down to the suffix's Y, and the suffix box runs from there to the bottom
        /// edge. Every branch assigns every out parameter before returning.
        /// </summary>
        private void getScenePar(bradavan_LCD86_DataType.Font_SIZE FontSize, bradavan_LCD86_DataType.BUTTON_SIZE buttonSizeType, int nameSuffix,
                                 out Font nameFont, out Font suffixFont, out Rectangle nameRect, out Rectangle suffixRect, out Rectangle circle, out Size buttonSize)
        {
            int width, height, diameter, circleR;
            Point circleC;

            #region button size
            // Only SMALL and MIDDLE are tested; any other BUTTON_SIZE value takes the large
            // layout.
            if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
            {
                diameter = Line_SButtonHeight;
                circleC = Circle_Scene_SButtonC;
                circleR = Circle_Scene_SButtonR;
            }
            else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
            {
                diameter = Line_MButtonHeight;
                circleC = Circle_Scene_MButtonC;
                circleR = Circle_Scene_MButtonR;
            }
            else
            {
                diameter = Line_LButtonHeight;
                circleC = Circle_Scene_LButtonC;
                circleR = Circle_Scene_LButtonR;
            }

            buttonSize = new Size(Line_ButtonWidth, diameter);
            // Converts centre and radius to a bounding rectangle for FillEllipse; for example, the
            // small button's centre (25,30) with radius 10 gives (15,20,20,20).
            circle = new Rectangle(circleC.X - circleR, circleC.Y - circleR, circleR * 2, circleR * 2);
            #endregion

            #region scene font rect
            // Only SMALL selects the small fonts; any other Font_SIZE value takes the large-font
            // branch.
            if (FontSize == bradavan_LCD86_DataType.Font_SIZE.SMALL)
            {
                if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_SButtonSFont;
                        // Box width is twice the smaller distance from the centre X to either
                        // button edge, halved by integer division when positioning. For centre 95
                        // on a 180-wide button: min(95,85)=85, so the box is x 53 to 138. Centred
                        // formatting then keeps text within the button.
                        width = Math.Min(Math.Abs(Location_SceneName_SButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_SButtonSFont.X));
                        // Name-only box fills from its Y to the bottom; with the small font on a
                        // small button that is (53,21,85,39).
                        height = buttonSize.Height - Location_SceneName_SButtonSFont.Y;
                        nameRect = new Rectangle(Location_SceneName_SButtonSFont.X - width / 2, Location_SceneName_SButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_SButtonSFont;
                        // A 1×1 rectangle at (180,60) lies outside the 180×60 bitmap. The "00"
                        // suffix that creatSceneButton still draws for index 0 therefore lands off
                        // the image and does not show.
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_SButtonSFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_SButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_SButtonSFont.X));
                        // The name box stops where the suffix starts. Small button, small font:
                        // 37-16 = 21 tall, so nameRect is (53,16,85,21).
                        height = Location_SceneSuffix_SButtonSFont.Y - Location_SceneNameSuffix_SButtonSFont.Y;
                        nameRect = new Rectangle(Location_SceneNameSuffix_SButtonSFont.X - width / 2, Location_SceneNameSuffix_SButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_SButtonSFont;
                        height = buttonSize.Height - Location_SceneSuffix_SButtonSFont.Y;
                        // The suffix reuses the name box's width and X, so the digits centre under
                        // the name. Here it is (53,37,85,23), reaching the bottom of the 60-pixel
                        // button.
                        suffixRect = new Rectangle(Location_SceneSuffix_SButtonSFont.X - width / 2, Location_SceneSuffix_SButtonSFont.Y, width, height);
                        return;
                    }
                }
                else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_MButtonSFont;
                        // Middle scene button, small font: centre 110 gives min(110,70)=70, so the
                        // box spans x 75 to 145.
                        width = Math.Min(Math.Abs(Location_SceneName_MButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_MButtonSFont.X));
                        height = buttonSize.Height - Location_SceneName_MButtonSFont.Y;
                        nameRect = new Rectangle(Location_SceneName_MButtonSFont.X - width / 2, Location_SceneName_MButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_MButtonSFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_MButtonSFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_MButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_MButtonSFont.X));
                        // Name box 48-(41-14)=21 pixels tall, from y 27 to the suffix line at 48.
                        height = Location_SceneSuffix_MButtonSFont.Y - Location_SceneNameSuffix_MButtonSFont.Y;
                        nameRect = new Rectangle(Location_SceneNameSuffix_MButtonSFont.X - width / 2, Location_SceneNameSuffix_MButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_MButtonSFont;
                        height = buttonSize.Height - Location_SceneSuffix_MButtonSFont.Y + 1;//不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_SceneSuffix_MButtonSFont.X - width / 2, Location_SceneSuffix_MButtonSFont.Y, width, height);
                        return;
                    }
                }
                else
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_LButtonSFont;
                        // Large button, small font, no suffix: box (75,52,70,68), filling the
                        // lower part of the 120-pixel button.
                        width = Math.Min(Math.Abs(Location_SceneName_LButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_LButtonSFont.X));
                        height = buttonSize.Height - Location_SceneName_LButtonSFont.Y;
                        nameRect = new Rectangle(Location_SceneName_LButtonSFont.X - width / 2, Location_SceneName_LButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_LButtonSFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_LButtonSFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_LButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_LButtonSFont.X));
                        // 68-(61-14)+1 = 22 pixels tall, one more than the suffix gap, which
                        // overlaps the suffix box by a row.
                        height = Location_SceneSuffix_LButtonSFont.Y - Location_SceneNameSuffix_LButtonSFont.Y + 1;//不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_SceneNameSuffix_LButtonSFont.X - width / 2, Location_SceneNameSuffix_LButtonSFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_LButtonSFont;
                        height = buttonSize.Height - Location_SceneSuffix_LButtonSFont.Y;
                        suffixRect = new Rectangle(Location_SceneSuffix_LButtonSFont.X - width / 2, Location_SceneSuffix_LButtonSFont.Y, width, height);
                        return;
                    }
                }
            }
            else
            {
                if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_SButtonLFont;
                        // Large font on a small button: the name-only box is (53,19,85,41).
                        width = Math.Min(Math.Abs(Location_SceneName_SButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_SButtonLFont.X));
                        height = buttonSize.Height - Location_SceneName_SButtonLFont.Y;
                        nameRect = new Rectangle(Location_SceneName_SButtonLFont.X - width / 2, Location_SceneName_SButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_SButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_SButtonLFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_SButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_SButtonLFont.X));
                        // Small button, large font: 37-14+1 = 24 pixels tall for the 16-pixel name
                        // font.
                        height = Location_SceneSuffix_SButtonLFont.Y - Location_SceneNameSuffix_SButtonLFont.Y + 1;//不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_SceneNameSuffix_SButtonLFont.X - width / 2, Location_SceneNameSuffix_SButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_SButtonLFont;
                        height = buttonSize.Height - Location_SceneSuffix_SButtonLFont.Y;
                        suffixRect = new Rectangle(Location_SceneSuffix_SButtonLFont.X - width / 2, Location_SceneSuffix_SButtonLFont.Y, width, height);
                        return;
                    }
                }
                else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_MButtonLFont;
                        width = Math.Min(Math.Abs(Location_SceneName_MButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_MButtonLFont.X));
                        height = buttonSize.Height - Location_SceneName_MButtonLFont.Y;
                        nameRect = new Rectangle(Location_SceneName_MButtonLFont.X - width / 2, Location_SceneName_MButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_MButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_MButtonLFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_MButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_MButtonLFont.X));
                        // Middle button, large font: name box (75,25,70,23), suffix box
                        // (75,48,70,32).
                        height = Location_SceneSuffix_MButtonLFont.Y - Location_SceneNameSuffix_MButtonLFont.Y;
                        nameRect = new Rectangle(Location_SceneNameSuffix_MButtonLFont.X - width / 2, Location_SceneNameSuffix_MButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_MButtonLFont;
                        height = buttonSize.Height - Location_SceneSuffix_MButtonLFont.Y;
                        suffixRect = new Rectangle(Location_SceneSuffix_MButtonLFont.X - width / 2, Location_SceneSuffix_MButtonLFont.Y, width, height);
                        return;
                    }
                }
                else
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_SceneName_LButtonLFont;
                        width = Math.Min(Math.Abs(Location_SceneName_LButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneName_LButtonLFont.X));
                        height = buttonSize.Height - Location_SceneName_LButtonLFont.Y;
                        nameRect = new Rectangle(Location_SceneName_LButtonLFont.X - width / 2, Location_SceneName_LButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_LButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_SceneNameSuffix_LButtonLFont;
                        width = Math.Min(Math.Abs(Location_SceneNameSuffix_LButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_SceneNameSuffix_LButtonLFont.X));
                        // Large button, large font: name box from y 45 to the suffix line at 68,
                        // i.e. 23 tall, with the suffix taking the remaining 52 rows.
                        height = Location_SceneSuffix_LButtonLFont.Y - Location_SceneNameSuffix_LButtonLFont.Y;
                        nameRect = new Rectangle(Location_SceneNameSuffix_LButtonLFont.X - width / 2, Location_SceneNameSuffix_LButtonLFont.Y, width, height);
                        suffixFont = Font_SceneSuffix_LButtonLFont;
                        height = buttonSize.Height - Location_SceneSuffix_LButtonLFont.Y;
                        suffixRect = new Rectangle(Location_SceneSuffix_LButtonLFont.X - width / 2, Location_SceneSuffix_LButtonLFont.Y, width, height);
                        return;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Same layout selection as getScenePar, plus the switch position and size. Device boxes
        /// centre on x 85, and each height carries one extra pixel so the lowest row of text is not
        /// clipped.
        /// </summary>
        private void getDevicePar(bradavan_LCD86_DataType.Font_SIZE FontSize, bradavan_LCD86_DataType.BUTTON_SIZE buttonSizeType, int nameSuffix,
                                  out Font nameFont, out Font suffixFont, out Rectangle nameRect, out Rectangle suffixRect, out Rectangle circle, out Size buttonSize,
                                  out Point switchLoc, out Size switchSize)
        {
            int width, height, diameter, circleR;
            Point circleC;

            #region button size
            if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
            {
                diameter = Line_SButtonHeight;
                circleC = Circle_Device_SButtonC;
                circleR = Circle_Device_SButtonR;
                // The switch position depends only on the button size and not on the font setting.
                switchLoc = Location_DeviceSwitch_SButton;
            }
            else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
            {
                diameter = Line_MButtonHeight;
                circleC = Circle_Device_MButtonC;
                circleR = Circle_Device_MButtonR;
                switchLoc = Location_DeviceSwitch_MButton;
            }
            else
            {
                diameter = Line_LButtonHeight;
                circleC = Circle_Device_LButtonC;
                circleR = Circle_Device_LButtonR;
                switchLoc = Location_DeviceSwitch_LButton;
            }

            buttonSize = new Size(Line_ButtonWidth, diameter);
            circle = new Rectangle(circleC.X - circleR, circleC.Y - circleR, circleR * 2, circleR * 2);
            // Every device button gets the same 39×24 switch whatever its button size.
            switchSize = Size_DeviceSwitch;
            #endregion

            #region device font rect
            if (FontSize == bradavan_LCD86_DataType.Font_SIZE.SMALL)
            {
                if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_SButtonSFont;
                        // Centre 85 on a 180-wide button gives min(85,95)=85, so every device text
                        // box is 85 wide and spans x 43 to 128, clear of the switch starting at x
                        // 130.
                        width = Math.Min(Math.Abs(Location_DeviceName_SButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_SButtonSFont.X));
                        height = buttonSize.Height - Location_DeviceName_SButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_SButtonSFont.X - width / 2, Location_DeviceName_SButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_SButtonSFont;
                        // Same off-bitmap 1×1 placeholder as for scenes, so a zero index draws no
                        // visible suffix.
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_SButtonSFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_SButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_SButtonSFont.X));
                        // Small button, small font: 37-16+1 = 22, giving nameRect (43,16,85,22).
                        height = Location_DeviceSuffix_SButtonSFont.Y - Location_DeviceNameSuffix_SButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_SButtonSFont.X - width / 2, Location_DeviceNameSuffix_SButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_SButtonSFont;
                        height = buttonSize.Height - Location_DeviceSuffix_SButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        // X is taken from the with-suffix name point, which has the same value as
                        // the suffix point, so name and suffix stay on one centre line. The result
                        // is (43,37,85,24).
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_SButtonSFont.X - width / 2, Location_DeviceSuffix_SButtonSFont.Y, width, height);
                        return;
                    }
                }
                else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_MButtonSFont;
                        width = Math.Min(Math.Abs(Location_DeviceName_MButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_MButtonSFont.X));
                        height = buttonSize.Height - Location_DeviceName_MButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_MButtonSFont.X - width / 2, Location_DeviceName_MButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_MButtonSFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_MButtonSFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_MButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_MButtonSFont.X));
                        // Middle button, small font: name box (43,27,85,22), suffix box
                        // (43,48,85,33).
                        height = Location_DeviceSuffix_MButtonSFont.Y - Location_DeviceNameSuffix_MButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_MButtonSFont.X - width / 2, Location_DeviceNameSuffix_MButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_MButtonSFont;
                        height = buttonSize.Height - Location_DeviceSuffix_MButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_MButtonSFont.X - width / 2, Location_DeviceSuffix_MButtonSFont.Y, width, height);
                        return;
                    }
                }
                else
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_LButtonSFont;
                        width = Math.Min(Math.Abs(Location_DeviceName_LButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_LButtonSFont.X));
                        height = buttonSize.Height - Location_DeviceName_LButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_LButtonSFont.X - width / 2, Location_DeviceName_LButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_LButtonSFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_LButtonSFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_LButtonSFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_LButtonSFont.X));
                        // Large button, small font: name box from y 47, 22 tall, meeting the
                        // suffix line at 68.
                        height = Location_DeviceSuffix_LButtonSFont.Y - Location_DeviceNameSuffix_LButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_LButtonSFont.X - width / 2, Location_DeviceNameSuffix_LButtonSFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_LButtonSFont;
                        height = buttonSize.Height - Location_DeviceSuffix_LButtonSFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_LButtonSFont.X - width / 2, Location_DeviceSuffix_LButtonSFont.Y, width, height);
                        return;
                    }
                }
            }
            else
            {
                if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.SMALL)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_SButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceName_SButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_SButtonLFont.X));
                        height = buttonSize.Height - Location_DeviceName_SButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_SButtonLFont.X - width / 2, Location_DeviceName_SButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_SButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_SButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_SButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_SButtonLFont.X));
                        // Large font shifts the name up by two pixels (Y 14 instead of 16) and
                        // makes it two rows taller, 24 instead of 22.
                        height = Location_DeviceSuffix_SButtonLFont.Y - Location_DeviceNameSuffix_SButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_SButtonLFont.X - width / 2, Location_DeviceNameSuffix_SButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_SButtonLFont;
                        height = buttonSize.Height - Location_DeviceSuffix_SButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_SButtonLFont.X - width / 2, Location_DeviceSuffix_SButtonLFont.Y, width, height);
                        return;
                    }
                }
                else if (buttonSizeType == bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE)
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_MButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceName_MButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_MButtonLFont.X));
                        height = buttonSize.Height - Location_DeviceName_MButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_MButtonLFont.X - width / 2, Location_DeviceName_MButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_MButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_MButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_MButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_MButtonLFont.X));
                        // Middle button, large font: name box (43,25,85,24), suffix box
                        // (43,48,85,33).
                        height = Location_DeviceSuffix_MButtonLFont.Y - Location_DeviceNameSuffix_MButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_MButtonLFont.X - width / 2, Location_DeviceNameSuffix_MButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_MButtonLFont;
                        height = buttonSize.Height - Location_DeviceSuffix_MButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_MButtonLFont.X - width / 2, Location_DeviceSuffix_MButtonLFont.Y, width, height);
                        return;
                    }
                }
                else
                {
                    if (nameSuffix == 0)
                    {
                        nameFont = Font_DeviceName_LButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceName_LButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceName_LButtonLFont.X));
                        height = buttonSize.Height - Location_DeviceName_LButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceName_LButtonLFont.X - width / 2, Location_DeviceName_LButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_LButtonLFont;
                        suffixRect = new Rectangle(buttonSize.Width, buttonSize.Height, 1, 1);
                        return;
                    }
                    else
                    {
                        nameFont = Font_DeviceNameSuffix_LButtonLFont;
                        width = Math.Min(Math.Abs(Location_DeviceNameSuffix_LButtonLFont.X), Math.Abs(Line_ButtonWidth - Location_DeviceNameSuffix_LButtonLFont.X));
                        // Large button, large font: name box (43,45,85,24), suffix box
                        // (43,68,85,53).
                        height = Location_DeviceSuffix_LButtonLFont.Y - Location_DeviceNameSuffix_LButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        nameRect = new Rectangle(Location_DeviceNameSuffix_LButtonLFont.X - width / 2, Location_DeviceNameSuffix_LButtonLFont.Y, width, height);
                        suffixFont = Font_DeviceSuffix_LButtonLFont;
                        height = buttonSize.Height - Location_DeviceSuffix_LButtonLFont.Y + 1; //不加1的话显示的下面一个像素将会被切
                        suffixRect = new Rectangle(Location_DeviceNameSuffix_LButtonLFont.X - width / 2, Location_DeviceSuffix_LButtonLFont.Y, width, height);
                        return;
                    }
                }
            }
            #endregion
        }


        #endregion

        #region public method

        #region time bitmap canvas creat
        /// <summary>
        /// canvas creat time for FPGA display
        /// </summary>
        /// <param name="BackgroudColor">canvas and bitmap backgroud color</param>
        /// <param name="TextColor">text color</param>
        /// <param name="langue">display language</param>
        /// <returns></returns>
        public Bitmap creatTime(Color BackgroudColor, Color TextColor, Color BorderColor, bradavan_LCD86_DataType.LANGUAGE langue)
        {
            // The clock bitmap is a fixed 140×240. The caller owns the returned bitmap and must
            // dispose it.
            Size bitmapSize = new Size(140, 240);
            Bitmap image = new Bitmap(bitmapSize.Width, bitmapSize.Height);
            Graphics canvas = Graphics.FromImage(image);
            // The time is read once so hour, minute, weekday, month and day all come from the same
            // instant, even if the call runs across a minute or midnight boundary.
            DateTime time = DateTime.Now;
            canvas.Clear(BackgroudColor);

            // "HH" is the 24-hour, zero-padded hour and "mm" the zero-padded minute, so five past
            // nine renders as "09:05".
            string hour = time.ToString("HH");
            string min = time.ToString("mm");
            string colon = ":";
            string Week = string.Empty;
            string monthStr = string.Empty;
            string date = string.Empty;
            string time2 = string.Empty;

            #region location compute
            // Weekday text picks English, then Traditional Chinese, and otherwise falls back to
            // the Simplified characters for any other language value.
            switch (time.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Fri." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週五" : "周五");
                    break;
                case DayOfWeek.Monday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Mon." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週一" : "周一");
                    break;
                case DayOfWeek.Saturday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Sat." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週六" : "周六");
                    break;
                case DayOfWeek.Sunday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Sun." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週日" : "周日");
                    break;
                case DayOfWeek.Thursday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Thur." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週四" : "周四");
                    break;
                case DayOfWeek.Tuesday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Tues." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週二" : "周二");
                    break;
                case DayOfWeek.Wednesday:
                    Week = (langue == bradavan_LCD86_DataType.LANGUAGE.English) ? "Wed." : ((langue == bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese) ? "週三" : "周三");
                    break;
            }

            int dayX;
            // Both Chinese variants use numeric month and day with 月 and 日, followed by the
            // weekday. Month 6, day 5 on a Friday gives "6月5日 周五", or "6月5日 週五" in Traditional.
            if (langue != bradavan_LCD86_DataType.LANGUAGE.English)
            {
                monthStr = time.Month + "月";
                date = time.Day + "日 ";
                time2 = monthStr + date + Week;
                // Holds the date row's Y, not an X; both branches give 133.
                dayX = Line_TimeWeekChineseY;
            }
            else
            {
                switch (time.Month)
                {
                    case 1:
                        monthStr = "Jan.";
                        break;
                    case 2:
                        monthStr = "Feb.";
                        break;
                    case 3:
                        monthStr = "Mar";
                        break;
                    case 4:
                        monthStr = "Apr.";
                        break;
                    case 5:
                        monthStr = "May";
                        break;
                    case 6:
                        monthStr = "Jun.";
                        break;
                    case 7:
                        monthStr = "Jul.";
                        break;
                    case 8:
                        monthStr = "Aug.";
                        break;
                    case 9:
                        monthStr = "Sept.";
                        break;
                    case 10:
                        monthStr = "Oct.";
                        break;
                    case 11:
                        monthStr = "Nov.";
                        break;
                    case 12:
                        monthStr = "Dec.";
                        break;
                }
                if (time.Day < 10)
                    date = time.Day + "";
                else
                    date = time.Day + "";
                // English order is weekday, two spaces, month, one space, day; month 6, day 5 on a
                // Friday gives "Fri.  Jun. 5".
                time2 = Week + "  " + monthStr + " " + date;
                dayX = Line_TimeWeekEnglishY;
            }
            #endregion
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Near;

            // The time is centred across the full 140-pixel width in a 52-pixel-high band starting
            // at y 86, sized for the 38-pixel font.
            canvas.DrawString(hour + colon + min, Font_timeLarge, new SolidBrush(TextColor), new Rectangle(0, Line_TimeHourY, bitmapSize.Width, 52), stringFormat);
            // The date row uses the 14-pixel font in a 20-pixel-high band centred across the width
            // at y 133.
            canvas.DrawString(time2, Font_timeSmall, new SolidBrush(TextColor), new Rectangle(0, dayX, bitmapSize.Width, Line_TimeHourX), stringFormat);

            Pen blackPen = new Pen(BorderColor, 1);
            // A one-pixel vertical line down the bitmap's left edge, from y 10 to y 229, in the
            // border colour.
            canvas.DrawLine(blackPen, new Point(0, Line_ButtonVStartY), new Point(0, Line_ButtonVEndY));
            canvas.Save();
            // Disposing the Graphics releases only the drawing surface; the bitmap stays valid for
            // the caller.
            canvas.Dispose();
            return image;
        }
        #endregion

        #region curtain bitmap canvas creat
        /// <summary>
        /// 生成窗帘界面按钮显示布局文件
        /// </summary>
        /// <param name="curtainItems"></param>
        public Bitmap creatCurtain(bradavan_LCD86_DataType.CurtainItem[] curtainItems, Color BackgroudColor, Color TextColor, bradavan_LCD86_DataType.LANGUAGE language)
        {
            // FileMode.Open throws if the icon file is missing. The caller must make sure
            // Parameter.ShutterPath and Parameter.PushCurtainPath exist.
            FileStream stream = new FileStream(Parameter.ShutterPath, FileMode.Open);
            // A GDI+ Bitmap loaded from a stream needs that stream for its whole lifetime. Copying
            // it into a second Bitmap lets the stream be closed on the next line.
            Bitmap image = new Bitmap(new Bitmap(stream));
            stream.Close();

            stream = new FileStream(Parameter.PushCurtainPath, FileMode.Open);
            Bitmap image_PushCurtain = new Bitmap(new Bitmap(stream));
            stream.Close();

            // Returned unchanged as a blank 320×240 image when no item is enabled.
            Bitmap curtainImage = new Bitmap(320, 240);


            // Label area from x 106 to 212 and y 15 to 75 on each tile. DrawStringEx uses only its
            // left edge, top and width.
            Rectangle rect1 = new Rectangle(new Point(106, 15), new Size(106, Line_SButtonHeight));
            Graphics canvas = Graphics.FromImage(image);
            canvas.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;       //对其方式
            format.LineAlignment = StringAlignment.Center;
            List<Bitmap> imageList = new List<Bitmap>();
            // Disabled items are skipped, so tile order follows the array order of the enabled
            // items only.
            for (int i = 0; i < curtainItems.Length; i++)
            {
                if (curtainItems[i].state == bradavan_LCD86_DataType.STATE.Enable)
                {
                    // Each tile takes the shutter icon's size whichever icon is drawn on it, and
                    // is cleared to the background first so transparent icon pixels show that
                    // colour.
                    Bitmap imageNew = new Bitmap(image.Width, image.Height);
                    canvas = Graphics.FromImage(imageNew);
                    canvas.Clear(BackgroudColor);
                    if (curtainItems[i].type == bradavan_LCD86_DataType.CURTAIN_TYPE.Shutter)
                    {
                        canvas.DrawImage(image, new Point(0, 0));
                    }
                    else
                    {
                        canvas.DrawImage(image_PushCurtain, new Point(0, 0));
                    }

                    #region 定义图标名称
                    string text = string.Empty;
                    // Any other language value leaves text empty, and the Split below then has no
                    // second element.
                    switch (language)
                    {
                        case bradavan_LCD86_DataType.LANGUAGE.English:
                            text = bradavan_LCD86_DataDeclaration.curtainItemName[curtainItems[i].name].english;
                            break;
                        case bradavan_LCD86_DataType.LANGUAGE.SimplifiedChinese:
                            text = bradavan_LCD86_DataDeclaration.curtainItemName[curtainItems[i].name].simplifiedChinese;
                            break;
                        case bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese:
                            text = bradavan_LCD86_DataDeclaration.curtainItemName[curtainItems[i].name].traditionalChinese;
                            break;
                    }

                    // Name table entries must contain a hyphen; only the part between the first
                    // and second hyphen is shown.
                    text = text.Split('-')[1];
                    // A non-zero index is appended with no padding, e.g. index 2 adds "2". Index 0
                    // adds nothing.
                    if (curtainItems[i].nameIndex != 0)
                        text += curtainItems[i].nameIndex;
                    #endregion

                    // A gap of -2 draws the 24-pixel characters two pixels closer than their
                    // measured advance.
                    DrawStringEx(text, canvas, rect1, Font_large, new SolidBrush(TextColor), -2);
                    canvas.Dispose();
                    imageList.Add(imageNew);
                }
            }//end for

            #region concact all image into one
            if (imageList.Count > 0)
            {
                // Tiles are laid side by side at multiples of the push-curtain icon width, so
                // three enabled items give a strip three icon widths wide and one icon high.
                curtainImage = new Bitmap(imageList.Count * image_PushCurtain.Width, image_PushCurtain.Height);
                canvas = Graphics.FromImage(curtainImage);
                for (int i = 0; i < imageList.Count; i++)
                {
                    canvas.DrawImage(imageList[i], new Point(i * image_PushCurtain.Width, 0));
                }
                canvas.Save();
                canvas.Dispose();
            }
            #endregion

            return curtainImage;
        }
        #endregion

        #region scene bitmap canvas creat
        /// <summary>
        /// canvas creat scene button for FPGA display
        /// </summary>
        /// <param name="sceneItems">the scene items which need to display</param>
        /// <param name="BackgroudColor">canvas and bitmap backgroud color</param>
        /// <param name="TextColor">text color</param>
        /// <param name="FontSize">font size</param>
        /// <param name="SizeType">button size</param>
        /// <returns></returns>
        public Bitmap creatSceneButton(bradavan_LCD86_DataType.SceneItem[] sceneItems, Color BackgroudColor, Color TextColor, Color BorderColor,
                                       bradavan_LCD86_DataType.Font_SIZE FontSize, bradavan_LCD86_DataType.BUTTON_SIZE SizeType, bradavan_LCD86_DataType.LANGUAGE language)
        {
            // Builds one button bitmap per enabled scene, then stacks them top to bottom on a
            // single 180-wide canvas. The caller owns the returned bitmap.
            Bitmap image;

            List<Bitmap> imageList = new List<Bitmap>();
            Graphics canvas;

            Font nameFont, suffixFont;
            Rectangle nameRect, suffixRect, circle;
            // This initial size is used for stacking only when no item is enabled; otherwise it
            // holds the size from the last getScenePar call, which is the same for all items
            // because SizeType does not change inside the loop.
            Size buttonSize = new Size(Line_ButtonWidth, Line_SButtonHeight);

            for (int i = 0; i < sceneItems.Length; i++)
            {
                if (sceneItems[i].state == bradavan_LCD86_DataType.STATE.Enable)
                {
                    // The layout depends on the item's nameIndex, so each item can switch between
                    // the name-only and name-with-suffix layouts.
                    getScenePar(FontSize, SizeType, sceneItems[i].nameIndex, out nameFont, out suffixFont, out nameRect, out suffixRect, out circle, out buttonSize);

                    Bitmap imageNew = new Bitmap(buttonSize.Width, buttonSize.Height);
                    canvas = Graphics.FromImage(imageNew);
                    canvas.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    canvas.Clear(BackgroudColor);
                    // colorIndex picks the circle colour from the LCD86Color table and must be a
                    // valid index into it.
                    canvas.FillEllipse(new SolidBrush(bradavan_LCD86_DataDeclaration.LCD86Color[sceneItems[i].colorIndex].color), circle);
                    canvas.Save();

                    string text;
                    if (bradavan_LCD86_DataType.LANGUAGE.SimplifiedChinese == language)
                        text = bradavan_LCD86_DataDeclaration.sceneItemName[sceneItems[i].name].simplifiedChinese;
                    else if (bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese == language)
                        text = bradavan_LCD86_DataDeclaration.sceneItemName[sceneItems[i].name].traditionalChinese;
                    else
                        text = bradavan_LCD86_DataDeclaration.sceneItemName[sceneItems[i].name].english;
                    // As with curtains, the label is the segment after the first hyphen of the
                    // table entry.
                    text = text.Split('-')[1];

                    // "D2" pads to at least two digits: 3 becomes "03" and 123 stays "123". For
                    // index 0 the placeholder rectangle from getScenePar keeps the "00" off the
                    // bitmap.
                    string text2 = sceneItems[i].nameIndex.ToString("D2");
                    canvas.DrawString(text2, suffixFont, new SolidBrush(TextColor), suffixRect, stringFormat_sceneSuffix);
                    canvas.DrawString(text, nameFont, new SolidBrush(TextColor), nameRect, stringFormat_sceneName);

                    Pen blackPen = new Pen(BorderColor, 1);
                    // The separator sits on the button's last pixel row, Height-1, so stacked
                    // buttons show one line between each pair without overlapping the next button.
                    canvas.DrawLine(blackPen, new Point(Line_ButtonHStartX, imageNew.Height - 1), new Point(Line_ButtonHEndX, imageNew.Height - 1));

                    canvas.Save();
                    canvas.Dispose();
                    imageList.Add(imageNew);
                }
            }

            //定义最终的画布
            if (imageList.Count * buttonSize.Height <= 240)
            {
                // When the buttons fit, the canvas is padded to one full 240-pixel screen. For
                // example, 3 small buttons use 180 rows and the remaining 60 rows are left in the
                // background colour.
                image = new Bitmap(Line_ButtonWidth, 240);
                canvas = Graphics.FromImage(image);
                canvas.Clear(BackgroudColor);
            }
            else
            {
                // Taller stacks grow the canvas to fit, e.g. 3 large buttons give 360 rows.
                image = new Bitmap(Line_ButtonWidth, imageList.Count * buttonSize.Height);
                canvas = Graphics.FromImage(image);
                canvas.Clear(BackgroudColor);
            }
            for (int i = 0; i < imageList.Count; i++)
            {
                // Buttons are placed at multiples of the shared button height, in the order they
                // were drawn.
                canvas.DrawImage(imageList[i], new Point(0, i * buttonSize.Height));
            }
            canvas.Dispose();
            return image;
        }
        #endregion

        #region device canvas creat
        /// <summary>
        /// canvas creat device button for FPGA display
        /// </summary>
        /// <param name="deviceItems">the device items which need to display</param>
        /// <param name="BackgroudColor">canvas and bitmap backgroud color</param>
        /// <param name="TextColor">text color</param>
        /// <param name="FontSize">font size</param>
        /// <param name="SizeType">button size</param>
        /// <returns></returns>
        public Bitmap creatDeviceButton(bradavan_LCD86_DataType.DeviceItem[] deviceItems, Color BackgroudColor, Color TextColor, Color BorderColor,
                                        bradavan_LCD86_DataType.Font_SIZE FontSize, bradavan_LCD86_DataType.BUTTON_SIZE SizeType, bradavan_LCD86_DataType.LANGUAGE language)
        {
            // Same pipeline as creatSceneButton, with a switch pill drawn on each button between
            // the circle and the text.
            Bitmap image;

            List<Bitmap> imageList = new List<Bitmap>();
            Graphics canvas;

            Font nameFont, suffixFont;
            Rectangle nameRect, suffixRect, circle;
            // Used for stacking only when no item is enabled, producing a blank 180×240 canvas.
            Size buttonSize = new Size(Line_ButtonWidth, Line_SButtonHeight);
            Point colorLoc;
            Size colorSize;

            for (int i = 0; i < deviceItems.Length; i++)
            {
                if (deviceItems[i].state == bradavan_LCD86_DataType.STATE.Enable)
                {
                    // The last two outputs give the switch's top-left corner and its 39×24 size.
                    getDevicePar(FontSize, SizeType, deviceItems[i].nameIndex,
                                 out nameFont, out suffixFont, out nameRect, out suffixRect, out circle, out buttonSize, out colorLoc, out colorSize);

                    Bitmap imageNew = new Bitmap(buttonSize.Width, buttonSize.Height);
                    canvas = Graphics.FromImage(imageNew);
                    canvas.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    canvas.Clear(BackgroudColor);
                    // colorIndex must be a valid index into LCD86Color, as for scenes.
                    canvas.FillEllipse(new SolidBrush(bradavan_LCD86_DataDeclaration.LCD86Color[deviceItems[i].colorIndex].color), circle);

                    #region swich定位在颜色上
                    // The pill is built from three shapes. For a small button at (130,17): a
                    // 24-pixel green circle at x 130, a green 15×24 bar from x 142, and a white
                    // 24-pixel circle at x 145 for the knob on the right.
                    canvas.FillEllipse(new SolidBrush(Color.FromArgb(255, 128, 255, 128)), new Rectangle(colorLoc, new Size(colorSize.Height, colorSize.Height))); //左边的边
                    canvas.FillRectangle(new SolidBrush(Color.FromArgb(255, 128, 255, 128)),
                                         new Rectangle(colorLoc.X + colorSize.Height / 2, colorLoc.Y, colorSize.Width - colorSize.Height, colorSize.Height));  //中间
                    canvas.FillEllipse(new SolidBrush(Color.FromArgb(255, 255, 255, 255)),
                                       new Rectangle(colorLoc.X + colorSize.Width - colorSize.Height, colorLoc.Y, colorSize.Height, colorSize.Height));  //右边
                    #endregion

                    string text;
                    if (bradavan_LCD86_DataType.LANGUAGE.SimplifiedChinese == language)
                        text = bradavan_LCD86_DataDeclaration.deviceItemName[deviceItems[i].name].simplifiedChinese;
                    else if (bradavan_LCD86_DataType.LANGUAGE.TraditionalChinese == language)
                        text = bradavan_LCD86_DataDeclaration.deviceItemName[deviceItems[i].name].traditionalChinese;
                    else
                        text = bradavan_LCD86_DataDeclaration.deviceItemName[deviceItems[i].name].english;
                    text = text.Split('-')[1];

                    // As for scenes, a zero index draws "00" into the off-bitmap placeholder, so
                    // it does not show.
                    string text2 = deviceItems[i].nameIndex.ToString("D2");
                    canvas.DrawString(text2, suffixFont, new SolidBrush(TextColor), suffixRect, stringFormat_deviceSuffix);
                    canvas.DrawString(text, nameFont, new SolidBrush(TextColor), nameRect, stringFormat_deviceName);


                    Pen blackPen = new Pen(BorderColor, 1);
                    // The device separator uses the same last-row rule as scene buttons, so the
                    // two lists look alike.
                    canvas.DrawLine(blackPen, new Point(Line_ButtonHStartX, imageNew.Height - 1), new Point(Line_ButtonHEndX, imageNew.Height - 1));

                    canvas.Save();
                    canvas.Dispose();

                    imageList.Add(imageNew);
                }
            }

            //定义最终的画布
            if (imageList.Count * buttonSize.Height <= 240)
            {
                // Pads to one 240-pixel screen when the buttons fit, for example 4 small buttons
                // of 60 rows each.
                image = new Bitmap(Line_ButtonWidth, 240);
                canvas = Graphics.FromImage(image);
                canvas.Clear(BackgroudColor);
            }
            else
            {
                // Otherwise the canvas grows to hold every button, e.g. 5 middle buttons give 400
                // rows.
                image = new Bitmap(Line_ButtonWidth, imageList.Count * buttonSize.Height);
                canvas = Graphics.FromImage(image);
                canvas.Clear(BackgroudColor);
            }
            for (int i = 0; i < imageList.Count; i++)
            {
                canvas.DrawImage(imageList[i], new Point(0, i * buttonSize.Height));
            }
            canvas.Dispose();
            return image;
        }
        #endregion

        #endregion

        /// <summary>
        /// Does nothing; all layout values come from field initialisers, which run before this
        /// body.
        /// </summary>
        public bradavan_LCD86_UI()
        {
        }
    }
}
