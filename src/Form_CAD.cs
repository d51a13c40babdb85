/*
 * Turns parsed DXF lines into the form's drawing model and keeps lamp status in step with it.
 * findText pulls MTEXT entities out of the line list as text plus position. creatSize, creatLamp
 * and creatLineLamp pick the frame, point lamps and line lamps out of parsed block lists by their
 * type. mathchLampText and mathchLineLampText then give each lamp the nearest "A" label within
 * mathTextR as its address, so they need STRText, BlockLamp and BlockLineLamp filled first.
 * ResetLampState maps rows of a status table onto those addresses, and deletepartimage finds the
 * drawn area of a rendered metafile by halving searches over its columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using System.Management;
using DaliSystem.Properties;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Globalization;

namespace DaliSystem
{
    public partial class Form_CAD : Form
    {
        //寻找文字词组
        private bool findText(List<string>Value, out List<TEXT_STRUCT>Textstr) {
            // Repeatedly finds the next entity whose group code 0 value is MTEXT and reads group
            // codes 1 (content), 10 and 20 (X and Y) from its lines. It appends one TEXT_STRUCT
            // per entity. Returns true once no further MTEXT start is found. Returns false as soon
            // as an end is not after its start or a code is missing, leaving the entries read so
            // far in Textstr.
            Textstr = new List<TEXT_STRUCT>();
            byte[] cd = { 0, 2 };
            string[] key = { "MTEXT" };
            int BigIndex;
            int EndIndex;
            byte[]code;
            string[] val;
            for (; ; ) {
                //寻找起始
                findBegin(cd[0], key[0], Value, out BigIndex);
                //寻找结尾
                if (BigIndex > -1) {
                    findEnd(cd[0], BigIndex, Value, out EndIndex);
                    //排除异常
                    if (EndIndex == -1) {
                        // With no end found, the entity is taken to run to the last line of the
                        // list.
                        EndIndex = Value.Count - 1;
                    }
                    if (EndIndex <= BigIndex) {
                        return false;
                    }
                    code = new byte[] { 1, 10, 20 };
                    val = new string[code.Length];
                    for (int j = 0; j < val.Length; j++) {
                        //寻找值
                        if (findCodeValue(code[j], Value.GetRange(BigIndex, EndIndex - BigIndex + 1), out val[j])) {
                            // The text is built only after the last of the three codes is read, so
                            // val then holds content, X and Y together.
                            if (j == val.Length - 1) {
                                ///修正文字
                                string ContentText = val[0].Trim();
                                // Content wrapped in braces loses them, e.g. "{A12}" becomes
                                // "A12"; a two-character "{}" is kept as it is.
                                if (ContentText.Count() > 2 && ContentText[0]=='{' && ContentText[ContentText.Count()-1] == '}') {
                                    ContentText = ContentText.Substring(1, ContentText.Count() - 2);
                                }
                                // Formatting codes are stripped by splitting on backslashes and
                                // keeping, from each piece that holds a semicolon, only what
                                // follows its last semicolon. Example: "\fArial;A12" splits into
                                // "" and "fArial;A12", and the second gives "A12". Text with
                                // neither a backslash nor a semicolon is left untouched, while
                                // pieces without a semicolon are dropped.
                                string[] Parts = ContentText.Split('\\');
                                if (Parts.Length != 1 || Parts[0].Split(';').Length != 1) {
                                    ContentText = string.Empty;
                                    for (int p = 0; p < Parts.Length; p++) {
                                        string[] Segment = Parts[p].Split(';');
                                        if (Segment.Length > 1) {
                                            ContentText += Segment[Segment.Length - 1];
                                        }
                                    }
                                }
                                TEXT_STRUCT str;
                                str.text = ContentText;
                                
                                // float.Parse reads the DXF coordinates with the invariant
                                // culture and throws on coordinates it cannot read.
                                str.location = new PointF(float.Parse(val[1].Trim(), CultureInfo.InvariantCulture), float.Parse(val[2].Trim(), CultureInfo.InvariantCulture));
                                Textstr.Add(str);
                                // The entity's lines are removed from the caller's list, so the
                                // list is consumed and the next search starts from what remains.
                                Value.RemoveRange(BigIndex, EndIndex - BigIndex + 1);
                            }
                        }
                        else {
                            return false;
                        }
                    }
                }
                else {
                    break;
                }
            }
            return true;
        }
        //新建图框
        private bool creatSize(List<BLOCK_STRUCT> Block) {
            // Takes the first block whose type is exactly "S0", with no trimming, as the frame in
            // BlockSize. Returns false when there is none, leaving BlockSize unchanged.
            for (int a = 0; a < Block.Count; a++) {
                if (Block[a].type == "S0") {
                    BlockSize = Block[a];
                    return true;
                }
            }
            return false;
        }
        //新建灯具
        private void creatLamp(List<BLOCK_STRUCT>Block) {
            // Appends every block whose trimmed type starts with 'L' to BlockLamp with no address,
            // state lost, level 0 and colour temperature -1. BlockLamp is not cleared first, so a
            // second call adds the lamps again.
            BLOCK_LAMP_STRUCT str = new BLOCK_LAMP_STRUCT();
            for (int a = 0; a < Block.Count; a++) {
                if (Block[a].type.Trim()[0] == 'L') {
                    str.type = Block[a].type;
                    str.location = Block[a].location;
                    str.add = string.Empty;
                    str.state = Form_CAD.LAMPSTATE.lost;
                    str.level = 0;
                    str.colourTemperature = -1;
                    BlockLamp.Add(str);
                }
            }
        }
        //新建灯串
        private void creatLineLamp(List<BLOCK_Nonstandard_STRUCT> BlockNonstandard) {
            // For each nonstandard block, the first entry of this.Block with the same trimmed type
            // supplies the location, provided the type starts with 'R'. Points and closure come
            // from the nonstandard block. The break limits this to one line lamp per nonstandard
            // entry, and an entry with no match is skipped.
            BLOCK_LINE_LAMP_STRUCT str = new BLOCK_LINE_LAMP_STRUCT();
            for (int a = 0;a < BlockNonstandard.Count; a++) {
                for (int b = 0; b < this.Block.Count; b++) {
                    if (BlockNonstandard[a].type.Trim() == this.Block[b].type.Trim() && BlockNonstandard[a].type.Trim()[0] == 'R') {
                        str.type = BlockNonstandard[a].type;
                        str.point = BlockNonstandard[a].point;
                        str.closure = BlockNonstandard[a].closure;
                        str.location = this.Block[b].location;
                        str.state = LAMPSTATE.lost;
                        str.add = string.Empty;
                        str.level = 0;
                        str.colourTemperature = -1;
                        BlockLineLamp.Add(str);
                        break;
                    }
                }
            }
        }
        //配对灯具地址
        private void mathchLampText() {
            // Only labels whose trimmed text starts with 'A' are candidates for addresses.
            int End = -1;
            List<TEXT_STRUCT> LampText = new List<TEXT_STRUCT>();
            for (int a = 0; a < STRText.Count; a++) {
                if (STRText[a].text.Trim().Length > 0 && STRText[a].text.Trim()[0] == 'A') {
                    LampText.Add(STRText[a]);
                }
            }
            // For each lamp, the chosen label is the nearest one within mathTextR, compared by
            // squared distance; because of >=, a later label at equal distance wins. Example:
            // radius 10, lamp at (0,0), labels at (3,4) and (6,8) give 25 and 100, both within
            // 100, and (3,4) is kept. One label may be given to several lamps.
            for (int c = 0; c < BlockLamp.Count; c++) {
                End = -1;
                for (int a = 0; a < LampText.Count; a++) {
                    //当前文字位置是否是最佳窗口
                    if (Math.Pow(mathTextR, 2) >= Math.Pow(BlockLamp[c].location.X - LampText[a].location.X, 2) + Math.Pow(BlockLamp[c].location.Y - LampText[a].location.Y, 2)) {
                        if (End == -1) {
                            End = a;
                        }
                        else {
                            //判断是否比之前的更适合
                            if (Math.Pow(BlockLamp[c].location.X - LampText[End].location.X, 2) + Math.Pow(BlockLamp[c].location.Y - LampText[End].location.Y, 2) >= Math.Pow(BlockLamp[c].location.X - LampText[a].location.X, 2) + Math.Pow(BlockLamp[c].location.Y - LampText[a].location.Y, 2)) {
                                End = a;
                            }
                        }
                    }
                }
                // A lamp with no label in range keeps its current add value. The entry is rebuilt
                // and put back at index c, so list order is kept.
                if (End != -1) {
                    BLOCK_LAMP_STRUCT str = new BLOCK_LAMP_STRUCT();
                    str.type = BlockLamp[c].type;
                    str.location = BlockLamp[c].location;
                    str.state = BlockLamp[c].state;
                    str.add = LampText[End].text;
                    str.level = BlockLamp[c].level;
                    str.colourTemperature = BlockLamp[c].colourTemperature;
                    BlockLamp.RemoveAt(c);
                    BlockLamp.Insert(c, str);

                }
            }
        }
        //配对灯串地址
        private void mathchLineLampText() {
            // Same nearest-label rule as mathchLampText, measured from each line lamp's block
            // location rather than from its points.
            int End = -1;
            List<TEXT_STRUCT> LampText = new List<TEXT_STRUCT>();
            for (int a = 0; a < STRText.Count; a++) {
                if (STRText[a].text.Trim().Length > 0 && STRText[a].text.Trim()[0] == 'A') {
                    LampText.Add(STRText[a]);
                }
            }
            for (int c = 0; c < BlockLineLamp.Count; c++) {
                End = -1;
                for (int a = 0; a < LampText.Count; a++) {
                    if (Math.Pow(this.mathTextR, 2) >= Math.Pow(this.BlockLineLamp[c].location.X - LampText[a].location.X, 2) + Math.Pow(BlockLineLamp[c].location.Y - LampText[a].location.Y, 2)) {
                        if (End == -1) {
                            End = a;
                        }
                        else {
                            if (Math.Pow(BlockLineLamp[c].location.X - LampText[End].location.X, 2) + Math.Pow(this.BlockLineLamp[c].location.Y - LampText[End].location.Y, 2) >= Math.Pow(BlockLineLamp[c].location.X - LampText[a].location.X, 2) + Math.Pow(BlockLineLamp[c].location.Y - LampText[a].location.Y, 2)) {
                                End = a;
                            }
                        }
                    }
                }
                if (End != -1) {
                    BLOCK_LINE_LAMP_STRUCT str = new BLOCK_LINE_LAMP_STRUCT();
                    str.type = BlockLineLamp[c].type;
                    str.location = BlockLineLamp[c].location;
                    str.closure = BlockLineLamp[c].closure;
                    str.point = BlockLineLamp[c].point;
                    str.state = BlockLineLamp[c].state;
                    str.add = LampText[End].text;
                    str.level = BlockLineLamp[c].level;
                    str.colourTemperature = BlockLineLamp[c].colourTemperature;
                    // Replacing at index c keeps points and closure and changes only the address.
                    this.BlockLineLamp.RemoveAt(c);
                    this.BlockLineLamp.Insert(c, str);
                }
            }
        }
        //删除图形多余的部分
        private void deletepartimage(Metafile mf,out Point start,out Size size) {
            // Finds the drawn area with two halving searches over column index. The left search
            // moves its upper bound c down on a hit and its lower bound a up on a miss; the right
            // search does the reverse. A column counts as a hit when any pixel in it is not fully
            // transparent, since a new Bitmap starts transparent.
            int a=0;
            int b;
            int c;
            int minx = 0,miny=0,maxx=mf.Width-1,maxy=mf.Height-1;
            bool block;
            int d;
            bool TEMP;
            int temp;
            Color col;
            bool TEMP2;
            int temp2;
            Color col2;
            Bitmap bmp;
            Graphics g;
            //获取开始最小X
            b = mf.Size.Width / 2;
            c = mf.Size.Width;
            block = false;
            // Each probe draws a strip 21 pixels wide centred on column b and reads only its
            // middle column, index 10, which is column b of the metafile.
            d = 21;
            do {
                bmp = new Bitmap(d, mf.Size.Height);
                g = Graphics.FromImage(bmp);
                g.DrawImage(mf, new Rectangle(new Point(0, 0), bmp.Size), new Rectangle(new Point(b - d / 2, 0), bmp.Size), GraphicsUnit.Pixel);
                g.Save();
                g.Dispose();
                TEMP = false;
                for (temp = 0; temp < bmp.Height; temp++) {
                    col = bmp.GetPixel(d / 2, temp);
                    if (col != Color.FromArgb(0, 0, 0, 0)) {
                        TEMP = true;
                        // The search stops once the bounds are at most two apart, and miny is the
                        // topmost drawn row of the found column only. Example on a 100-wide image
                        // drawn in columns 30 to 70: probes at 50, 25, 37, 31, 28, 29 and 30 leave
                        // a=29, c=31, so minx is 30.
                        if (c - a == 2 || c == a || c - a == 1) {
                            minx = b;
                            miny = temp;
                            block = true;
                            bmp = new Bitmap(1, 1000);
                            g = Graphics.FromImage(bmp);
                            g.DrawImage(mf, new Rectangle(new Point(0, 0), bmp.Size), new Rectangle(new Point(b + 2, 0), bmp.Size), GraphicsUnit.Pixel);
                            g.Save();
                            g.Dispose();
                            bmp.Dispose();
                            break;
                        }
                        c = b;
                        b = ((a + c) / 2);
                        break;
                    }
                }
                if (!TEMP) {
                    // When a and c meet with no hit, the search ends without setting minx. A
                    // drawing with no drawn pixel therefore keeps the defaults in both searches,
                    // and the whole metafile is returned.
                    if (c == a) {
                        block = true;
                    }
                    else if (c - a == 2 || c - a == 1) {
                        a = c;
                        b = c;
                    }
                    else {
                        a = b;
                        b = ((a + c) / 2);
                    }
                }
            }
            while (!block);
            //获取最大X
            a = 0;
            b = mf.Size.Width / 2;
            c = mf.Size.Width;
            block = false;
            do {
                bmp = new Bitmap(d, mf.Size.Height);
                g = Graphics.FromImage(bmp);
                g.DrawImage(mf, new Rectangle(new Point(0, 0), bmp.Size), new Rectangle(new Point(b - d / 2, 0), bmp.Size), GraphicsUnit.Pixel);
                g.Save();
                g.Dispose();
                TEMP2 = false;
                for (temp2 = bmp.Height-1; temp2 >=0; temp2--) {
                    col2 = bmp.GetPixel(d / 2, temp2);
                    if (col2 != Color.FromArgb(0, 0, 0, 0)) {
                        TEMP2 = true;
                        if (c - a == 2 || c == a || c - a == 1) {
                            maxx = b;
                            maxy = temp2;
                            block = true;
                            bmp = new Bitmap(1, 1000);
                            g = Graphics.FromImage(bmp);
                            g.DrawImage(mf, new Rectangle(new Point(0, 0), bmp.Size), new Rectangle(new Point(b + 9, 0), bmp.Size), GraphicsUnit.Pixel);
                            g.Save();
                            g.Dispose();
                            bmp.Dispose();
                            break;
                        }
                        // A hit moves the lower bound up to b, pushing the search to the right.
                        a = b;
                        b = ((a + c) / 2);
                        break;
                    }
                }
                if (!TEMP2) {
                    if (c == a) {
                        block = true;
                    }
                    else if (c - a == 2 || c - a == 1) {
                        // With the bounds close, the probe falls back to a for a last check.
                        c = a;
                        b = a;
                    }
                    else {
                        c = b;
                        b = ((a + c) / 2);
                    }
                }
            }
            while (!block);
            // The size adds one to each span because both bounds are inclusive pixel indices.
            start = new Point(minx, miny);
            size = new Size(maxx - minx + 1, maxy - miny + 1);
        }
        //重新设置灯具状态
        public void ResetLampState(int[,] lampState) {
            // Each row of lampState is read as address, state code, level and colour temperature
            // in columns 0 to 3; the table is also kept in lampStates.
            lampStates = lampState;
            //状态标志
            bool[] State1 = new bool[this.BlockLamp.Count];
            bool[] State2 = new bool[this.BlockLineLamp.Count];
            for (int a = 0; a < State1.Length; a++) {
                State1[a] = false;
            }
            for (int a = 0; a < State2.Length; a++) {
                State2[a] = false;
            }
            string StrData;
            int Addr;
            for (int a = 0; a < lampState.GetLength(0); a++) {
                for (int c1 = 0; c1 < BlockLamp.Count; c1++) {
                    StrData = this.BlockLamp[c1].add.Trim();
                    // The address is the label without its first character, e.g. "A12" gives 12;
                    // a label whose rest is not a number matches no row.
                    StrData = string.IsNullOrWhiteSpace(StrData) ? string. Empty : StrData.Substring(1).Trim();
                    if (!string.IsNullOrWhiteSpace(StrData) && int.TryParse(StrData, out Addr) && lampState[a, 0] == Addr) {
                        BLOCK_LAMP_STRUCT ball = this.BlockLamp[c1];
                        this.BlockLamp.RemoveAt(c1);
                        // Only codes equal to on, off or error are kept, and any other value
                        // becomes lost. If several rows carry the same address, the last one wins.
                        ball.state = lampState[a, 1] == (int)(Form_CAD.LAMPSTATE.on) ? LAMPSTATE.on : lampState[a, 1] == (int)Form_CAD.LAMPSTATE.off ? Form_CAD.LAMPSTATE.off : lampState[a, 1] == (int)Form_CAD.LAMPSTATE.error ? Form_CAD.LAMPSTATE.error : LAMPSTATE.lost;
                        // Level is cast to byte, so only values from 0 to 255 come through
                        // unchanged.
                        ball.level = (byte)lampState[a, 2];
                        ball.colourTemperature = lampState[a, 3];
                        this.BlockLamp.Insert(c1, ball);
                        State1[c1] = true;
                    }
                }
                // Line lamps match by the same address rule as point lamps.
                for (int c1 = 0; c1 < BlockLineLamp.Count; c1++) {
                    StrData = this.BlockLineLamp[c1].add.Trim();
                    StrData = string.IsNullOrWhiteSpace(StrData) ? string.Empty : StrData.Substring(1).Trim();
                    if (!string.IsNullOrWhiteSpace(StrData) && int.TryParse(StrData, out Addr) && lampState[a, 0] == Addr) {
                        BLOCK_LINE_LAMP_STRUCT ball = this.BlockLineLamp[c1];
                        this.BlockLineLamp.RemoveAt(c1);
                        ball.state = lampState[a, 1] == (int)(Form_CAD.LAMPSTATE.on) ? LAMPSTATE.on : lampState[a, 1] == (int)Form_CAD.LAMPSTATE.off ? Form_CAD.LAMPSTATE.off : lampState[a, 1] == (int)Form_CAD.LAMPSTATE.error ? Form_CAD.LAMPSTATE.error : LAMPSTATE.lost;
                        ball.level = (byte)lampState[a, 2];
                        ball.colourTemperature = lampState[a, 3];
                        this.BlockLineLamp.Insert(c1, ball);
                        State2[c1] = true;
                    }
                }
            }
            // Lamps that matched no row go back to lost, level 0 and colour temperature -1, the
            // same defaults creatLamp uses.
            for (int c1 = 0; c1 < this.BlockLamp.Count; c1++) {
                if (!State1[c1]) {
                    BLOCK_LAMP_STRUCT Ball = this.BlockLamp[c1];
                    this.BlockLamp.RemoveAt(c1);
                    Ball.state = LAMPSTATE.lost;
                    Ball.level = 0;
                    Ball.colourTemperature = -1;
                    this.BlockLamp.Insert(c1, Ball);
                }
            }
            for (int c1 = 0; c1 < BlockLineLamp.Count; c1++) {
                if (!State2[c1]) {
                    BLOCK_LINE_LAMP_STRUCT Ball = this.BlockLineLamp[c1];
                    this.BlockLineLamp.RemoveAt(c1);
                    Ball.state = LAMPSTATE.lost;
                    Ball.level = 0;
                    Ball.colourTemperature = -1;
                    this.BlockLineLamp.Insert(c1, Ball);
                }
            }
            // RefressLamp is called only when RefressLampState is set; otherwise this method only
            // updates the lists.
            if (RefressLampState) {
                this.RefressLamp();
            }
        }
    }
}
