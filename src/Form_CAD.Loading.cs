using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// The floor plan's state and its loading: a WMF shows the plan, and its DXF gives the frame
    /// (block S0, inserted at the frame's upper right corner, the lower left being the origin),
    /// the lamps (blocks L*), the line lamps (blocks R* drawn as a polyline) and the MTEXT labels
    /// "A&lt;address&gt;" placed beside them.
    /// </summary>
    public partial class Form_CAD : Form
    {
        // The plan, drawn from its WMF into a bitmap the size of the metafile, so that every part
        // of it can be drawn again at any scale.
        private Image mf;
        private decimal imageScale = 1m;
        private Point imageStart;
        private Point imageFileStart;
        private Size imageFiledeletetransSize;
        private Size panelImageSize;
        private Bitmap btCAD;
        private Point mouseDownLocation;
        private Point moveButtonGroupregLoc;
        private Point buttonSetLocCAD;
        private Rectangle rectChild;
        private decimal panelMouseMovePar;
        private bool RefressLampState = true;
        // The lamps' states last handed to the plan, shown again on each drawing opened.
        private int[,] lampStates;

        private List<BLOCK_STRUCT> Block = new List<BLOCK_STRUCT>();
        private BLOCK_STRUCT BlockSize;
        private List<BLOCK_LAMP_STRUCT> BlockLamp = new List<BLOCK_LAMP_STRUCT>();
        private List<BLOCK_LINE_LAMP_STRUCT> BlockLineLamp = new List<BLOCK_LINE_LAMP_STRUCT>();
        private List<BLOCK_CURTAIN_STRUCT> BlockCurtain = new List<BLOCK_CURTAIN_STRUCT>();
        private List<BLOCK_FAN_STRUCT> BlockFan = new List<BLOCK_FAN_STRUCT>();
        private List<BLOCK_BUTTON_STRUCT> BlockButton = new List<BLOCK_BUTTON_STRUCT>();
        private List<BLOCK_BUTTONGROUP_STRUCT> BlockButtonGroup = new List<BLOCK_BUTTONGROUP_STRUCT>();
        private List<TEXT_STRUCT> STRText = new List<TEXT_STRUCT>();
        // How far from a lamp its address label may stand, in drawing units; a twentieth of the
        // frame's width once a drawing is loaded.
        private double mathTextR = 50;

        private SelectedDeviceStype selectedDevice = SelectedDeviceStype.none;
        private BLOCK_LAMP_STRUCT selectLamp;
        private BLOCK_LINE_LAMP_STRUCT selectLineLamp;
        private BLOCK_CURTAIN_STRUCT selectCurtain;
        private BLOCK_FAN_STRUCT selectFan;
        private BLOCK_BUTTONGROUP_STRUCT selectButtonGroup;
        private bool SHOWLAMPATTRIBUTES;
        private int SELECTLAMPATTRIBUTES = 0x22;
        private BLOCK_LAMP_STRUCT SHOWLAMPATTRIBUTES_selectLamp;
        private BLOCK_LINE_LAMP_STRUCT SHOWLAMPATTRIBUTES_selectLineLamp;
        private BLOCK_CURTAIN_STRUCT SHOWLAMPATTRIBUTES_selectCurtain;
        private BLOCK_FAN_STRUCT SHOWLAMPATTRIBUTES_selectFan;

        private int rectWidth = 20;
        private int penWidth = 2;
        private int lampR = 10;
        private Size buttonSize = new Size(40, 40);
        private Size groupSize = new Size(160, 160);
        private Color CADColor = Color.Blue;
        private Color SysColor = Color.Green;
        private Color NoneColor = Color.Black;
        private Color SysCADColor = Color.Purple;
        private Bitmap[] groupImageCAD = new Bitmap[6];

        public Form_CAD()
        {
            InitializeComponent();
            setGroupImage();
        }

        private void Form_CAD_Load(object sender, EventArgs e)
        {
            Text = Parameter.AppName;
            SetLanguage();
            if (File.Exists(Parameter.CADPath1) && File.Exists(Parameter.CADPath2))
            {
                LoadDrawing(Parameter.CADPath1, Parameter.CADPath2);
            }
        }

        #region DXF
        // A DXF is a list of group code / value line pairs; every entity starts at a code 0 line.
        private void findBegin(byte code, string key, List<string> lines, out int index)
        {
            index = -1;
            for (int i = 0; i + 1 < lines.Count; i += 2)
            {
                if (lines[i].Trim() == code.ToString() && lines[i + 1].Trim() == key)
                {
                    index = i;
                    return;
                }
            }
        }

        // The last line of the entity that starts at begin: the line before the next line with
        // this code, or -1 when the entity runs to the end.
        private void findEnd(byte code, int begin, List<string> lines, out int index)
        {
            index = -1;
            for (int i = begin + 2; i + 1 < lines.Count; i += 2)
            {
                if (lines[i].Trim() == code.ToString())
                {
                    index = i - 1;
                    return;
                }
            }
        }

        private bool findCodeValue(byte code, List<string> lines, out string value)
        {
            value = null;
            for (int i = 0; i + 1 < lines.Count; i += 2)
            {
                if (lines[i].Trim() == code.ToString())
                {
                    value = lines[i + 1];
                    return true;
                }
            }
            return false;
        }

        private static float Number(string value)
        {
            return float.Parse(value.Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The entities of a section (ENTITIES, BLOCKS), each as its own list of lines.
        /// </summary>
        private List<List<string>> findEntities(string section, List<string> lines)
        {
            List<List<string>> entities = new List<List<string>>();
            int index;
            findBegin(2, section, lines, out index);
            for (int i = index + 2; index >= 0 && i + 1 < lines.Count && lines[i + 1].Trim() != "ENDSEC";)
            {
                int end;
                findEnd(0, i, lines, out end);
                end = end == -1 ? lines.Count - 1 : end;
                entities.Add(lines.GetRange(i, end - i + 1));
                i = end + 1;
            }
            return entities;
        }

        /// <summary>
        /// The blocks inserted in the drawing, by name and insertion point.
        /// </summary>
        private List<BLOCK_STRUCT> findBlock(List<string> lines)
        {
            List<BLOCK_STRUCT> blocks = new List<BLOCK_STRUCT>();
            foreach (List<string> entity in findEntities("ENTITIES", lines))
            {
                string name, x, y;
                if (entity[1].Trim() == "INSERT" && findCodeValue(2, entity, out name) && findCodeValue(10, entity, out x) && findCodeValue(20, entity, out y))
                {
                    blocks.Add(new BLOCK_STRUCT { type = name.Trim(), location = new PointF(Number(x), Number(y)) });
                }
            }
            return blocks;
        }

        /// <summary>
        /// The R* block definitions drawn as a polyline: the vertices relative to the block's base
        /// point, and whether the polyline is closed.
        /// </summary>
        private List<BLOCK_Nonstandard_STRUCT> findPolylineBlock(List<string> lines)
        {
            List<BLOCK_Nonstandard_STRUCT> blocks = new List<BLOCK_Nonstandard_STRUCT>();
            string name = string.Empty;
            PointF basePoint = PointF.Empty;
            foreach (List<string> entity in findEntities("BLOCKS", lines))
            {
                string value, x, y;
                if (entity[1].Trim() == "BLOCK" && findCodeValue(2, entity, out value) && findCodeValue(10, entity, out x) && findCodeValue(20, entity, out y))
                {
                    name = value.Trim();
                    basePoint = new PointF(Number(x), Number(y));
                }
                else if (entity[1].Trim() == "LWPOLYLINE" && name.StartsWith("R"))
                {
                    List<PointF> points = new List<PointF>();
                    for (int i = 0; i + 3 < entity.Count; i += 2)
                    {
                        if (entity[i].Trim() == "10" && entity[i + 2].Trim() == "20")
                        {
                            points.Add(new PointF(Number(entity[i + 1]) - basePoint.X, Number(entity[i + 3]) - basePoint.Y));
                        }
                    }
                    string flags;
                    bool closure = findCodeValue(70, entity, out flags) && (int.Parse(flags.Trim()) & 1) == 1;
                    blocks.Add(new BLOCK_Nonstandard_STRUCT { type = name, location = basePoint, closure = closure, point = points.ToArray() });
                }
            }
            return blocks;
        }
        #endregion

        /// <summary>
        /// Loads a plan: its WMF for the picture and its DXF for the frame, the lamps and their
        /// addresses. A WMF without its DXF, or a DXF without the frame block S0, is refused and the
        /// plan shown stays.
        /// </summary>
        public bool LoadDrawing(string wmfPath, string dxfPath)
        {
            if (!File.Exists(dxfPath))
            {
                return false;
            }
            List<string> lines = File.ReadAllLines(dxfPath).ToList();
            List<BLOCK_STRUCT> block = findBlock(lines);
            if (!creatSize(block))
            {
                return false;
            }
            using (FileStream stream = File.OpenRead(wmfPath))
            using (Metafile metafile = new Metafile(stream))
            {
                Bitmap picture = new Bitmap(metafile.Width, metafile.Height);
                using (Graphics canvas = Graphics.FromImage(picture))
                {
                    canvas.DrawImage(metafile, new Rectangle(Point.Empty, picture.Size));
                }
                try
                {
                    deletepartimage(metafile, out imageFileStart, out imageFiledeletetransSize);
                }
                catch (NotImplementedException)
                {
                    // Mono's GDI+ cannot draw a part of a metafile; the plan is then taken whole.
                    imageFileStart = Point.Empty;
                    imageFiledeletetransSize = picture.Size;
                }
                mf = picture;
            }
            Block = block;
            findText(new List<string>(lines), out STRText);
            BlockLamp.Clear();
            creatLamp(block);
            BlockLineLamp.Clear();
            creatLineLamp(findPolylineBlock(lines));
            mathTextR = BlockSize.location.X / 20;
            mathchLampText();
            mathchLineLampText();
            selectedDevice = SelectedDeviceStype.none;
            loadImage();
            if (lampStates != null)
            {
                ResetLampState(lampStates);
            }
            return true;
        }

        /// <summary>
        /// Fits the whole plan to the panel and shows it.
        /// </summary>
        private void loadImage()
        {
            if (mf == null || panel_CADLay.Width == 0 || panel_CADLay.Height == 0)
            {
                return;
            }
            imageStart = new Point(0, 0);
            imageScale = Math.Max((decimal)imageFiledeletetransSize.Width / panel_CADLay.Width, (decimal)imageFiledeletetransSize.Height / panel_CADLay.Height);
            panelImageSize = new Size((int)(imageFiledeletetransSize.Width / imageScale), (int)(imageFiledeletetransSize.Height / imageScale));
            Bitmap temBt = new Bitmap(Math.Max(1, panelImageSize.Width), Math.Max(1, panelImageSize.Height));
            using (Graphics canvas = Graphics.FromImage(temBt))
            {
                canvas.DrawImage(mf, new Rectangle(Point.Empty, temBt.Size), new Rectangle(imageFileStart, imageFiledeletetransSize), GraphicsUnit.Pixel);
            }
            btCAD = new Bitmap(temBt);
            panel_CADLay.BackgroundImage = temBt;
            RefressLamp();
        }

        // The lamps are drawn over the plan after every repaint, once the repaint is done.
        private void panel_CADLay_Paint(object sender, PaintEventArgs e)
        {
            if (RefressLampState && mf != null && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(RefressLamp));
            }
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "WMF|*.wmf";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string dxf = Path.ChangeExtension(dialog.FileName, ".dxf");
                if (!LoadDrawing(dialog.FileName, dxf))
                {
                    bool chinese = Parameter.language.Equals("Chinese");
                    MessageBox.Show(File.Exists(dxf) ? (chinese ? "图纸没有图框（S0）。" : "The drawing has no frame (S0).")
                        : (chinese ? "找不到图纸的 DXF 文件：" : "The drawing's DXF file was not found: ") + dxf, Parameter.AppName);
                }
            }
        }

        private void 显示灯具属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SHOWLAMPATTRIBUTES = !SHOWLAMPATTRIBUTES;
            bool chinese = Parameter.language.Equals("Chinese");
            显示灯具属性ToolStripMenuItem.Text = SHOWLAMPATTRIBUTES ? (chinese ? "隐藏灯具属性" : "Hidden properties") : (chinese ? "显示灯具属性" : "Display properties");
            RefressLamp();
        }

        // The check boxes give the bits of SELECTLAMPATTRIBUTES: type 1, address 2, level 4,
        // colour temperature 8, fault 16, name 32.
        private void checkBox_Attributes_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] boxes = { checkBox_Type, checkBox_Address, checkBox_Level, checkBox_ColourTemperature, checkBox_Error, checkBox_Name };
            SELECTLAMPATTRIBUTES = 0;
            for (int i = 0; i < boxes.Length; i++)
            {
                SELECTLAMPATTRIBUTES |= boxes[i].Checked ? 1 << i : 0;
            }
            RefressLamp();
        }

        private void panel_BackColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = panel_CADLay.BackColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    panel_BackColor.BackColor = dialog.Color;
                    panel_CADLay.BackColor = dialog.Color;
                    RefressLamp();
                }
            }
        }
    }
}
