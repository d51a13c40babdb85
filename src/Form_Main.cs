/*
 * Runs the main window of a DALI tool. It lays out the five grids, opens or closes the TCP link to
 * a gateway, and sends each menu item to a modal form. The state shared with those forms lives in
 * the static Parameter class: daliParameter holds what was read or addressed, daliParameter_File
 * holds the opened project that the write forms send, and the class also keeps the connection
 * type, folder and language. After most forms close, the grids are rebuilt from daliParameter
 * through Form_Read's Build_* methods, then ShowStates updates the floor plan and drops the
 * connection type to "Virtual" if the link has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// The main window: the five tables the forms fill, the link to the gateway, and a menu that
    /// opens each form. After a form that changes Parameter.daliParameter closes, the tables are
    /// rebuilt from what it holds, by the same Build_* steps Form_Read uses.
    /// </summary>
    public partial class Form_Main : Form
    {
        public delegate void MyMethod();
        /// <summary>
        /// "Value" or "Percent", as the last scene read asked for; Form_Read's Build_Scene uses it.
        /// </summary>
        private string sceneSwitch = "Value";
        // Emergency test interval and start offset: index 0 the function test (days), 1 the
        // duration test (weeks), as Form_TestTimeConfigure returns them.
        private int[] testInterval = { 7, 7 };
        private int[] testTime = { 12, 12 };
        /// <summary>
        /// Kept between openings so one floor plan is reused; SetLanguage, ShowStates and the menu
        /// handler each check for null or disposed before touching it, because the user can close
        /// it at any time.
        /// </summary>
        private Form_CAD floorPlan;

        public Form_Main()
        {
            // The designer controls must exist before columns are added to the grids below.
            InitializeComponent();
            // Gear table: all text columns, since checkFrom is 0; cell 0 holds the short address
            // that RenameGear reads back.
            AddColumns(dgvX_Connected, 0, "Address", "Name", "Physical Min", "Type", "Device Version", "Firmware", "DTR", "Random Address", "Power On", "System Failure", "Max", "Min", "Fade Rate", "Fade Time", "Power On Colour(K)", "System Failure Colour(K)");
            // Group table: with checkFrom 1, "Gear" lands as column 0 (text), and every later
            // "Group i" column becomes a check box.
            AddColumns(dgvX_Group, 1, "Gear");
            AddColumns(dgvX_Scene, 0, "Gear", "Type");
            AddColumns(dgvX_MC, 0, "Address", "Name", "Target", "Voice", "Enable", "Command A", "Command B", "Delay A-B", "Command C", "Command D", "Delay C-D", "Command E", "Delay E");
            AddColumns(dgvX_Sensor, 0, "Address");
            // Adds 16 columns to each of three grids, so the group table ends with 17 columns, the
            // scene table with 18 and the sensor table with 17.
            for (int i = 0; i < 16; i++)
            {
                AddColumns(dgvX_Group, 1, "Group " + i);
                AddColumns(dgvX_Scene, 0, "Scene " + i);
                AddColumns(dgvX_Sensor, 0, "Event " + i);
            }
        }

        /// <summary>
        /// Adds text columns, or check box columns from the index checkFrom on (0 for none).
        /// </summary>
        private static void AddColumns(DataGridView grid, int checkFrom, params string[] headers)
        {
            foreach (string header in headers)
            {
                DataGridViewColumn column;
                // checkFrom is compared with the grid's column count, not the position in headers.
                // That is why separate calls keep counting: the "Group 0" call finds Count 1 >= 1
                // and gets a check box.
                if (checkFrom > 0 && grid.Columns.Count >= checkFrom)
                {
                    column = new DataGridViewCheckBoxColumn();
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                }
                column.HeaderText = header;
                // Sorting is off, so row order stays the order in which the Build_* methods filled
                // the table.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns.Add(column);
            }
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            Text = Parameter.AppName;
            textBox_IP.Text = Parameter.IP;
            textBox_Port.Text = Parameter.Port;
            // Runs after the settings are loaded, so the labels follow the saved language.
            SetLanguage();
        }

        private void SetLanguage()
        {
            // Any value other than "Chinese" gives the English labels.
            bool chinese = Parameter.language.Equals("Chinese");
            fileToolStripMenuItem.Text = chinese ? "文件" : "File";
            openProjectToolStripMenuItem.Text = chinese ? "打开项目" : "Open project...";
            saveProjectToolStripMenuItem.Text = chinese ? "保存项目" : "Save project...";
            exportToolStripMenuItem.Text = chinese ? "导出表格" : "Export tables...";
            exitToolStripMenuItem.Text = chinese ? "退出" : "Exit";
            commissionToolStripMenuItem.Text = chinese ? "调试" : "Commission";
            addGearToolStripMenuItem.Text = chinese ? "离线添加设备" : "Add gear offline";
            randomAllToolStripMenuItem.Text = chinese ? "随机编址（全部设备）" : "Random addressing (all gear)";
            randomNewToolStripMenuItem.Text = chinese ? "随机编址（未编址设备）" : "Random addressing (unaddressed gear)";
            askAddressToolStripMenuItem.Text = chinese ? "逐个指定地址" : "Ask for each address";
            physicalSequenceToolStripMenuItem.Text = chinese ? "物理编址（顺序）" : "Physical addressing (in sequence)";
            physicalRecogniseToolStripMenuItem.Text = chinese ? "物理编址（识别）" : "Physical addressing (recognise)";
            loadToolStripMenuItem.Text = chinese ? "全部读取" : "Full load";
            readToolStripMenuItem.Text = chinese ? "读取" : "Read";
            readGearToolStripMenuItem.Text = chinese ? "读取设备" : "Gear";
            readGroupToolStripMenuItem.Text = chinese ? "读取组" : "Groups";
            readSceneValueToolStripMenuItem.Text = chinese ? "读取场景（数值）" : "Scenes (values)";
            readScenePercentToolStripMenuItem.Text = chinese ? "读取场景（百分比）" : "Scenes (percent)";
            readMCToolStripMenuItem.Text = chinese ? "读取多功能控制器" : "Multi-controllers";
            readSensorToolStripMenuItem.Text = chinese ? "读取传感器" : "Sensors";
            searchToolStripMenuItem.Text = chinese ? "搜索按键面板" : "Search a panel";
            writeToolStripMenuItem.Text = chinese ? "写入" : "Write";
            writeGearToolStripMenuItem.Text = chinese ? "写入设备参数" : "Gear settings";
            writeMCToolStripMenuItem.Text = chinese ? "写入多功能控制器参数" : "Multi-controller settings";
            writeSensorToolStripMenuItem.Text = chinese ? "写入传感器参数" : "Sensor settings";
            writePsToolStripMenuItem.Text = chinese ? "写入按键单元参数" : "Push-button unit settings";
            writeLcd86ToolStripMenuItem.Text = chinese ? "写入液晶屏参数" : "LCD86 panel settings";
            writeButton86ToolStripMenuItem.Text = chinese ? "写入86按键参数" : "86-button panel settings";
            writeLcdButton86ToolStripMenuItem.Text = chinese ? "写入86按键和液晶屏参数" : "Combined panel settings";
            viewToolStripMenuItem.Text = chinese ? "视图" : "View";
            floorPlanToolStripMenuItem.Text = chinese ? "平面图" : "Floor plan";
            settingToolStripMenuItem.Text = chinese ? "设置" : "Settings";
            functionTestToolStripMenuItem.Text = chinese ? "功能测试时间" : "Function test time";
            durationTestToolStripMenuItem.Text = chinese ? "持续时间测试时间" : "Duration test time";
            languageToolStripMenuItem.Text = chinese ? "语言" : "Language";
            chineseToolStripMenuItem.Text = chinese ? "中文" : "中文";
            englishToolStripMenuItem.Text = chinese ? "English" : "English";
            tabPage_Connected.Text = chinese ? "设备" : "Gear";
            tabPage_Group.Text = chinese ? "组" : "Groups";
            tabPage_Scene.Text = chinese ? "场景" : "Scenes";
            tabPage_MC.Text = chinese ? "多功能控制器" : "Multi-controllers";
            tabPage_Sensor.Text = chinese ? "传感器" : "Sensors";
            label_Port.Text = chinese ? "端口" : "Port";
            button_Connect.Text = chinese ? "连接" : "Connect";
            button_Disconnect.Text = chinese ? "断开" : "Disconnect";
            chineseToolStripMenuItem.Checked = chinese;
            englishToolStripMenuItem.Checked = !chinese;
            // The floor plan has its own labels and is relabelled only while it is open.
            if (floorPlan != null && !floorPlan.IsDisposed)
            {
                floorPlan.SetLanguage();
            }
        }

        /// <summary>
        /// Rebuilds the five tables from Parameter.daliParameter; the gear table too unless the
        /// form that ran keeps it itself.
        /// </summary>
        public void RefreshTables(bool gearTable = true)
        {
            // Form_Read is never shown here; it is created only for its Build_* methods, which
            // fill this form's grids, and it is disposed straight after.
            using (Form_Read reader = new Form_Read(this))
            {
                // Must be set before Build_Scene, so the scenes keep the value-or-percent form of
                // the last scene read.
                reader.Scene_switch = sceneSwitch;
                if (gearTable)
                {
                    reader.Build_Connect();
                }
                // Group, scene, controller and sensor tables are always rebuilt. With gearTable
                // false, the gear table keeps what the previous form put in it.
                reader.Build_Group();
                reader.Build_Scene();
                reader.Build_MC();
                reader.Build_Sensor();
            }
            ShowStates();
        }

        /// <summary>
        /// After a form: the link's state as the form left it, and the gear's states on the floor
        /// plan.
        /// </summary>
        private void ShowStates()
        {
            if (floorPlan != null && !floorPlan.IsDisposed)
            {
                floorPlan.ResetLampState(LampStates());
            }
            // If the link is still open, the label is left unchanged. A link that closed during a
            // form is shown as Virtual here.
            if (!ToDali.clientTcp.Connected)
            {
                Parameter.ConnectType = "Virtual";
                label_State.Text = "Virtual";
            }
        }

        /// <summary>
        /// A row {address, state, level, colour temperature} per short address for the floor
        /// plan; the states are the plan's: 0 off, 1 on, 2 not found. While the link is open,
        /// each found gear's actual level is read first (QUERY ACTUAL LEVEL).
        /// </summary>
        private static int[,] LampStates()
        {
            // One row per short address 0 to 63, with the four columns described above.
            int[,] states = new int[64, 4];
            for (int a = 0; a < 64; a++)
            {
                byte level, status;
                // The ADDRESS_ASSIGNED check comes first, so addresses with no gear are never
                // queried. a * 2 + 1 is the DALI command form of a short address byte; address 5
                // gives 11. Only a YES reply changes the stored level.
                if (Parameter.daliParameter.daliECG[a].ADDRESS_ASSIGNED && ToDali.Write((byte)(a * 2 + 1), 0xA0, true, out level, out status) && status == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[a].ACTUAL_LEVEL = level;
                }
                // Read after the query, so the row uses the level just stored.
                DaliParameter.daliECG_t gear = Parameter.daliParameter.daliECG[a];
                states[a, 0] = a;
                // Example: an assigned gear at level 0 gives 0 (off), at level 254 gives 1 (on),
                // and an unassigned one gives 2 whatever its level.
                states[a, 1] = !gear.ADDRESS_ASSIGNED ? 2 : gear.ACTUAL_LEVEL > 0 ? 1 : 0;
                states[a, 2] = gear.ACTUAL_LEVEL;
                // -1 marks "no colour temperature" when the stored value is 0 or less.
                states[a, 3] = gear.ACTUAL_COLOR_TC > 0 ? gear.ACTUAL_COLOR_TC : -1;
            }
            return states;
        }

        /// <summary>
        /// Opens the floor plan with the controllers' buttons and the gear's states.
        /// </summary>
        private void floorPlanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A button is added only when the plan is created, for each controller address from 1
            // to 112 that is assigned. Controllers addressed later appear only after the plan has
            // been closed and opened again.
            if (floorPlan == null || floorPlan.IsDisposed)
            {
                floorPlan = new Form_CAD();
                for (int i = 1; i <= 112; i++)
                {
                    if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                    {
                        floorPlan.AddButton(i);
                    }
                }
                // Modeless and owned by this window, so the main menu stays usable while the plan
                // is open.
                floorPlan.Show(this);
            }
            // Runs whether the plan is new or reused, so the lamp states are fresh every time it
            // is brought forward.
            floorPlan.ResetLampState(LampStates());
            floorPlan.Activate();
        }

        /// <summary>
        /// Writes the gear names again after a name was read: the address of each row comes from
        /// cell 0 of the gear table, and from the "[NN]" prefix of the group and scene tables.
        /// </summary>
        public void RenameGear()
        {
            foreach (DataGridViewRow row in dgvX_Connected.Rows)
            {
                int address = Convert.ToInt32(row.Cells[0].Value);
                // The Name flag for the address decides between the gear's name and "N/A".
                row.Cells[1].Value = Parameter.daliParameter.ECG_Special[address].Name ? Output.OutputGearName((byte)address) : "N/A";
            }
            foreach (DataGridView grid in new DataGridView[] { dgvX_Group, dgvX_Scene })
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // The cell starts "[NN]", so characters 1 and 2 are the address; "[07]-…"
                    // gives 7.
                    int address = Convert.ToInt32(row.Cells[0].Value.ToString().Substring(1, 2));
                    // address / 10 and address % 10 rebuild a two-digit prefix, so 7 is written
                    // back as "[07]-" followed by the name. This keeps Substring(1, 2) working on
                    // the next rename.
                    row.Cells[0].Value = "[" + address / 10 + address % 10 + "]-" + Output.OutputGearName((byte)address);
                }
            }
        }

        private void ShowMessage(string chinese, string english)
        {
            bool zh = Parameter.language.Equals("Chinese");
            // The button text is set on the shared message box before every message, so it follows
            // the current language.
            Form_MessageBox.btnOK.Text = zh ? "确定" : "Confirm";
            Form_MessageBox.Show(zh ? chinese : english, zh ? "提示信息" : "Prompt information", Form_MessageBox.CYButtons.OK);
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            Parameter.IP = textBox_IP.Text.Trim();
            Parameter.Port = textBox_Port.Text.Trim();
            int port;
            // Connect is called only for a port from 1 to 65535. "abc", "0" or "70000" skip the
            // call and go straight to the Virtual branch with its message.
            if (int.TryParse(Parameter.Port, out port) && port > 0 && port < 65536 && ToDali.Connect(Parameter.IP, port))
            {
                Parameter.ConnectType = "TCP";
                label_State.Text = "TCP " + Parameter.IP + ":" + port;
            }
            else
            {
                Parameter.ConnectType = "Virtual";
                label_State.Text = "Virtual";
                ShowMessage("无法连接网关 " + Parameter.IP + ":" + Parameter.Port + "。", "Cannot connect to the gateway at " + Parameter.IP + ":" + Parameter.Port + ".");
            }
        }

        private void button_Disconnect_Click(object sender, EventArgs e)
        {
            // Virtual is set without checking what Disconnect did, so the label always shows
            // Virtual afterwards.
            ToDali.Disconnect();
            Parameter.ConnectType = "Virtual";
            label_State.Text = "Virtual";
        }

        /// <summary>
        /// Saves what the program holds as a project in the folder; Parameter.Path remembers it.
        /// </summary>
        public void SaveProject(string folder)
        {
            // Path changes only after Save returns. If Save throws, the previous folder is kept.
            DaliProjectFile.Save(Parameter.daliParameter, folder);
            Parameter.Path = folder;
        }

        /// <summary>
        /// Opens the project in the folder as the project file that the export forms write to
        /// the devices. A folder without a project gives a message and changes nothing.
        /// </summary>
        public bool OpenProject(string folder)
        {
            try
            {
                // The project goes into daliParameter_File, not daliParameter, so the grids and
                // the read data stay as they are. Only the write forms use it.
                Parameter.daliParameter_File = DaliProjectFile.Load(folder);
                Parameter.Path = folder;
                return true;
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is System.Runtime.Serialization.SerializationException || ex is IndexOutOfRangeException)
            {
                ShowMessage("这不是一个项目：" + folder, "This is not a project: " + folder);
                return false;
            }
        }

        /// <summary>
        /// Writes the five tables to one tab-separated file, the sensors with their details.
        /// </summary>
        public void ExportTables(string path)
        {
            string result = Output.ExportToExcel(path, Output.GetDgvToTable(dgvX_Connected), Output.GetDgvToTable(dgvX_Group), Output.GetDgvToTable(dgvX_Scene), Output.GetDgvToTable(dgvX_MC), Output.GetDgvToTable1(dgvX_Sensor));
            // An empty result means the export succeeded. A Chinese user sees the text that
            // ExportToExcel returned, while an English user sees a fixed hint.
            if (result != "")
            {
                ShowMessage(result, "Close the file if it is open in another program, then export again.");
            }
        }

        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only a file named Project.json can be chosen, and its folder, not the file, is
                // what OpenProject receives.
                dialog.Filter = "Project|Project.json";
                dialog.InitialDirectory = Parameter.Path;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The bool result is ignored here, because OpenProject already shows its own
                    // message on failure.
                    OpenProject(System.IO.Path.GetDirectoryName(dialog.FileName));
                }
            }
        }

        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = Parameter.Path;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveProject(dialog.SelectedPath);
                }
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel|*.xls";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ExportTables(dialog.FileName);
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addGearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form_AddGear form = new Form_AddGear())
            {
                form.ShowDialog(this);
            }
            // Runs even if the dialog was cancelled; rebuilding from unchanged data leaves the
            // tables as they were.
            RefreshTables();
        }

        /// <summary>
        /// Random addressing within the address range the user picks; with "Ask for each
        /// address" checked, each found gear's address is asked for.
        /// </summary>
        private void RandomAddressing(bool all)
        {
            using (Form_Address3 range = new Form_Address3())
            {
                // A cancelled range dialog, or an empty range, stops here before anything goes to
                // the bus.
                if (range.ShowDialog(this) != DialogResult.OK || range.AddressList.Count == 0)
                {
                    return;
                }
                using (Form_Random form = new Form_Random(this))
                {
                    form.all = all;
                    // Mode 2 asks for each address; mode 1 assigns them from the range on its own.
                    form.Mode = askAddressToolStripMenuItem.Checked ? 2 : 1;
                    // The first and last entries become the bounds, so AddressList is taken to be
                    // in ascending order.
                    form.MinAddress = range.AddressList[0];
                    form.MaxAddress = range.AddressList[range.AddressList.Count - 1];
                    form.ShowDialog(this);
                }
            }
            // false keeps the gear table that Form_Random left, and rebuilds the others from
            // daliParameter.
            RefreshTables(false);
            // Another gear may now hold each address: the group and scene tables show what the
            // reads of the listed gear find on the bus.
            if (ToDali.clientTcp.Connected)
            {
                Read(5, sceneSwitch);
                Read(6, sceneSwitch);
            }
            // The gear tab is shown last, whether or not the reads ran.
            tabControl1.SelectedTab = tabPage_Connected;
        }

        private void randomAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RandomAddressing(true);
        }

        private void randomNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RandomAddressing(false);
        }

        /// <summary>
        /// Type 1 gives the pressed controllers the addresses from the first free one on; type 2
        /// recognises addressed controllers and gives new ones the lowest free address.
        /// </summary>
        private void PhysicalAddressing(int type)
        {
            // Phy_start starts at whatever value Form_Physical sets and is then moved past
            // assigned controllers. If it starts at 1 and 1 and 2 are assigned, it becomes 3. The
            // loop stops at 112 even if that address is taken.
            using (Form_Physical form = new Form_Physical(this))
            {
                form.Type = type;
                while (form.Phy_start < 112 && Parameter.daliParameter.daliMC[form.Phy_start].ADDRESS_ASSIGNED)
                {
                    form.Phy_start++;
                }
                form.ShowDialog(this);
            }
            // The pressed controllers may have left their addresses: the table shows what a fresh
            // read finds on the bus.
            if (ToDali.clientTcp.Connected)
            {
                // Read already ends with ShowStates, so only the offline branch calls it directly.
                Read(3, sceneSwitch);
            }
            else
            {
                ShowStates();
            }
            tabControl1.SelectedTab = tabPage_MC;
        }

        private void physicalSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PhysicalAddressing(1);
        }

        private void physicalRecogniseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PhysicalAddressing(2);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form_Load form = new Form_Load())
            {
                form.ShowDialog(this);
            }
            // Rebuilds all five tables from what the load left in daliParameter.
            RefreshTables();
        }

        private void Read(int state, string scene)
        {
            // Kept in the field so that later RefreshTables calls build scenes the same way as
            // this read.
            sceneSwitch = scene;
            using (Form_Read form = new Form_Read(this))
            {
                form.state = state;
                form.Scene_switch = scene;
                // Every read covers all short addresses 0 to 63; state picks what Form_Read reads.
                form.AddressList = new List<int>();
                for (int i = 0; i < 64; i++)
                {
                    form.AddressList.Add(i);
                }
                form.ShowDialog(this);
            }
            ShowStates();
        }

        private void readGearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing the field back leaves the scene form unchanged for reads that are not scene
            // reads.
            Read(0, sceneSwitch);
            tabControl1.SelectedTab = tabPage_Connected;
        }

        private void readGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Read(1, sceneSwitch);
            tabControl1.SelectedTab = tabPage_Group;
        }

        private void readSceneValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two scene items are the only ones that change sceneSwitch: "Value" here,
            // "Percent" below.
            Read(2, "Value");
            tabControl1.SelectedTab = tabPage_Scene;
        }

        private void readScenePercentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Read(2, "Percent");
            tabControl1.SelectedTab = tabPage_Scene;
        }

        private void readMCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Read(3, sceneSwitch);
            tabControl1.SelectedTab = tabPage_MC;
        }

        private void readSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Read(4, sceneSwitch);
            tabControl1.SelectedTab = tabPage_Sensor;
        }

        /// <summary>
        /// After the search, the found panel's row in the controller table is selected.
        /// </summary>
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name;
            using (Form_Search form = new Form_Search())
            {
                form.ShowDialog(this);
                // Read before the using block ends, while the form has not been disposed.
                name = form.name;
            }
            RefreshTables();
            tabControl1.SelectedTab = tabPage_MC;
            foreach (DataGridViewRow row in dgvX_MC.Rows)
            {
                // A name of three or more characters is taken to be wrapped in one character on
                // each side: "[12]" gives 12. Every matching row takes the current cell, so the
                // last match stays selected.
                if (name.Length > 2 && Convert.ToInt32(row.Cells[0].Value) == Convert.ToInt32(name.Substring(1, name.Length - 2)))
                {
                    dgvX_MC.CurrentCell = row.Cells[0];
                }
            }
        }

        /// <summary>
        /// Runs a form that writes the opened project's settings to the devices, then shows what
        /// the program holds.
        /// </summary>
        private void Export(Form form)
        {
            // This method takes ownership of the form passed in and disposes it after the dialog
            // closes.
            using (form)
            {
                form.ShowDialog(this);
            }
            // The write forms send daliParameter_File. RefreshTables still rebuilds from
            // daliParameter, so it shows whatever those forms changed there.
            RefreshTables();
        }

        private void writeGearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_Open1(this));
        }

        private void writeMCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_Open2());
        }

        private void writeSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_Open4 { mode = 1 });
        }

        private void writePsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_Open4 { mode = 2 });
        }

        private void writeLcd86ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_LCD86_Open(1));
        }

        private void writeButton86ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_LCD86_Open(2));
        }

        private void writeLcdButton86ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export(new Form_LCD86_Open(3));
        }

        private void TestTime(byte testType)
        {
            // testType 0 or 1 indexes both arrays, so the dialog opens with the last values chosen
            // for that test.
            using (Form_TestTimeConfigure form = new Form_TestTimeConfigure(testType, testInterval[testType], testTime[testType]))
            {
                form.language = Parameter.language;
                // Only OK stores the new values; Cancel keeps the previous interval and time. Both
                // are held only by this window instance.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    testInterval[testType] = form.interval;
                    testTime[testType] = form.time;
                }
            }
        }

        private void functionTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TestTime(0);
        }

        private void durationTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TestTime(1);
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting is stored before SetLanguage, which reads it to pick every label and
            // tick the matching menu item.
            Parameter.language = "Chinese";
            SetLanguage();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.language = "English";
            SetLanguage();
        }
    }
}
