/*
 * Copies the settings of one 86-type panel stored in the project file onto a panel found online,
 * one DALI write at a time, and mirrors each copied value into the in-memory online record. The
 * constructor fixes the panel kind. Loading the form enables the export modes that kind allows and
 * fills two combo boxes: file panels as ADD/Type/Name and online panels as NO./ADD/Type. Start
 * Export parses both addresses and calls the chosen Save pass, which wraps its writes in an
 * opening and a closing sequence, advances the progress bar and sets read flags in the shared
 * Parameter tables. WriteToDali sends every write through ToDali and logs it in the list box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace DaliSystem
{
    public partial class Form_LCD86_Open : Form
    {
        /// <summary>
        /// The numeric values are the integers the constructor accepts. The kind decides the
        /// address range, the record arrays (daliLCD86, daliButton86 or daliLcdButton86) and the
        /// export modes used everywhere below.
        /// </summary>
        private enum TYPE_86 { LCD = 1, BUTTON = 2, LCD_BUTTON = 3 };

        /// <summary>
        /// Maps the integer kind onto TYPE_86 after building the controls. An integer outside 1 to
        /// 3 matches no branch and leaves type86 at its field default of LCD, so new
        /// Form_LCD86_Open(5) behaves like new Form_LCD86_Open(1). The kind must be set here
        /// because the Load handler reads it to choose labels, modes and address ranges.
        /// </summary>
        public Form_LCD86_Open(int type)
        {
            InitializeComponent();
            if (type == (int)TYPE_86.LCD)
                type86 = TYPE_86.LCD;
            else if (type == (int)TYPE_86.BUTTON)
                type86 = TYPE_86.BUTTON;
            else if (type == (int)TYPE_86.LCD_BUTTON)
                type86 = TYPE_86.LCD_BUTTON;

        }

        /// <summary>
        /// Panel kind for the whole life of the form. It is read by the Load handler and by
        /// SaveLcd86 to decide which passes make up All Items, and it is never changed after
        /// construction.
        /// </summary>
        private TYPE_86 type86 = TYPE_86.LCD;
        /// <summary>
        /// 在线设备的通讯地址列表
        /// </summary>
        private int[] device86;

        /// <summary>
        /// Closes the form without sending anything. Any export already run has already changed the
        /// online record in Parameter.
        /// </summary>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles a test sequence on the selected online panel. The combo item text is
        /// NO./ADD/Type, so splitting on '/' and taking element 1 gives the address: for
        /// "0/144/..." the address is 144. Nothing is sent when no panel is selected or when the
        /// text does not parse as a byte.
        /// </summary>
        private void btn_Test_Click(object sender, EventArgs e)
        {
            // The log is cleared first so it shows only the three writes of this click.
            listBox1.Items.Clear();

            if (cBox_Online.SelectedIndex < 0)
                return;
            // SelectedItem is not null here because SelectedIndex was checked. Element 1 exists
            // for every item the Load handler adds, since each item has two slashes.
            string temp = cBox_Online.SelectedItem.ToString().Split('/')[1].ToString();
            byte onLineAddress;
            if (!byte.TryParse(temp, out onLineAddress))
                return;
            // These locals exist only to satisfy WriteToDali's out parameters; their values are
            // never read in this handler.
            byte response;
            byte responseStatus;

            // btn_Test.Tag holds the toggle state. Null (never clicked) or true means the next
            // click starts the sequence; false means it stops it. Starting sends the bytes 0, 6
            // and 3 with commands 2, 3 and 4. Stopping sends 0, 7 and 1, the same triple the Save
            // passes use to close. The results of these writes are ignored, so the Tag and the
            // caption flip even when the panel does not answer.
            if (btn_Test.Tag == null || (bool)btn_Test.Tag)
            {
                btn_Test.Tag = false;
                WriteToDali(onLineAddress, 2, 0, false, out response, out responseStatus);
                WriteToDali(onLineAddress, 3, 6, false, out response, out responseStatus);
                WriteToDali(onLineAddress, 4, 3, false, out response, out responseStatus);
                // Parameter.language chooses the caption, which names the action the next click
                // will take.
                if (Parameter.language.Equals("Chinese"))
                    btn_Test.Text = "结束测试";
                else
                    btn_Test.Text = "Stop test";
            }
            else
            {
                btn_Test.Tag = true;
                WriteToDali(onLineAddress, 2, 0, false, out response, out responseStatus);
                WriteToDali(onLineAddress, 3, 7, false, out response, out responseStatus);
                WriteToDali(onLineAddress, 4, 1, false, out response, out responseStatus);
                if (Parameter.language.Equals("Chinese"))
                    btn_Test.Text = "测试";
                else
                    btn_Test.Text = "Test";
            }
        }

        /// <summary>
        /// Sets the icon and title, then adapts the form to type86. It enables the allowed export
        /// modes, sets every caption in the chosen language, and fills both combo boxes from the
        /// file record (Parameter.daliParameter_File) and the online record
        /// (Parameter.daliParameter).
        /// </summary>
        private void Form_LCD86_Open_Load(object sender, EventArgs e)
        {
            // The icon is loaded from the files folder beside the executable each time the form
            // loads.
            System.Drawing.Icon idhm = new System.Drawing.Icon(Application.StartupPath + @"\files\icotupian.ico");
            this.Icon = idhm;
            this.Text = Parameter.AppName;


            // All Items stays enabled for every kind. A button panel can export only its button
            // parameters, an LCD panel cannot use the Button mode, and a combined panel allows
            // every mode. This matters because btn_Start_Click dispatches only on which radio
            // button is checked and does not test the kind again.
            switch (type86)
            {
                case TYPE_86.BUTTON:
                    radBtn_Button.Enabled = true;
                    radBtn_Curtain.Enabled = false;
                    radBtn_Device.Enabled = false;
                    radBtn_Scene.Enabled = false;
                    radBtn_System.Enabled = false;
                    break;
                case TYPE_86.LCD_BUTTON:
                    radBtn_Button.Enabled = true;
                    radBtn_Curtain.Enabled = true;
                    radBtn_Device.Enabled = true;
                    radBtn_Scene.Enabled = true;
                    radBtn_System.Enabled = true;
                    break;
                default:
                    radBtn_Button.Enabled = false;
                    radBtn_Curtain.Enabled = true;
                    radBtn_Device.Enabled = true;
                    radBtn_Scene.Enabled = true;
                    radBtn_System.Enabled = true;
                    break;
            }

            // Both language branches set the same controls, except that the Chinese branch leaves
            // radBtn_Button with its designer caption. The header labels contain a newline, which
            // splits the heading from its column legend.
            if (Parameter.language.Equals("Chinese"))
            {
                switch (type86)
                {
                    case TYPE_86.BUTTON:
                        this.label1.Text = "文件中的设备(86按键)\n地址/类型/名称"; this.label2.Text = "在线设备\n序号/地址/类型";
                        break;
                    case TYPE_86.LCD_BUTTON:
                        this.label1.Text = "文件中的设备(86按键和液晶屏)\n地址/类型/名称"; this.label2.Text = "在线设备\n序号/地址/类型";
                        break;
                    default:
                        this.label1.Text = "文件中的设备(液晶屏)\n地址/类型/名称"; this.label2.Text = "在线设备\n序号/地址/类型";
                        break;
                }
                label4.Text = "导出模式"; btn_Test.Text = "测试"; btn_Start.Text = "开始导出"; btn_Quit.Text = "退出";
                radBtn_All.Text = "全部"; radBtn_Scene.Text = "场景列表"; radBtn_Device.Text = "设备列表"; radBtn_Curtain.Text = "窗帘列表"; radBtn_System.Text = "LCD86 系统参数";
            }
            else
            {
                switch (type86)
                {
                    case TYPE_86.BUTTON:
                        this.label1.Text = "BUTTON86 in project file\nADD/Type/Name"; this.label2.Text = "BUTTON86 on-line\nNO./ADD/Type";
                        break;
                    case TYPE_86.LCD_BUTTON:
                        this.label1.Text = "LCD-BUTTON86 in project file\nADD/Type/Name"; this.label2.Text = "LCD-BUTTON86 on-line\nNO./ADD/Type";
                        break;
                    default:
                        this.label1.Text = "LCD86 in project file\nADD/Type/Name"; this.label2.Text = "LCD86 on-line\nNO./ADD/Type";
                        break;
                }
                label4.Text = "Export Mode"; btn_Start.Text = "Start Export"; btn_Quit.Text = "Quit"; btn_Test.Text = "Test";
                radBtn_All.Text = "All Items"; radBtn_Scene.Text = "Scene list"; radBtn_Device.Text = "Device list"; radBtn_Curtain.Text = "Curtain list"; radBtn_System.Text = "System parameters";
            }
            // Both lists are emptied before refilling, so each holds only the entries added below.
            cBox_File.Items.Clear();
            cBox_Online.Items.Clear();

            // This local list hides the field of the same name. It collects online addresses in
            // the order they are added, so an item's leading NO. equals its position, and it is
            // copied into the field at the end.
            List<int> device86 = new List<int>();
            // Each kind owns a block of 32 bus addresses, and its record array is indexed from 1.
            // LCD panels use 144–175 with index i - 143, button panels use 176–207 with i - 175,
            // and combined panels use 208–239 with i - 207. For example, address 176 reads
            // daliButton86[1] and 207 reads daliButton86[32]. Only entries whose address-assigned
            // flag is set are listed: file entries into cBox_File, then online entries into
            // cBox_Online.
            switch (type86)
            {
                case TYPE_86.BUTTON:
                    for (int i = 176; i < 208; i++)
                    {
                        // File items are formatted ADD/Type/Name, for example "176/<type
                        // text>/<name>". The type text comes from Output.OutputDeviceType with a
                        // fixed code for each kind. btn_Start_Click later reads the address back
                        // as element 0.
                        if (Parameter.daliParameter_File.daliButton86[i - 175].AddressAssigned)
                            cBox_File.Items.Add(i + "/" + Output.OutputDeviceType(135) + "/" + Parameter.daliParameter_File.daliButton86[i - 175].Name);
                    }
                    for (int i = 176; i < 208; i++)
                    {
                        if (Parameter.daliParameter.daliButton86[i - 175].AddressAssigned)
                        {
                            // After the Add, device86.Count - 1 is the zero-based position of this
                            // entry. The first assigned online panel therefore shows as
                            // "0/<address>/<type>" and the third as "2/...". btn_Test_Click and
                            // btn_Start_Click read element 1 as the address.
                            device86.Add(i);
                            cBox_Online.Items.Add((device86.Count - 1) + "/" + i + "/" + Output.OutputDeviceType(135));
                        }
                    }
                    break;
                case TYPE_86.LCD_BUTTON:
                    for (int i = 208; i < 240; i++)
                    {
                        // Same scan as the button case, but over the combined-panel block with its
                        // index base of 207.
                        if (Parameter.daliParameter_File.daliLcdButton86[i - 207].AddressAssigned)
                            cBox_File.Items.Add(i + "/" + Output.OutputDeviceType(136) + "/" + Parameter.daliParameter_File.daliLcdButton86[i - 207].Name);
                    }
                    for (int i = 208; i < 240; i++)
                    {
                        if (Parameter.daliParameter.daliLcdButton86[i - 207].AddressAssigned)
                        {
                            device86.Add(i);
                            cBox_Online.Items.Add((device86.Count - 1) + "/" + i + "/" + Output.OutputDeviceType(136));
                        }
                    }
                    break;
                default:
                    for (int i = 144; i < 176; i++)
                    {
                        // The LCD record names its flag and name addressAssigned and name in lower
                        // case, unlike the two button records.
                        if (Parameter.daliParameter_File.daliLCD86[i - 143].addressAssigned)
                            cBox_File.Items.Add(i + "/" + Output.OutputDeviceType(134) + "/" + Parameter.daliParameter_File.daliLCD86[i - 143].name);
                    }
                    for (int i = 144; i < 176; i++)
                    {
                        if (Parameter.daliParameter.daliLCD86[i - 143].addressAssigned)
                        {
                            device86.Add(i);
                            cBox_Online.Items.Add((device86.Count - 1) + "/" + i + "/" + Output.OutputDeviceType(134));
                        }
                    }
                    break;
            }
            // Stores the collected addresses; index n of this array matches the online item whose
            // NO. is n.
            this.device86 = device86.ToArray();

            // The first item of each list is selected when one exists, so Start Export and Test
            // can run without a manual choice. With an empty list the index stays -1 and both
            // handlers return early.
            if (cBox_File.Items.Count > 0)
                cBox_File.SelectedIndex = 0;
            if (cBox_Online.Items.Count > 0)
                cBox_Online.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the online address from element 1 of NO./ADD/Type and the file address from
        /// element 0 of ADD/Type/Name, then runs the pass for the checked radio button. With
        /// selections "0/150/..." and "145/..." it copies file panel 145 onto online panel 150, so
        /// a file panel can be exported to a different address of the same kind.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Both a file panel and an online panel must be selected. The wait cursor set above is
            // restored before returning.
            if (cBox_File.SelectedIndex < 0 || cBox_Online.SelectedIndex < 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // Convert.ToInt32 throws on text that is not a number, but every item is built from an
            // integer address by the Load handler.
            int onLineAddress = Convert.ToInt32(cBox_Online.SelectedItem.ToString().Split('/')[1].ToString());
            int fileAddress = Convert.ToInt32(cBox_File.SelectedItem.ToString().Split('/')[0].ToString());
            // Each branch clears the log, sets the progress maximum, runs one pass and then resets
            // the bar to zero. The maxima are 112 for scenes (16 items × 7 steps), 96 for devices
            // (16 × 6), 21 for system parameters, 80 for curtains and 5 for buttons. The 314 for
            // All Items is the sum of those five.
            if (radBtn_All.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 314;
                SaveLcd86(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            else if (radBtn_Scene.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 112;
                SaveLcd86Scene(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            else if (radBtn_Device.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 96;
                SaveLcd86Device(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            else if (radBtn_System.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 21;

                SaveLcd86System(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            else if (radBtn_Curtain.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 80;
                SaveLcd86Curtain(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            else if (radBtn_Button.Checked)
            {
                listBox1.Items.Clear();
                progressBar1.Value = 0;
                progressBar1.Maximum = 5;
                SaveButton86(onLineAddress, fileAddress);
                progressBar1.Value = 0;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends one write through ToDali.Write and logs it as "Send:" followed by the three bytes
        /// in two-digit hex; address 150 with 2 and 0 logs "Send:96,02,00". The last log line is
        /// selected so the list follows the traffic. The result is ToDali.Write's own, except when
        /// a response is expected and the status is not 1, RESPONSE_YES or 3. In that case
        /// response, status and result are forced to zero and false. Every call in this file passes
        /// false and ignores the result.
        /// </summary>
        private bool WriteToDali(byte daliAddress, byte daliCommand1, byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
             bool ackOk = false ;
             // Out parameters must be assigned before any return; ToDali.Write overwrites both
             // straight after.
             response = 0;
             responseStatus = 0;
             ackOk = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
             
             listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
             listBox1.SelectedIndex = listBox1.Items.Count - 1;

            if (responseExpected)
            {  //响应状态不等于MSG得到的数据无效

                if (responseStatus != 1 &&
                        responseStatus != DALI_Handle.RESPONSE_YES &&
                            responseStatus != 3 )
                {
                    response = 0;
                    responseStatus = 0;
                    ackOk = false;
                }
            }
            return ackOk;
        }


        /// <summary>
        /// 导入场景
        /// </summary>
        /// <param name="onLineAddress">LCD86的通讯地址</param>
        private void SaveLcd86Scene(int onLineAddress, int fileAddress)
        {
            // Copies the 16 scene items of file panel fileAddress onto online panel onLineAddress.
            // An online address from 144 to 175 selects the LCD arrays with base 143. Any other
            // address is treated as a combined panel with base 207, so address 210 uses
            // daliLcdButton86[3]. The file address is indexed with the same base, so both must be
            // of the same kind, which the Load handler's lists ensure.
            byte addr = (byte)onLineAddress;
            byte response = 0x00;
            byte responseStatus = 0x00;
            byte data = 0x00;
            bradavan_LCD86_DataType.SceneItem[] toSceneItems, fromSceneItems;
            bool[,] toRead;
            byte messageBase = 0x00;
            if (addr > 143 && addr <= 175)
            {
                toSceneItems = Parameter.daliParameter.daliLCD86[addr - 143].sceneItems;
                fromSceneItems = Parameter.daliParameter_File.daliLCD86[fileAddress - 143].sceneItems;
                toRead = Parameter.LCD86parameterRead;
                messageBase = 143;
            }
            else
            {
                toSceneItems = Parameter.daliParameter.daliLcdButton86[addr - 207].sceneItems;
                fromSceneItems = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].sceneItems;
                toRead = Parameter.LCDButton86parameterRead;
                messageBase = 207;
            }
            // This opening is shared by every Save pass. Below, (a,b) means the bytes sent with
            // commands 2 and 3, followed by the value sent with command 4. The pass sends (0,6)
            // value 1, pauses 500 ms on the calling thread, then sends (0,9) value 0. The closing
            // (0,7) value 1 after the loop ends the sequence.
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 6, false, out response, out responseStatus);
            WriteToDali(addr, 4, 1, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(500);
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 9, false, out response, out responseStatus);
            WriteToDali(addr, 4, 0, false, out response, out responseStatus);
            // Each scene item goes out as seven writes of the form (n, item index) value, with n
            // equal to 9, 10, 11, 13, 14, 15 and 16 in turn. The item's own index field, not the
            // loop counter, is sent with command 3. After each write the same field is copied into
            // the online record and the bar advances, giving 7 steps per item.
            for (int i = 0; i < 16; i++)
            {
                // The state is sent as 1 for Enable and 0 otherwise. Both branches copy the state
                // itself, so a value other than Enable is stored exactly as it was in the file
                // record.
                if (fromSceneItems[i].state == bradavan_LCD86_DataType.STATE.Enable) //状态Byte ：是否使用该模块
                {
                    data = 0x01;
                    WriteToDali(addr, 2, 9, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toSceneItems[i].state = fromSceneItems[i].state;
                }
                else
                {
                    data = 0x00;
                    WriteToDali(addr, 2, 9, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toSceneItems[i].state = fromSceneItems[i].state;
                }
                progressBar1.Value++;
                //场景名字
                data = (byte)fromSceneItems[i].name;
                WriteToDali(addr, 2, 10, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSceneItems[i].name = fromSceneItems[i].name;

                progressBar1.Value++;
                //场景名字类型
                data = (byte)fromSceneItems[i].nameIndex;
                WriteToDali(addr, 2, 11, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSceneItems[i].nameIndex = fromSceneItems[i].nameIndex;

                progressBar1.Value++;
                //场景图标
                data = (byte)fromSceneItems[i].colorIndex;
                WriteToDali(addr, 2, 13, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSceneItems[i].colorIndex = fromSceneItems[i].colorIndex;
                progressBar1.Value++;
                //可调节模式
                data = (byte)fromSceneItems[i].adjustableMode;
                WriteToDali(addr, 2, 14, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSceneItems[i].adjustableMode = fromSceneItems[i].adjustableMode;

                progressBar1.Value++;
                //目标设备类型
                switch (fromSceneItems[i].targetType)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)(fromSceneItems[i].targetIndex + 1); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(fromSceneItems[i].targetIndex + 17); break;
                    default: data = 0x00; break;
                }
                WriteToDali(addr, 2, 15, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);

                toSceneItems[i].targetType = fromSceneItems[i].targetType;
                toSceneItems[i].targetIndex = fromSceneItems[i].targetIndex;

                progressBar1.Value++;
                //DALI指令
                data = (byte)fromSceneItems[i].daliSceneIndex;
                WriteToDali(addr, 2, 16, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromSceneItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSceneItems[i].daliSceneIndex = fromSceneItems[i].daliSceneIndex;

                progressBar1.Value++;
                // Marks scene column i in this panel's row of the read table; the row is the
                // address minus the base. Address 150 sets LCD86parameterRead[7, i]. Scene columns
                // are 0–15, device columns 16–31, curtain columns 32–37 and the system flag is
                // column 38.
                toRead[addr - messageBase, i] = true;
            }
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 7, false, out response, out responseStatus);
            WriteToDali(addr, 4, 1, false, out response, out responseStatus);

            // Assigns the updated item array and read table back into the online record and
            // Parameter, using the same address test as at the start.
            if (addr > 143 && addr <= 175)
            {
                Parameter.daliParameter.daliLCD86[addr - 143].sceneItems = toSceneItems;
                Parameter.LCD86parameterRead = toRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[addr - 207].sceneItems = toSceneItems;
                Parameter.LCDButton86parameterRead = toRead;
            }
        }

        /// <summary>
        /// 导入设备控制列表
        /// </summary>
        /// <param name="onLineAddress">LCD86的通讯地址</param>
        private void SaveLcd86Device(int onLineAddress, int fileAddress)
        {
            // Same structure as the scene pass, applied to the 16 device items. The n values are
            // 17, 18, 19, 21, 22 and 23, with six progress steps per item. The opening value
            // written as 0x01 is the same 1 the other passes send.
            byte addr = (byte)onLineAddress;
            byte data = 0x00;
            byte response = 0x00;
            byte responseStatus = 0x00;
            bradavan_LCD86_DataType.DeviceItem[] toDeviceItems, fromDeviceItems;
            bool[,] toRead;
            byte messageBase = 0x00;
            if (addr > 143 && addr <= 175)
            {
                toDeviceItems = Parameter.daliParameter.daliLCD86[addr - 143].deviceItems;
                fromDeviceItems = Parameter.daliParameter_File.daliLCD86[fileAddress - 143].deviceItems;
                toRead = Parameter.LCD86parameterRead;
                messageBase = 143;
            }
            else
            {
                toDeviceItems = Parameter.daliParameter.daliLcdButton86[addr - 207].deviceItems;
                fromDeviceItems = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].deviceItems;
                toRead = Parameter.LCDButton86parameterRead;
                messageBase = 207;
            }
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 6, false, out response, out responseStatus);
            WriteToDali(addr, 4, 0x01, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(500);
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 9, false, out response, out responseStatus);
            WriteToDali(addr, 4, 0, false, out response, out responseStatus);
            for (int i = 0; i < 16; i++)
            {
                if (fromDeviceItems[i].state == bradavan_LCD86_DataType.STATE.Enable) //状态Byte ：是否使用该模块
                {
                    data = 0x01;
                    WriteToDali(addr, 2, 17, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toDeviceItems[i].state = fromDeviceItems[i].state;
                }
                else
                {
                    data = 0x00;
                    WriteToDali(addr, 2, 17, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toDeviceItems[i].state = fromDeviceItems[i].state;
                }
                progressBar1.Value++;
                //设备名字
                data = (byte)fromDeviceItems[i].name;
                WriteToDali(addr, 2, 18, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDeviceItems[i].name = fromDeviceItems[i].name;

                progressBar1.Value++;
                //设备名字类型
                data = (byte)fromDeviceItems[i].nameIndex;
                WriteToDali(addr, 2, 19, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDeviceItems[i].nameIndex = fromDeviceItems[i].nameIndex;

                progressBar1.Value++;
                //设备图标
                data = (byte)fromDeviceItems[i].colorIndex;
                WriteToDali(addr, 2, 21, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDeviceItems[i].colorIndex = fromDeviceItems[i].colorIndex;
                progressBar1.Value++;
                //可 调节模式
                switch (fromDeviceItems[i].adjustableMode)
                {
                    case bradavan_LCD86_DataType.ADJUSTABLE_MODE.LEVEL: data = 0X01; break;
                    case bradavan_LCD86_DataType.ADJUSTABLE_MODE.COLORTEMPERATURE: data = 0X02; break;
                    default: data = 0X00; break;
                }
                WriteToDali(addr, 2, 22, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDeviceItems[i].adjustableMode = fromDeviceItems[i].adjustableMode;
                progressBar1.Value++;
                //目标设备类型
                switch (fromDeviceItems[i].targetType)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)(fromDeviceItems[i].targetIndex + 1); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(fromDeviceItems[i].targetIndex + 17); break;
                    default: data = 0X00; break;
                }
                WriteToDali(addr, 2, 23, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromDeviceItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);

                toDeviceItems[i].targetType = fromDeviceItems[i].targetType;
                toDeviceItems[i].targetIndex = fromDeviceItems[i].targetIndex;

                progressBar1.Value++;
                // Device items set read columns 16–31, column i + 16 for item i.
                toRead[addr - messageBase, i + 16] = true;
            }
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 7, false, out response, out responseStatus);
            WriteToDali(addr, 4, 1, false, out response, out responseStatus);

            if (addr > 143 && addr <= 175)
            {
                Parameter.daliParameter.daliLCD86[addr - 143].deviceItems = toDeviceItems;
                Parameter.LCD86parameterRead = toRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[addr - 207].deviceItems = toDeviceItems;
                Parameter.LCDButton86parameterRead = toRead;
            }
        }


        /// <summary>
        /// 导入窗帘控制列表
        /// </summary>
        /// <param name="onLineAddress">LCD86的通讯地址</param>
        private void SaveLcd86Curtain(int onLineAddress, int fileAddress)
        {
            // Copies the six curtain items with n values 24 to 28 and five progress steps per
            // item, 30 steps in all.
            byte addr = (byte)onLineAddress;
            byte data = 0x00;
            byte response = 0x00;
            byte responseStatus = 0x00;
            bradavan_LCD86_DataType.CurtainItem[] toCurtainItems, fromCurtainItems;
            bool[,] toRead;
            byte messageBase = 0x00;
            if (addr > 143 && addr <= 175)
            {
                toCurtainItems = Parameter.daliParameter.daliLCD86[addr - 143].curtainItems;
                fromCurtainItems = Parameter.daliParameter_File.daliLCD86[fileAddress - 143].curtainItems;
                toRead = Parameter.LCD86parameterRead;
                messageBase = 143;
            }
            else
            {
                toCurtainItems = Parameter.daliParameter.daliLcdButton86[addr - 207].curtainItems;
                fromCurtainItems = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].curtainItems;
                toRead = Parameter.LCDButton86parameterRead;
                messageBase = 207;
            }
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 6, false, out response, out responseStatus);
            WriteToDali(addr, 4, 1, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(500);
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 9, false, out response, out responseStatus);
            WriteToDali(addr, 4, 0, false, out response, out responseStatus);
            for (int i = 0; i < 6; i++)
            {
                if (fromCurtainItems[i].state == bradavan_LCD86_DataType.STATE.Enable) //状态Byte ：是否使用该模块
                {
                    data = 0x01;
                    WriteToDali(addr, 2, 24, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toCurtainItems[i].state = fromCurtainItems[i].state;
                }
                else
                {
                    data = 0x00;
                    WriteToDali(addr, 2, 24, false, out response, out responseStatus);
                    WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                    WriteToDali(addr, 4, data, false, out response, out responseStatus);
                    toCurtainItems[i].state = fromCurtainItems[i].state;
                }
                progressBar1.Value++;
                 //窗帘名字
                data = (byte)fromCurtainItems[i].name;
                WriteToDali(addr, 2, 25, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toCurtainItems[i].name = fromCurtainItems[i].name;

                progressBar1.Value++;
                //窗帘名字类型
                data = (byte)fromCurtainItems[i].nameIndex;
                WriteToDali(addr, 2, 26, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toCurtainItems[i].nameIndex = fromCurtainItems[i].nameIndex;

                progressBar1.Value++;
                //运行方向
                data = (byte)fromCurtainItems[i].type;
                WriteToDali(addr, 2, 27, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toCurtainItems[i].type = fromCurtainItems[i].type;
                progressBar1.Value++;
                //目标设备类型
                switch (fromCurtainItems[i].targetType)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)(fromCurtainItems[i].targetIndex + 1); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(fromCurtainItems[i].targetIndex + 17); break;
                    default: data = 0x00; break;
                }
                WriteToDali(addr, 2, 28, false, out response, out responseStatus);
                WriteToDali(addr, 3, (byte)fromCurtainItems[i].index, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);

                toCurtainItems[i].targetType = fromCurtainItems[i].targetType;
                toCurtainItems[i].targetIndex = fromCurtainItems[i].targetIndex;
                progressBar1.Value++;
                // Curtain flags go to read columns 32–37, column 32 + i for item i.
                toRead[addr - messageBase, 32 + i] = true;
            }
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 7, false, out response, out responseStatus);
            WriteToDali(addr, 4, 1, false, out response, out responseStatus);

            if (addr > 143 && addr <= 175)
            {
                Parameter.daliParameter.daliLCD86[addr - 143].curtainItems = toCurtainItems;
                Parameter.LCD86parameterRead = toRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[addr - 207].curtainItems = toCurtainItems;
                Parameter.LCDButton86parameterRead = toRead;
            }
        }

        /// <summary>
        /// 导入参数设置
        /// </summary>
        /// <param name="onLineAddress">LCD86的通讯地址</param>
        private void SaveLcd86System(int onLineAddress, int fileAddress)
        {
            // Writes the single SystemSetting of the file panel in a fixed order: panel name,
            // password, page mask, home page, icon sizes, font and colours, quick switch, trigger,
            // language, clock, backlight and four on/off options. Here the byte sent with command
            // 2 names the group and the byte sent with command 3 names the field within it. Each
            // group copies its fields into toSysParameter and advances the bar once, 21 times in
            // total.
            byte addr = (byte)onLineAddress;
            byte data = 0x00;
            byte response = 0x00;
            byte responseStatus = 0x00;
            bradavan_LCD86_DataType.SystemSetting toSysParameter, frmoSysParameter;
            bool[,] toRead;
            byte messageBase = 0x00;
            if (addr > 143 && addr <= 175)
            {
                toSysParameter = Parameter.daliParameter.daliLCD86[addr - 143].systemParameter;
                frmoSysParameter = Parameter.daliParameter_File.daliLCD86[fileAddress - 143].systemParameter;
                toRead = Parameter.LCD86parameterRead;
                messageBase = 143;
            }
            else
            {
                toSysParameter = Parameter.daliParameter.daliLcdButton86[addr - 207].systemParameter;
                frmoSysParameter = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].systemParameter;
                toRead = Parameter.LCDButton86parameterRead;
                messageBase = 207;
            }

            // The system read flag (column 38) is set before any write, while the list passes mark
            // each item only after sending it.
            toRead[addr - messageBase, 38] = true;

            data = 0x01;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 6, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(500);
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 9, false, out response, out responseStatus);
            WriteToDali(addr, 4, 0, false, out response, out responseStatus);
            //面板名字
            data = (byte)frmoSysParameter.panelName;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 4, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.panelName = frmoSysParameter.panelName;
            progressBar1.Value++;
            //面板名字类型
            data = frmoSysParameter.panelNameIndex;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 5, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.panelNameIndex = frmoSysParameter.panelNameIndex;
            progressBar1.Value++;
            // When the password is enabled, the flag is sent as (0,0) value 1, followed by three
            // two-digit slices of the number under (0,1), (0,2) and (0,3). When it is disabled
            // only flag 0 is sent, and the password already in the online record is left as it
            // was.
            if (frmoSysParameter.passwordEnable)//是否启用密码
            {      //启动密码
                data = 0x01;
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.passwordEnable = true;
                //密码万位数
                data = (byte)(frmoSysParameter.password / 10000);
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //密码百位数
                data = (byte)(frmoSysParameter.password % 10000 / 100);
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 2, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //密码十位数
                data = (byte)(frmoSysParameter.password % 100);
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 3, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.password = frmoSysParameter.password;
            }
            else
            {  //密码不启动
                data = 0x00;
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.passwordEnable = false;
            }
            progressBar1.Value++;

            // Page visibility becomes a bitmask: scene 0x01, device 0x02, music 0x04, curtain
            // 0x08, air conditioning 0x10. A file with the scene and curtain pages on sends 0x09,
            // and one with all five on sends 0x1F. The mask is sent once under (2,0).
            data = 0x00;
            if (frmoSysParameter.scenePage)
                data |= 0x01;
            if (frmoSysParameter.devicePage)
                data |= 0x02;
            if (frmoSysParameter.musicPage)
                data |= 0x04;
            if (frmoSysParameter.curtainPage)
                data |= 0x08;
            if (frmoSysParameter.airConditioningPage)
                data |= 0x10;
            //功能列表显示设置
            WriteToDali(addr, 2, 2, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.scenePage = frmoSysParameter.scenePage;
            toSysParameter.devicePage = frmoSysParameter.devicePage;
            toSysParameter.musicPage = frmoSysParameter.musicPage;
            toSysParameter.curtainPage = frmoSysParameter.curtainPage;
            toSysParameter.airConditioningPage = frmoSysParameter.airConditioningPage;
            progressBar1.Value++;

            //主页面选择，因为每个LCD86其实的页面不一样，所以不能全用0
            data = (byte)frmoSysParameter.homePage;
            WriteToDali(addr, 2, 2, false, out response, out responseStatus);
            WriteToDali(addr, 3, 1, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.homePage = frmoSysParameter.homePage;
            progressBar1.Value++;
            //场景图标大小
            data = (byte)frmoSysParameter.sceneButtonSize;
            WriteToDali(addr, 2, 12, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.sceneButtonSize = frmoSysParameter.sceneButtonSize;
            progressBar1.Value++;
            //设备图标大小
            data = (byte)frmoSysParameter.deviceButtonSize;
            WriteToDali(addr, 2, 20, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.deviceButtonSize = frmoSysParameter.deviceButtonSize;
            progressBar1.Value++;
            //字体大小
            data = (byte)frmoSysParameter.fontSize;
            WriteToDali(addr, 2, 1, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.fontSize = frmoSysParameter.fontSize;
            progressBar1.Value++;
            //边框颜色
            data = (byte)frmoSysParameter.borderColor;
            WriteToDali(addr, 2, 1, false, out response, out responseStatus);
            WriteToDali(addr, 3, 3, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.borderColor = frmoSysParameter.borderColor;
            progressBar1.Value++;
            //背景颜色
            data = (byte)frmoSysParameter.backgroundColor;
            WriteToDali(addr, 2, 1, false, out response, out responseStatus);
            WriteToDali(addr, 3, 2, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.backgroundColor = frmoSysParameter.backgroundColor;
            progressBar1.Value++;
            //文 字颜色
            data = (byte)frmoSysParameter.fontColor;
            WriteToDali(addr, 2, 1, false, out response, out responseStatus);
            WriteToDali(addr, 3, 1, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.fontColor = frmoSysParameter.fontColor;
            progressBar1.Value++;
            //快速开关
            if (frmoSysParameter.quickSwitch.enable)   //启动快速开关
            {
                data = 0x01;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.quickSwitch.enable = true;
                //快速开关开始时段时
                data = (byte)frmoSysParameter.quickSwitch.start.Hour;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //快速开关开始时段分
                data = (byte)frmoSysParameter.quickSwitch.start.Minute;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 2, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.quickSwitch.start = frmoSysParameter.quickSwitch.start;
                //快速开关结束时段时
                data = (byte)frmoSysParameter.quickSwitch.end.Hour;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 3, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //快速开关结束时段分
                data = (byte)frmoSysParameter.quickSwitch.end.Minute;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 4, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.quickSwitch.end = frmoSysParameter.quickSwitch.end;
                //快速开关目标设备类型
                switch (frmoSysParameter.quickSwitch.targetType)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)(frmoSysParameter.quickSwitch.targetIndex + 1); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(frmoSysParameter.quickSwitch.targetIndex + 17); break;
                    default: data = 0x00; break;
                }
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 5, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);

                toSysParameter.quickSwitch.targetType = frmoSysParameter.quickSwitch.targetType;
                toSysParameter.quickSwitch.targetIndex = frmoSysParameter.quickSwitch.targetIndex;

                //快速开关亮度
                data = frmoSysParameter.quickSwitch.level;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 6, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.quickSwitch.level = frmoSysParameter.quickSwitch.level;
            }
            else
            {
                //关闭快速开关
                data = 0x00;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.quickSwitch.enable = false;
            }
            progressBar1.Value++;
            //联动设置
            if (frmoSysParameter.tirgger.enable) //启用联动传感器
            {
                data = 0x01;
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 5, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.enable = true;
                //联动距离
                data = frmoSysParameter.tirgger.distandceMin;
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.distandceMin = frmoSysParameter.tirgger.distandceMin;
                //联动亮度 百位数
                data = (byte)(frmoSysParameter.tirgger.illMin / 100);
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //联动亮度 十位数
                data = (byte)(frmoSysParameter.tirgger.illMin % 100);
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 2, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.illMin = frmoSysParameter.tirgger.illMin;
                //联动设置的目标设备类型
                switch (frmoSysParameter.tirgger.targetType)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)(frmoSysParameter.tirgger.targetIndex + 1); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(frmoSysParameter.tirgger.targetIndex + 17); break;
                    default: data = 0x00; break;
                }
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 3, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.targetType = frmoSysParameter.tirgger.targetType;
                toSysParameter.tirgger.targetIndex = frmoSysParameter.tirgger.targetIndex;

                //联动亮度
                data = frmoSysParameter.tirgger.level;
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 4, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.level = frmoSysParameter.tirgger.level;
            }
            else
            {
                //不启用联动传感器
                data = 0x00;
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, 5, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toSysParameter.tirgger.enable = false;
            }
            progressBar1.Value++;

            //系统语言
            data = (byte)frmoSysParameter.language;
            WriteToDali(addr, 2, 4, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.language = frmoSysParameter.language;
            progressBar1.Value++;

            //时钟选择
            DateTime now = DateTime.Now;
            if (frmoSysParameter.time.setTime)    //设置时间
            {   //年
                data = (byte)(now.Year / 100);
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                data = (byte)(now.Year % 100);
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //月
                data = (byte)(now.Month);
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 2, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //日
                data = (byte)(now.Day);
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 3, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //时
                data = (byte)now.Hour;
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 4, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                //分
                data = (byte)now.Minute;
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, 5, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
            }
            toSysParameter.time = frmoSysParameter.time;
            progressBar1.Value++;


            //屏幕背光
            if (frmoSysParameter.screenBrightness.auto)
            {
                data = 0x01;
                WriteToDali(addr, 2, 3, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
            }
            else
            {
                data = 0x00;
                WriteToDali(addr, 2, 3, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                data = frmoSysParameter.screenBrightness.level;
                WriteToDali(addr, 2, 3, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
            }
            //屏幕背光暗时
            progressBar1.Value++;
            data = frmoSysParameter.screenBrightness.standbyBrightness;
            WriteToDali(addr, 2, 3, false, out response, out responseStatus);
            WriteToDali(addr, 3, 2, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.screenBrightness = frmoSysParameter.screenBrightness;
            progressBar1.Value++;
            //其它设置
            if (frmoSysParameter.buttonSound) //启用按键音效
                data = 0x01;
            else
                data = 0x00;
            WriteToDali(addr, 2, 8, false, out response, out responseStatus);
            WriteToDali(addr, 3, 0, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.buttonSound = frmoSysParameter.buttonSound;
            progressBar1.Value++;
            if (frmoSysParameter.nightLight) //启用夜光灯设置
                data = 0x01;
            else
                data = 0x00;
            WriteToDali(addr, 2, 8, false, out response, out responseStatus);
            WriteToDali(addr, 3, 1, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.nightLight = frmoSysParameter.nightLight;
            progressBar1.Value++;
            if (frmoSysParameter.pilotLamp)
                data = 0x01;
            else
                data = 0x00;
            WriteToDali(addr, 2, 8, false, out response, out responseStatus);
            WriteToDali(addr, 3, 2, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.pilotLamp = frmoSysParameter.pilotLamp;
            progressBar1.Value++;
            if (frmoSysParameter.rangeSensor)
                data = 0x01;
            else
                data = 0x00;
            WriteToDali(addr, 2, 8, false, out response, out responseStatus);
            WriteToDali(addr, 3, 3, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            toSysParameter.rangeSensor = frmoSysParameter.rangeSensor;
            progressBar1.Value++;
            // Closing write (0,7) value 1 ends the sequence opened at the start of this pass.
            data = 0x01;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 7, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            
            // Assigns the updated setting and read table back, using the same address test as at
            // the start.
            if (addr > 143 && addr <= 175)
            {
                Parameter.daliParameter.daliLCD86[addr - 143].systemParameter = toSysParameter;
                Parameter.LCD86parameterRead = toRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[addr - 207].systemParameter = toSysParameter;
                Parameter.LCDButton86parameterRead = toRead;
            }
        }

        /// <summary>
        /// Copies the button section of a button panel or a combined panel. Addresses 176–207
        /// select the plain button arrays with base 175; every other address is treated as combined
        /// with base 207. The file values are first gathered into one PANEL_BUTTON86 so the rest of
        /// the method reads one shape for both kinds. A combined panel's enable flag comes from
        /// ButtonsEnable, and its sound, night light and pilot lamp come from its systemParameter.
        /// </summary>
        private void SaveButton86(int onLineAddress, int fileAddress)
        {
            byte addr = (byte)onLineAddress;
            byte data = 0x00;
            byte response = 0x00;
            byte responseStatus = 0x00;
            bradavan_PanelButton86_DataType.PANEL_BUTTON86 addressMessage;
            addressMessage = new bradavan_PanelButton86_DataType.PANEL_BUTTON86();
            bool isLcdButton;
            if (addr > 175 && addr <= 207)
            {
                #region Button86
                addressMessage.BacklightLevel = Parameter.daliParameter_File.daliButton86[fileAddress - 175].BacklightLevel;
                addressMessage.Enable = Parameter.daliParameter_File.daliButton86[fileAddress - 175].Enable;
                addressMessage.PanelType = Parameter.daliParameter_File.daliButton86[fileAddress - 175].PanelType;
                addressMessage.StandbyBrightness = Parameter.daliParameter_File.daliButton86[fileAddress - 175].StandbyBrightness;
                addressMessage.Buttons = Parameter.daliParameter_File.daliButton86[fileAddress - 175].Buttons;
                addressMessage.Rotates = Parameter.daliParameter_File.daliButton86[fileAddress - 175].Rotates;
                addressMessage.ButtonSound = Parameter.daliParameter_File.daliButton86[fileAddress - 175].ButtonSound;
                addressMessage.NightLight = Parameter.daliParameter_File.daliButton86[fileAddress - 175].NightLight;
                addressMessage.PilotLamp = Parameter.daliParameter_File.daliButton86[fileAddress - 175].PilotLamp;
                isLcdButton = false;
                // Read column 0 of Button86parameterRead marks a plain button panel; it is set
                // before any write.
                Parameter.Button86parameterRead[onLineAddress - 175, 0] = true;
                #endregion
            }
            else
            {
                #region LCD-Button
                addressMessage.BacklightLevel = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].BacklightLevel;
                addressMessage.Enable = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].ButtonsEnable;
                addressMessage.PanelType = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].PanelType;
                addressMessage.StandbyBrightness = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].StandbyBrightness;
                addressMessage.Buttons = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].Buttons;
                addressMessage.Rotates = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].Rotates;
                addressMessage.ButtonSound = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].systemParameter.buttonSound;
                addressMessage.NightLight = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].systemParameter.nightLight;
                addressMessage.PilotLamp = Parameter.daliParameter_File.daliLcdButton86[fileAddress - 207].systemParameter.pilotLamp;
                isLcdButton = true;
                // For a combined panel, the flag goes in the column whose number equals the column
                // count of LCD86parameterRead.
                Parameter.LCDButton86parameterRead[onLineAddress - 207, Parameter.LCD86parameterRead.GetLength(1)] = true;
                #endregion
            }
            //启动面板全部写入数据
            data = 0x01;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 6, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(500);
            //按键类型
            data = bradavan_PanelButton86_DataDeclaration.PanelType[addressMessage.PanelType].Code;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 9, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);

            // Only a plain button panel sends sound, night light and pilot lamp here, under (0,0)
            // to (0,2), and copies them into its online record.
            if (!isLcdButton)
            {
                //按键声音
                data = addressMessage.ButtonSound ? (byte)0x01 : (byte)0x00;
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 0, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                Parameter.daliParameter.daliButton86[onLineAddress - 175].ButtonSound = addressMessage.ButtonSound;

                //夜光灯设置
                data = addressMessage.NightLight ? (byte)0x01 : (byte)0x00;
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 1, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                Parameter.daliParameter.daliButton86[onLineAddress - 175].NightLight = addressMessage.NightLight;

                //指示灯设置
                data = addressMessage.PilotLamp ? (byte)0x01 : (byte)0x00;
                WriteToDali(addr, 2, 0, false, out response, out responseStatus);
                WriteToDali(addr, 3, 2, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                Parameter.daliParameter.daliButton86[onLineAddress - 175].PilotLamp = addressMessage.PilotLamp;
                
            }

            //按键灯光颜色亮度百分比
            data = bradavan_PanelButton86_DataDeclaration.PanelButtonBackLight[addressMessage.BacklightLevel].Code;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 3, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);

            if (isLcdButton)
                Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].BacklightLevel = addressMessage.BacklightLevel;
            else
                Parameter.daliParameter.daliButton86[onLineAddress - 175].BacklightLevel = addressMessage.BacklightLevel;

            progressBar1.Value++;

            //屏幕背光暗亮度百分比
            data = (byte)addressMessage.StandbyBrightness;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 4, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            if (isLcdButton)
                Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].StandbyBrightness = addressMessage.StandbyBrightness;
            else
                Parameter.daliParameter.daliButton86[onLineAddress - 175].StandbyBrightness = addressMessage.StandbyBrightness;

            progressBar1.Value++;

            //按键使能
            data = (addressMessage.Enable == bradavan_LCD86_DataType.STATE.Enable) ? (byte)0x01 : (byte)0x00;
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 5, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);
            if (isLcdButton)
                Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].ButtonsEnable = addressMessage.Enable;
            else
                Parameter.daliParameter.daliButton86[onLineAddress - 175].Enable = addressMessage.Enable;

            progressBar1.Value++;

            #region 设置面板按键信息
            //设置面板按键信息
            byte[] keys = addressMessage.Buttons.Keys.ToArray();
            bradavan_PanelButton86_DataType.BUTTON_ITEM86 toDaliVariable;
            foreach (byte key in keys)
            {
                if (isLcdButton)
                    toDaliVariable = Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].Buttons[key];
                else
                    toDaliVariable = Parameter.daliParameter.daliButton86[onLineAddress - 175].Buttons[key];

                //按键背光灯颜色
                data = (byte)((bradavan_LCD86_DataDeclaration.LCD86Color[addressMessage.Buttons[key].BacklightColorIndex].group - 1) * 8 +
                            bradavan_LCD86_DataDeclaration.LCD86Color[addressMessage.Buttons[key].BacklightColorIndex].index);
                WriteToDali(addr, 2, 1, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.BacklightColorIndex = addressMessage.Buttons[key].BacklightColorIndex;

                //使能Bit：按键功能使能。A-D按键功能是否有效
                data = 0x00;
                if (addressMessage.Buttons[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallManualPowerLevel)
                    data = 0x11;
                else
                {
                    data = addressMessage.Buttons[key].CmdEnableA ? (byte)(data | 0x01) : (byte)(data & 0xfe);
                    data = addressMessage.Buttons[key].CmdEnableC ? (byte)(data | 0x04) : (byte)(data & 0xfb);
                    data = addressMessage.Buttons[key].CmdEnableD ? (byte)(data | 0x08) : (byte)(data & 0xf7);
                }
                data = addressMessage.Buttons[key].CmdEnableB ? (byte)(data | 0x02) : (byte)(data & 0xfd);
                WriteToDali(addr, 2, 2, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.CmdEnableA = addressMessage.Buttons[key].CmdEnableA;
                toDaliVariable.CmdEnableB = addressMessage.Buttons[key].CmdEnableB;
                toDaliVariable.CmdEnableC = addressMessage.Buttons[key].CmdEnableC;
                toDaliVariable.CmdEnableD = addressMessage.Buttons[key].CmdEnableD;

                //按键A-B的受控目标：
                data = 0x00;
                switch (addressMessage.Buttons[key].TargetTypeAB)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.ALL: data = 0xff; break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)((addressMessage.Buttons[key].TargetIndexAB * 2) | 0x81); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(addressMessage.Buttons[key].TargetIndexAB * 2 + 1); break;
                }
                if (addressMessage.Buttons[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP
                    || addressMessage.Buttons[key].CmdB == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data--;
                WriteToDali(addr, 2, 3, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.TargetTypeAB = addressMessage.Buttons[key].TargetTypeAB;
                toDaliVariable.TargetIndexAB = addressMessage.Buttons[key].TargetIndexAB;

                byte data1, data2;
                string targetName;
                // getTargetAffiliatedGroupData splits the A-B affiliated group into two bytes,
                // sent under (19, key) and (20, key); the name it also returns is not used.
                // Rotates have no such step.
                bradavan_PanelButton86_DataType.getTargetAffiliatedGroupData(addressMessage.Buttons[key].AffiliatedGroupAB, out data1, out data2, out targetName);
                WriteToDali(addr, 2, 19, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data1, false, out response, out responseStatus);
                WriteToDali(addr, 2, 20, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data2, false, out response, out responseStatus);

                //按键A-B的DALI指令
                if (addressMessage.Buttons[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP
                    || addressMessage.Buttons[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallManualPowerLevel)
                    data = addressMessage.Buttons[key].CmdCodeA;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdAPressUi[addressMessage.Buttons[key].CmdA].CmdCode;
                WriteToDali(addr, 2, 4, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.CmdA = addressMessage.Buttons[key].CmdA;

                if (addressMessage.Buttons[key].CmdB == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data = addressMessage.Buttons[key].CmdCodeB;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[addressMessage.Buttons[key].CmdB].CmdCode;
                WriteToDali(addr, 2, 5, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.CmdB = addressMessage.Buttons[key].CmdB;

                //按键C-D的受控目标
                data = 0x00;
                switch (addressMessage.Buttons[key].TargetTypeCD)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.ALL: data = 0xff; break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)((addressMessage.Buttons[key].TargetIndexCD * 2) | 0x81); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(addressMessage.Buttons[key].TargetIndexCD * 2 + 1); break;
                }
                // For C-D only command C lowers the target byte, whereas for A-B either A or B
                // does.
                if (addressMessage.Buttons[key].CmdC == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data--;
                WriteToDali(addr, 2, 6, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.TargetTypeCD = addressMessage.Buttons[key].TargetTypeCD;
                toDaliVariable.TargetIndexCD = addressMessage.Buttons[key].TargetIndexCD;

                //按键C-D的DALI指令
                if (addressMessage.Buttons[key].CmdC == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data = addressMessage.Buttons[key].CmdCodeC;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[addressMessage.Buttons[key].CmdC].CmdCode;
                WriteToDali(addr, 2, 7, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.CmdC = addressMessage.Buttons[key].CmdC;

                if (addressMessage.Buttons[key].CmdD == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data = addressMessage.Buttons[key].CmdCodeD;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[addressMessage.Buttons[key].CmdD].CmdCode;
                WriteToDali(addr, 2, 8, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable.CmdD = addressMessage.Buttons[key].CmdD;

                // Stores the updated entry in the online record's Buttons under the same key.
                if (isLcdButton)
                    Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].Buttons[key] = toDaliVariable;
                else
                    Parameter.daliParameter.daliButton86[onLineAddress - 175].Buttons[key] = toDaliVariable;
            }
            #endregion
            // One progress step covers all buttons together and one more covers all rotates, which
            // keeps this pass at 5 steps.
            progressBar1.Value++;

            #region 设置旋钮信息
            //设置旋钮信息
            keys = addressMessage.Rotates.Keys.ToArray();
            bradavan_PanelButton86_DataType.BUTTON86_ROTATE toDaliVariable1;
            foreach (byte key in keys)
            {
                if (isLcdButton)
                    toDaliVariable1 = Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].Rotates[key];
                else
                    toDaliVariable1 = Parameter.daliParameter.daliButton86[onLineAddress - 175].Rotates[key];

                //旋钮背光亮
                data = (byte)((bradavan_LCD86_DataDeclaration.LCD86Color[addressMessage.Rotates[key].BacklightColorIndex].group - 1) * 8 +
                            bradavan_LCD86_DataDeclaration.LCD86Color[addressMessage.Rotates[key].BacklightColorIndex].index);
                WriteToDali(addr, 2, 9, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.BacklightColorIndex = addressMessage.Rotates[key].BacklightColorIndex;


                //按键功能使能
                data = 0x00;
                // All four enable bits are set independently here, so A and C enabled gives 0x05.
                // There is no RecallManualPowerLevel special case.
                data = addressMessage.Rotates[key].CmdEnableA ? (byte)(data | 0x01) : (byte)(data & 0xfe);
                data = addressMessage.Rotates[key].CmdEnableB ? (byte)(data | 0x02) : (byte)(data & 0xfd);
                data = addressMessage.Rotates[key].CmdEnableC ? (byte)(data | 0x04) : (byte)(data & 0xfb);
                data = addressMessage.Rotates[key].CmdEnableD ? (byte)(data | 0x08) : (byte)(data & 0xf7);
                WriteToDali(addr, 2, 10, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdEnableA = addressMessage.Rotates[key].CmdEnableA;
                toDaliVariable1.CmdEnableB = addressMessage.Rotates[key].CmdEnableB;
                toDaliVariable1.CmdEnableC = addressMessage.Rotates[key].CmdEnableC;
                toDaliVariable1.CmdEnableD = addressMessage.Rotates[key].CmdEnableD;

                //按键A-B的受控目标
                data = 0x00;
                switch (addressMessage.Rotates[key].TargetTypeAB)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.ALL: data = 0xff; break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)((addressMessage.Rotates[key].TargetIndexAB * 2) | 0x81); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(addressMessage.Rotates[key].TargetIndexAB * 2 + 1); break;
                }
                // For rotates only command A lowers the A-B target byte, and the C-D target byte
                // is never lowered.
                if (addressMessage.Rotates[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data--;
                WriteToDali(addr, 2, 11, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.TargetTypeAB = addressMessage.Rotates[key].TargetTypeAB;
                toDaliVariable1.TargetIndexAB = addressMessage.Rotates[key].TargetIndexAB;

                //按键A-B的DALI指令
                if (addressMessage.Rotates[key].CmdA == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data = addressMessage.Rotates[key].CmdCodeA;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi[addressMessage.Rotates[key].CmdA].CmdCode;
                WriteToDali(addr, 2, 12, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdA = addressMessage.Rotates[key].CmdA;


                if (addressMessage.Rotates[key].CmdB == bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                    data = addressMessage.Rotates[key].CmdCodeB;
                else
                    data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi[addressMessage.Rotates[key].CmdB].CmdCode;
                WriteToDali(addr, 2, 13, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdB = addressMessage.Rotates[key].CmdB;

                //按键C-D的受控目标
                data = 0x00;
                switch (addressMessage.Rotates[key].TargetTypeCD)
                {
                    case bradavan_LCD86_DataType.TARGET_TYPE.ALL: data = 0xff; break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.GROUP: data = (byte)((addressMessage.Rotates[key].TargetIndexCD * 2) | 0x81); break;
                    case bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE: data = (byte)(addressMessage.Rotates[key].TargetIndexCD * 2 + 1); break;
                }
                WriteToDali(addr, 2, 14, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.TargetTypeCD = addressMessage.Rotates[key].TargetTypeCD;
                toDaliVariable1.TargetIndexCD = addressMessage.Rotates[key].TargetIndexCD;

                //按键C-D的DALI指令
                data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi[addressMessage.Rotates[key].CmdC].CmdCode;
                WriteToDali(addr, 2, 15, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdC = addressMessage.Rotates[key].CmdC;

                data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotate_AntiUi[addressMessage.Rotates[key].CmdC_Anti].CmdCode;
                WriteToDali(addr, 2, 16, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdC_Anti = addressMessage.Rotates[key].CmdC_Anti;


                data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi[addressMessage.Rotates[key].CmdD].CmdCode;
                WriteToDali(addr, 2, 17, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdD = addressMessage.Rotates[key].CmdD;

                data = bradavan_PanelButton86_DataDeclaration.Button86CmdRotate_AntiUi[addressMessage.Rotates[key].CmdD_Anti].CmdCode;
                WriteToDali(addr, 2, 18, false, out response, out responseStatus);
                WriteToDali(addr, 3, key, false, out response, out responseStatus);
                WriteToDali(addr, 4, data, false, out response, out responseStatus);
                toDaliVariable1.CmdD_Anti = addressMessage.Rotates[key].CmdD_Anti;

                if (isLcdButton)
                    Parameter.daliParameter.daliLcdButton86[onLineAddress - 207].Rotates[key] = toDaliVariable1;
                else
                    Parameter.daliParameter.daliButton86[onLineAddress - 175].Rotates[key] = toDaliVariable1;
            }
            #endregion
            progressBar1.Value++;

            //关闭面板全部写入数据
            data = 0x01;
            // Closing write (0,7) value 1 ends the sequence opened at the start of this pass.
            WriteToDali(addr, 2, 0, false, out response, out responseStatus);
            WriteToDali(addr, 3, 7, false, out response, out responseStatus);
            WriteToDali(addr, 4, data, false, out response, out responseStatus);

        }

        /// <summary>
        /// 导入全部参数
        /// </summary>
        /// <param name="onLineAddress">LCD86的通讯地址</param>
        private void SaveLcd86(int onLineAddress, int fileAddress)
        {
            // All Items runs the passes for the form's kind. Button panels get the button pass
            // alone; LCD panels get scene, device, system and curtain; combined panels get those
            // four followed by the button pass. Each pass opens and closes its own write sequence,
            // so the panel sees one open-write-close cycle per pass, each with its own 500 ms
            // pause.
            switch (type86)
            {
                case TYPE_86.BUTTON:
                    SaveButton86(onLineAddress, fileAddress);
                    break;
                case TYPE_86.LCD_BUTTON:
                    SaveLcd86Scene(onLineAddress, fileAddress);
                    SaveLcd86Device(onLineAddress, fileAddress);
                    SaveLcd86System(onLineAddress, fileAddress);
                    SaveLcd86Curtain(onLineAddress, fileAddress);
                    SaveButton86(onLineAddress, fileAddress);
                    break;
                default:
                    SaveLcd86Scene(onLineAddress, fileAddress);
                    SaveLcd86Device(onLineAddress, fileAddress);
                    SaveLcd86System(onLineAddress, fileAddress);
                    SaveLcd86Curtain(onLineAddress, fileAddress);
                    break;
            }

        }

        /// <summary>
        /// Sets the captions of Form_MessageBox's Yes and No buttons and shows a yes/no box. It
        /// returns true only when CYReturnButton is DialogResult.Yes afterwards.
        /// </summary>
        private bool ShowMessage(string button1, string button2, string Message, string title)
        {
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNo);
            if (Form_MessageBox.CYReturnButton == DialogResult.Yes)
                return true;
            else
                return false;
        }
        /// <summary>
        /// The OK variant returns true whatever the user does.
        /// </summary>
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }
    }
}
