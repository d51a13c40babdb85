/*
 * Scans a DALI bus at start-up in a borderless progress window and fills the shared
 * Parameter.daliParameter tables with what it finds. A WinForms timer drives a state machine: it
 * asks the user some questions, can give short addresses to unaddressed gear by a binary search
 * over 24-bit search addresses, then reads control gear, button and rotary inputs, LCD panels,
 * button panels, LCD-button panels and sensors. Every frame goes through the two WriteToDali
 * overloads, which log the frame and reply in the list box and zero any reply whose status they
 * reject, so the readers test the returned flag or status before storing. Each tick stops the
 * timer, runs one step, sets the next state and interval, and restarts the timer unless the state
 * is idle. The Read* helpers run only inside those steps and mark the matching Parameter read-flag
 * tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Window shown during the scan; the designer gives it no border, no taskbar entry and a wait
    /// cursor. It closes itself when the state machine reaches DISCOVERY_END, or at once from
    /// Form_Load_Load when the connection is virtual.
    /// </summary>
    public class Form_Load : Form
    {
        /// <summary>
        /// Steps of the scan. timer1_Tick runs exactly one step per tick and stores the next one.
        /// The question states come first, then either the addressing states (DISCOVERY_START
        /// through DISCOVERY_STOP) or straight to the gear reading states, then the panel and
        /// sensor states, and finally DISCOVERY_END.
        /// </summary>
        private enum discovery_state
        {
            /// <summary>
            /// Resting state. timer1_Tick does not restart the timer when a step ends in this
            /// state, so the machine stops here after DISCOVERY_END.
            /// </summary>
            DISCOVERY_IDLE,
            DISCOVERY_QUESTION,         //询问是否编址
            DISCOVERY_QUESTION2,        //询问是否重命名
            DISCOVERY_QUESTION3,        //询问设备地址范围
            DISCOVERY_READGEAR_START,   //读取设备
            /// <summary>
            /// Queries one entry of AddressList and decides whether the full parameter read for
            /// that gear follows.
            /// </summary>
            DISCOVERY_READGEAR,
            /// <summary>
            /// Reads the basic registers of the current gear through ReadDevice, plus the extras
            /// for some device types.
            /// </summary>
            DISCOVERY_READGEAR_Parameter,
            /// <summary>
            /// Reads the group membership of the current gear and sets the scene counter back to 0.
            /// </summary>
            DISCOVERY_READGEAR_Group,
            /// <summary>
            /// Reads one scene level per tick, with gear_scene_num running from 0 to 15.
            /// </summary>
            DISCOVERY_READGEAR_Scene,
            /// <summary>
            /// Extra colour read for the scene just read. The scene step enters it only for device
            /// type 0x08, and it advances the scene counter in place of the scene step.
            /// </summary>
            DISCOVERY_READGEAR_Scene_CT,
            DISCOVERY_READMC_START,     //读取面板
            /// <summary>
            /// Probes bus addresses 1 to 112, one per tick. It reads buttons and rotates and, from
            /// 0x40 up, sensors.
            /// </summary>
            DISCOVERY_READMC,
            /// <summary>
            /// Rebuilds the 32 LCD86 entries for addresses 144 to 175 before they are probed.
            /// </summary>
            DISCOVERY_READLCD86_START,
            DISCOVERY_READLCD86,        //读取面板
            /// <summary>
            /// Rebuilds the 32 LCD-button entries for addresses 208 to 239 before they are probed.
            /// </summary>
            DISCOVERY_READLCD_BUTTON86_START,
            DISCOVERY_READLCD_BUTTON86,
            /// <summary>
            /// Rebuilds the 32 button-panel entries for addresses 176 to 207 before they are
            /// probed.
            /// </summary>
            DISCOVERY_READBUTTON86_START,
            DISCOVERY_READBUTTON86,
            DISCOVERY_DISABLESENSOR_START,//关闭传感器
            /// <summary>
            /// Records the enable state of sensors 49 to 64, one per tick, then sends the three
            /// disabling frames.
            /// </summary>
            DISCOVERY_DISABLESENSOR,
            DISCOVERY_ENABLESENSOR_START,  //使能传感器
            /// <summary>
            /// Re-enables, one per tick, every sensor whose ENABLE flag was recorded as set.
            /// </summary>
            DISCOVERY_ENABLESENSOR,
            DISCOVERY_READSENSOR_START, //读取传感器
            /// <summary>
            /// Probes sensor bus addresses 0x71 to 0x80 and reads each sensor it finds.
            /// </summary>
            DISCOVERY_READSENSOR,
            DISCOVERY_START,               //自动注册开始
            /// <summary>
            /// Second addressing step; the tick after it is delayed by 60 ms before
            /// DISCOVERY_INITIALISE runs.
            /// </summary>
            DISCOVERY_TERMINATE,
            /// <summary>
            /// Queries all 64 short addresses so that addresses already in use are marked and never
            /// handed out again.
            /// </summary>
            DISCOVERY_INITIALISE,
            DISCOVERY_RESET_DTR,
            DISCOVERY_STORE_DTR_AS_SHORT_ADDRESS,
            /// <summary>
            /// Starts the search once discoveryGroupAddress has been stepped to 0x10.
            /// </summary>
            DISCOVERY_REMOVE_FROM_GROUP,
            /// <summary>
            /// Binary search over the 24-bit range. Each tick either loads one byte of the next
            /// candidate or runs one compare.
            /// </summary>
            DISCOVERY_SEARCH_ADDR,
            /// <summary>
            /// Queries the gear that was just programmed and sends the follow-up frame before the
            /// next search starts.
            /// </summary>
            DISCOVERY_PROGRAM_SHORT_ADDRESS,
            /// <summary>
            /// Resets the search bounds so the next unaddressed gear is searched over the full
            /// range.
            /// </summary>
            DISCOVERY_GET_INFO,
            /// <summary>
            /// Ends addressing and hands over to the gear reading states.
            /// </summary>
            DISCOVERY_STOP,
            /// <summary>
            /// Fills the progress bar, closes the form and falls back to DISCOVERY_IDLE.
            /// </summary>
            DISCOVERY_END                   //自动注册完成
        };
        /// <summary>
        /// Starts idle. Form_Load_Load moves it to DISCOVERY_QUESTION only when the connection is
        /// not virtual.
        /// </summary>
        private discovery_state discoveryState = discovery_state.DISCOVERY_IDLE;//读取设备状态标识

        /// <summary>
        /// Answer to the second question. When true, every device found is read in detail. When
        /// false, only presence, addresses, types and names are recorded.
        /// </summary>
        public bool isAll = false;
        /// <summary>
        /// Answer to the first question. When true, the scan runs the addressing states before gear
        /// is read.
        /// </summary>
        private bool isAddress = false;
        /// <summary>
        /// True between the sensor disable pass and the re-enable pass. buttonX1_Click checks it so
        /// that cancelling still enables the sensors again.
        /// </summary>
        private bool sensorsDisabled = false;

        /// <summary>
        /// Set to 15 in DISCOVERY_INITIALISE and incremented in DISCOVERY_REMOVE_FROM_GROUP; only
        /// the value 0x10 starts the search.
        /// </summary>
        private byte discoveryGroupAddress;
        private uint discoverySearchAddrCurrent;//地址搜索范围变量
        /// <summary>
        /// Next candidate search address. DISCOVERY_SEARCH_ADDR copies it into
        /// discoverySearchAddrCurrent one byte per tick.
        /// </summary>
        private uint discoverySearchAddrNew;
        /// <summary>
        /// Upper bound of the search. It starts at 0x01000000, one above the largest 24-bit value,
        /// and drops to every candidate that gets an answer.
        /// </summary>
        private uint discoverySearchAddrUpper;
        /// <summary>
        /// Lower bound of the search. It rises to every candidate that gets no answer.
        /// </summary>
        private uint discoverySearchAddrLower;
        /// <summary>
        /// Short address read back after programming, taken as the reply shifted right by one bit.
        /// </summary>
        private byte dev_addr;
        public bool rename = true;              //是否重命名标识

        /// <summary>
        /// Reset whenever a new candidate byte is loaded. It can pass 20, and so stop the search,
        /// only when silent compares repeat at an unchanged candidate.
        /// </summary>
        int Compare_num = 0;                        //收到受控装置返回(YES标志)次数--计数器
        /// <summary>
        /// Index into AddressList during the gear read. It always runs to 64, even when the list is
        /// shorter, so indexes past the end only advance the scan.
        /// </summary>
        private int gear_num = 0;                   //读取设备个数--计数器
        private int gear_scene_num = 0;             //读取scene信息--计数器
        private int mc_num = 1;                     //读取MC个数--计数器  
        /// <summary>
        /// Also reused as the address counter for the button-panel scan (176 to 207) and the
        /// LCD-button scan (208 to 239), not only for LCD86 (144 to 175).
        /// </summary>
        private int lcd_num = 144;                  //读取LCD个数--计数器  
        /// <summary>
        /// Also reused by the sensor disable and re-enable passes, where it runs from 49 to 64 as a
        /// sensor index.
        /// </summary>
        private int sensor_num = 1;                 //读取Sensor个数--计数器  

        /// <summary>
        /// Gear short addresses chosen in Form_Address3. They are used as daliECG indexes and
        /// shifted into bus addresses. The list stays empty when that dialog is not confirmed, and
        /// then no gear is queried.
        /// </summary>
        List<int> AddressList=new List<int>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Progress of the scan. timer1_Tick sets its Maximum to 432 on every tick and jumps it to
        /// fixed values at each phase.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// WinForms timer that ticks on the UI thread; every step of the scan runs in its Tick
        /// handler.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Log of every frame sent and every reply received, kept scrolled to the newest line by
        /// WriteToDali.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Builds the controls only; the scan starts from Form_Load_Load when the form loads.
        /// </summary>
        public Form_Load()
        {
            InitializeComponent();
        }

        //加载界面函数
        private void Form_Load_Load(object sender, EventArgs e)
        {
            // Sets the icon, title and Cancel caption for the chosen language. It clears all
            // shared device tables through DaliClass, then either starts the timer or closes at
            // once for a virtual connection.
            Icon ico = new Icon(Application.StartupPath + @"\files\icotupian.ico");
            this.Icon = ico;
            this.Text = Parameter.AppName;
            if (Parameter.language.Equals("Chinese"))
            {
                buttonX1.Text = "取消";
            }
            else
            {
                buttonX1.Text = "Cancel";
            }

            // All eight tables are cleared before any read, so entries left from an earlier scan
            // cannot be taken for devices found now.
            DaliClass.resetGearScene();
            DaliClass.resetGearGroup();
            DaliClass.resetGearParameter();
            DaliClass.resetMcParameter();
            DaliClass.resetLcd86Parameter();
            DaliClass.resetButton86Parameter();
            DaliClass.resetLcdButton86Parameter();
            DaliClass.resetSensorParameter();


            // A virtual connection has no bus to scan, so the form closes without starting the
            // timer.
            if (Parameter.ConnectType != "Virtual")
            {
                byte daliResponse, responseStatus;
                // The out arguments are passed in swapped order: the local daliResponse receives
                // the reply status and responseStatus receives the reply byte. The test below
                // therefore sets PS_ASSIGNED only when the status is YES, and a rejected reply,
                // which WriteToDali zeroes, clears it.
                WriteToDali(0x00, 0x24, 0x00, true, out responseStatus, out daliResponse);
                if(daliResponse==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.PS_ASSIGNED=true;
                }
                else
                {
                    Parameter.PS_ASSIGNED = false;
                }

                // The first tick comes 15 ms later and asks the addressing question; from here on
                // timer1_Tick drives all progress.
                discoveryState = discovery_state.DISCOVERY_QUESTION;
                this.timer1.Interval = 15;
                this.timer1.Enabled = true;
            }
            else
            {
                this.Close();
            }


        }
        #region    读取面板数据

        /// <summary>
        /// Reads a button panel (isLcdButton false, addresses 176 to 207, table index address −
        /// 0xAF) or the button part of an LCD-button panel (index address − 0xCF). It writes three
        /// frames to select the query register, waits, writes the panel type code of the stored
        /// PanelType, reads everything through ReadButton86Parameter, and finishes with three
        /// frames carrying 0x07 and 0x01.
        /// </summary>
        private void ReadButton86(byte address, bool isLcdButton)
        {
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0068/0x0069(Button 查询寄存器) 6页0x0F
            WriteToDali(daliAddress, 0x03, 0x06, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, 0x02, false, out daliResponse, out responseStatus);

            // Blocks the UI thread for 500 ms between the query-register write and the panel-type
            // write; the window does not repaint during this wait.
            System.Threading.Thread.Sleep(500);

            byte changePanelType;
            if (isLcdButton)
            {
                // The code comes from the PanelType table for the type stored when the panel was
                // found. For example, address 210 uses daliLcdButton86[210 − 0xCF], which is entry
                // 3.
                changePanelType = bradavan_PanelButton86_DataDeclaration.PanelType[Parameter.daliParameter.daliLcdButton86[address - 0xCF].PanelType].Code;
            }
            else
            {
                // Address 180 uses daliButton86[180 − 0xAF], which is entry 5.
                changePanelType = bradavan_PanelButton86_DataDeclaration.PanelType[Parameter.daliParameter.daliButton86[address - 0xAF].PanelType].Code;
            }
            // Same three-frame pattern as above, with 0x09 as the second selector; only the third
            // frame changes, carrying changePanelType.
            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0069(Button 23 更改面板类型寄存器)
            WriteToDali(daliAddress, 0x03, 0x09, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, changePanelType, false, out daliResponse, out responseStatus);

            // Reads the version, the settings, and every button and rotate entry at this address.
            ReadButton86Parameter(daliAddress);                                                 //运行查询信息

            // Closing frames, with selector 0x07 and value 0x01, sent only after all reads are
            // done.
            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0069(Button 23 更改面板类型寄存器)
            WriteToDali(daliAddress, 0x03, 0x07, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, 0x01, false, out daliResponse, out responseStatus);
        }

        /// <summary>
        /// An LCD-button panel is read as both kinds at one address: first the LCD pages, then the
        /// button part. Both write into daliLcdButton86[address − 0xCF].
        /// </summary>
        private void ReadLcdButton86(byte address)
        {
            ReadLCD86(address);
            ReadButton86(address, true);
        }

        /// <summary>
        /// Reads all LCD data of one panel. Addresses 144 to 175 land in daliLCD86; any other
        /// address goes through each helper's range test into daliLcdButton86. The framing mirrors
        /// ReadButton86 but writes panel type 0x00, then reads scenes, devices, settings and
        /// curtains in that order before the closing frames.
        /// </summary>
        private void ReadLCD86(byte address)
        {
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0069(LCD 23 查询寄存器)
            WriteToDali(daliAddress, 0x03, 0x06, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, 0x02, false, out daliResponse, out responseStatus);

            // Same 500 ms blocking wait as in ReadButton86.
            System.Threading.Thread.Sleep(500);

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0069(LCD 23 更改面板类型寄存器)
            WriteToDali(daliAddress, 0x03, 0x09, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, 0x00, false, out daliResponse, out responseStatus);

            // Each helper picks its table by address range and writes its section back to
            // Parameter when it finishes.
            ReadLCD86SceneList(daliAddress);//读取场景信息
            ReadLCD86DeviceList(daliAddress);//读取设备信息
            ReadLCD86Parameter(daliAddress);//读取参数信息
            ReadLCD86CurtainList(daliAddress);

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR设置0x0069(LCD 23 更改面板类型寄存器)
            WriteToDali(daliAddress, 0x03, 0x07, false, out daliResponse, out responseStatus);
            WriteToDali(daliAddress, 0x04, 0x01, false, out daliResponse, out responseStatus);
        }

        /// <summary>
        /// Reads the 16 scene entries of an LCD panel. For each entry j it sends a selector frame
        /// (0x02, field) with no reply, then reads (0x05, j). A field is stored only when the
        /// status is YES and the byte is a defined enum value or inside its range; otherwise the
        /// earlier value stays. Read flags go to columns 0 to 15 of the panel's row.
        /// </summary>
        private void ReadLCD86SceneList(byte address)
        {
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            bradavan_LCD86_DataType.SceneItem[] sceneItems;
            bool[,] lcdParameterRead;
            byte i = 0;
            // Addresses 0x90 to 0xAF (144 to 175) are LCD86 panels; any other address is treated
            // as an LCD-button panel. For example, address 150 uses row 150 − 0x8F = 7, and
            // address 210 uses row 210 − 0xCF = 3.
            if (address > 0x8F && address <= 0xAF)
            {
                sceneItems = Parameter.daliParameter.daliLCD86[address - 0x8F].sceneItems;
                lcdParameterRead = Parameter.LCD86parameterRead;
                // i holds the base that is subtracted from the address to get the row in the
                // read-flag table.
                i = 0x8F;
            }
            else
            {
                sceneItems = Parameter.daliParameter.daliLcdButton86[address - 0xCF].sceneItems;
                lcdParameterRead = Parameter.LCDButton86parameterRead;
                i = 0xCF;
            }

            for (byte j = 0; j < 16; j++)
            {
                // The flag is set before the reads, so it records that the entry was attempted
                // even if every reply is rejected.
                lcdParameterRead[daliAddress - i, j] = true;

                // The selector frame sets the register named in the comment, and the (0x05, j)
                // frame that follows reads entry j of it. The two must stay in this order and
                // adjacent.
                WriteToDali(daliAddress, 0x02, 0x09, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x006C 寄存器
                // WriteToDali returns false and zeroes the byte on a rejected status, so this test
                // stores nothing from a failed read. Enum.IsDefined also rejects codes the enum
                // does not list.
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus) 
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.STATE), (int)daliResponse))
                {
                    sceneItems[j].state = (bradavan_LCD86_DataType.STATE)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x0A, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0067 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.SCENE_ITEM_NAME), (int)daliResponse))
                {
                    sceneItems[j].name = (bradavan_LCD86_DataType.SCENE_ITEM_NAME)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x0B, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x006E 寄存器
                // nameIndex accepts only 0 to 16 (0x10).
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus) &&
                    responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && daliResponse <= 0x10)
                {
                    sceneItems[j].nameIndex = daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x0D, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0070 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.COLOR_INDEX), (int)daliResponse))
                {
                    sceneItems[j].colorIndex = (bradavan_LCD86_DataType.COLOR_INDEX)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x0E, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0071 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.ADJUSTABLE_MODE_Scene), (int)daliResponse))
                {
                    sceneItems[j].adjustableMode = (bradavan_LCD86_DataType.ADJUSTABLE_MODE_Scene)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x0F, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0072 寄存器
                // Target byte 0 to 0x50: 0 means all, 1 to 0x10 a group, and 0x11 to 0x50 a single
                // device. For example, 0x05 gives group index 4 and 0x13 gives device index 2.
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && 0x50 >= daliResponse)
                {
                    if (daliResponse == 0x00)
                    {
                        // ALL stores index 0 here, whereas the quick-switch and trigger targets in
                        // ReadLCD86Parameter store −1.
                        sceneItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        sceneItems[j].targetIndex = 0;
                    }
                    else if (daliResponse < 0x11)
                    {
                        sceneItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        sceneItems[j].targetIndex = (byte)(daliResponse - 1);
                    }
                    else
                    {
                        sceneItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        // 0x11 maps to device index 0 and 0x50 (80) to device index 63.
                        sceneItems[j].targetIndex = (byte)(daliResponse - 17);
                    }
                }


                WriteToDali(daliAddress, 0x02, 0x10, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0073 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.DALI_SCENE_INDEX), (int)daliResponse))
                {
                    sceneItems[j].daliSceneIndex = (bradavan_LCD86_DataType.DALI_SCENE_INDEX)daliResponse;
                }

            }
            // Stores the section and the read-flag table back into Parameter, in the table chosen
            // by the same range test as above.
            if (address > 0x8F && address <= 0xAF)
            {
                Parameter.daliParameter.daliLCD86[address - 0x8F].sceneItems = sceneItems;
                Parameter.LCD86parameterRead = lcdParameterRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[address - 0xCF].sceneItems = sceneItems;
                Parameter.LCDButton86parameterRead = lcdParameterRead;
            }
            return;
        }

        /// <summary>
        /// Same scheme as ReadLCD86SceneList for the 16 device entries. It uses selectors 0x11,
        /// 0x12, 0x13, 0x15, 0x16 and 0x17, and read-flag columns 16 to 31.
        /// </summary>
        private void ReadLCD86DeviceList(byte address)
        {
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            bradavan_LCD86_DataType.DeviceItem[] deviceItem;
            bool[,] lcdParameterRead;
            byte i = 0;
            if (address > 0x8F && address <= 0xAF)
            {
                deviceItem = Parameter.daliParameter.daliLCD86[address - 0x8F].deviceItems;
                lcdParameterRead = Parameter.LCD86parameterRead;
                i = 0x8F;
            }
            else
            {
                deviceItem = Parameter.daliParameter.daliLcdButton86[address - 0xCF].deviceItems;
                lcdParameterRead = Parameter.LCDButton86parameterRead;
                i = 0xCF;
            }

            for (byte j = 0; j < 16; j++)
            {
                // Device entries occupy column 16 + j, so entry 0 is column 16 and entry 15 is
                // column 31.
                lcdParameterRead[daliAddress - i, 16 + j] = true;

                WriteToDali(daliAddress, 0x02, 0x11, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x006D 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.STATE), (int)daliResponse))
                {
                    deviceItem[j].state = (bradavan_LCD86_DataType.STATE)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x12, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x006E 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.DEVICE_ITEM_NAME), (int)daliResponse))
                {
                    deviceItem[j].name = (bradavan_LCD86_DataType.DEVICE_ITEM_NAME)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x13, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x006F 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && daliResponse <= 0x10)
                {
                    deviceItem[j].nameIndex = daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x15, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x0071 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.COLOR_INDEX), (int)daliResponse))
                {
                    deviceItem[j].colorIndex = (bradavan_LCD86_DataType.COLOR_INDEX)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x16, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x0072 寄存器
                // Devices are checked against ADJUSTABLE_MODE while scenes use
                // ADJUSTABLE_MODE_Scene, so the codes each accepts can differ.
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.ADJUSTABLE_MODE), (int)daliResponse))
                {
                    deviceItem[j].adjustableMode = (bradavan_LCD86_DataType.ADJUSTABLE_MODE)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x17, false, out daliResponse, out responseStatus);//DTR为设备1信息的 0x0073 寄存器
                // Same target encoding as the scene list: 0 means all, 1 to 0x10 is group r − 1,
                // and 0x11 to 0x50 is device r − 17.
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && 0x50 >= daliResponse)
                {
                    if (daliResponse == 0x00)
                    {
                        deviceItem[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        deviceItem[j].targetIndex = 0;
                    }
                    else if (daliResponse < 0x11)
                    {
                        deviceItem[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        deviceItem[j].targetIndex = (byte)(daliResponse - 1);
                    }
                    else
                    {
                        deviceItem[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        deviceItem[j].targetIndex = (byte)(daliResponse - 17);
                    }
                }
            }
            if (address > 0x8F && address <= 0xAF)
            {
                Parameter.daliParameter.daliLCD86[address - 0x8F].deviceItems = deviceItem;
                Parameter.LCD86parameterRead = lcdParameterRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[address - 0xCF].deviceItems = deviceItem;
                Parameter.LCDButton86parameterRead = lcdParameterRead;
            }
            return;
        }

        /// <summary>
        /// Reads the system settings of an LCD panel into a local SystemSetting and stores it, with
        /// the version, at the end. Most fields use the same selector-then-index pair as the lists
        /// and are kept only on a YES status with a value inside the field's range or enum.
        /// Multi-byte values (password, illumination, clock) are built from base-100 digits.
        /// </summary>
        private void ReadLCD86Parameter(byte address)
        {
            byte version = 0x00;
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            bradavan_LCD86_DataType.SystemSetting systemParameter;
            bool[,] lcdparameterRead;
            byte i = 0x00;

            if (address > 0x8F && address <= 0xAF)
            {
                systemParameter = Parameter.daliParameter.daliLCD86[address - 0x8F].systemParameter;
                lcdparameterRead = Parameter.LCD86parameterRead;
                i = 0x8F;
            }
            else
            {
                systemParameter = Parameter.daliParameter.daliLcdButton86[address - 0xCF].systemParameter;
                lcdparameterRead = Parameter.LCDButton86parameterRead;
                i = 0xCF;
            }


            // All settings share one flag, in column LCD86Type.SETTINGBASE of the panel's row.
            lcdparameterRead[daliAddress - i, LCD86Type.SETTINGBASE] = true;

            // The version is a single direct query (0x00, 0x0E). It stays 0 when unanswered and is
            // stored at the end either way.
            if (WriteToDali(daliAddress, 0x00, 0x0E, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                version =daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003D 寄存器
            // Panel name and its index use selector 0x00 with indexes 4 and 5; the index must be 0
            // to 16.
            if (WriteToDali(daliAddress, 0x05, 0x04, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.PANEL_NAME), (int)daliResponse))
            {
                systemParameter.panelName = (bradavan_LCD86_DataType.PANEL_NAME)daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003E 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x05, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x10)
            {
                systemParameter.panelNameIndex = daliResponse;
            }

            // The password is held as three base-100 digits, each 0 to 99 (0x63). For example,
            // digits 12, 34 and 56 give 12 × 10000 + 34 × 100 + 56 = 123456.
            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为密码状态的 0x003D 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.passwordEnable = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为密码状态的 0x003E 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63)
            {
                // The first digit replaces the stored password; the next two digits add to it.
                systemParameter.password = daliResponse * 10000;
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为密码状态的 0x003F 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63)
            {
                systemParameter.password += daliResponse * 100;
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为密码状态的 0x0040 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63)
            {
                systemParameter.password += daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x02, false, out daliResponse, out responseStatus);//DTR为界面信息的 0x0041 寄存器
            // One byte holds five page switches in bits 0 to 4, so it must be at most 0x1F. For
            // example, 0x05 turns on only the scene page and the music page.
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x1F)
            {
                systemParameter.scenePage = ((daliResponse & 0x01) == 0x01) ? true : false;
                systemParameter.devicePage = ((daliResponse & 0x02) == 0x02) ? true : false;
                systemParameter.musicPage = ((daliResponse & 0x04) == 0x04) ? true : false;
                systemParameter.curtainPage = ((daliResponse & 0x08) == 0x08) ? true : false;
                systemParameter.airConditioningPage = ((daliResponse & 0x10) == 0x10) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x02, false, out daliResponse, out responseStatus);//DTR为界面信息的 0x0042 寄存器
            // The home page must be a defined LCD86_PAGE value.
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.LCD86_PAGE), (int)daliResponse))
            {
                systemParameter.homePage = (bradavan_LCD86_DataType.LCD86_PAGE)daliResponse;
            }

            // Scene and device button sizes come from different selectors (0x0C and 0x14) but are
            // checked against the same BUTTON_SIZE enum.
            WriteToDali(daliAddress, 0x02, 0x0C, false, out daliResponse, out responseStatus);//DTR为界面信息的 0x0046 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.BUTTON_SIZE), (int)daliResponse))
            {
                systemParameter.sceneButtonSize = (bradavan_LCD86_DataType.BUTTON_SIZE)daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x14, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0048 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.BUTTON_SIZE), (int)daliResponse))
            {
                systemParameter.deviceButtonSize = (bradavan_LCD86_DataType.BUTTON_SIZE)daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0049 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.Font_SIZE), (int)daliResponse))
            {
                systemParameter.fontSize = (bradavan_LCD86_DataType.Font_SIZE)daliResponse;
            }

            // Border, background and font colours all use selector 0x01 with indexes 3, 2 and 1,
            // checked against COLOR_INDEX.
            WriteToDali(daliAddress, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003F 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.COLOR_INDEX), (int)daliResponse))
            {
                systemParameter.borderColor = (bradavan_LCD86_DataType.COLOR_INDEX)daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0040 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.COLOR_INDEX), (int)daliResponse))
            {
                systemParameter.backgroundColor = (bradavan_LCD86_DataType.COLOR_INDEX)daliResponse;
            }

            WriteToDali(daliAddress, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0041 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.COLOR_INDEX), (int)daliResponse))
            {
                systemParameter.fontColor = (bradavan_LCD86_DataType.COLOR_INDEX)daliResponse;
            }


            // Quick-switch settings live under selector 0x07, at indexes 0 to 6.
            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A1 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.quickSwitch.enable = (daliResponse == 0x01) ? true : false;
            }

            // Working values for the quick-switch times and the clock read below. Hour and minute
            // start at 0.
            int year = 0x07E2;
            byte month = 0x0B;
            byte day = 0x1E;
            byte hour = 0x00;
            byte minute = 0x00;

            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A2 寄存器
            // The hour must be 0 to 23 (0x17) and the minute 0 to 59 (0x3B). A rejected read keeps
            // the previous value, so the end time reuses the start hour or minute when its own
            // read fails.
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x17)
            {
                hour = daliResponse;
            }
            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A3 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x3B)
            {
                minute = daliResponse;
            }
            // The switch times take today's date from the PC clock; only the hour and minute come
            // from the panel.
            systemParameter.quickSwitch.start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0x00);

            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A4 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x17)
            {
                hour = daliResponse;
            }
            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A5 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x04, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x3B)
            {
                minute = daliResponse;
            }
            systemParameter.quickSwitch.end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0x00);

            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A6 寄存器
            // Target byte up to 0x50. ALL stores index −1 (0 − 1), a group (1 to 0x10) stores r −
            // 1, and a device stores r − 0x11; for example, 0x20 gives device 15.
            if (WriteToDali(daliAddress, 0x05, 0x05, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES
                && daliResponse >= 0x00 && daliResponse <= 0x50)
            {
                if (0x00 == daliResponse)
                {
                    systemParameter.quickSwitch.targetType = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                    systemParameter.quickSwitch.targetIndex = daliResponse - 0x01;
                }
                else if (0x01 <= daliResponse && daliResponse <= 0x10)
                {
                    systemParameter.quickSwitch.targetType = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                    systemParameter.quickSwitch.targetIndex = daliResponse - 0x01;
                }
                else
                {
                    systemParameter.quickSwitch.targetType = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                    systemParameter.quickSwitch.targetIndex = daliResponse - 0x11;
                }
            }

            WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为快捷开关的 0x00A7 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x06, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0xFE)
            {
                // The level accepts 0 to 0xFE; 0xFF is rejected and leaves the old level.
                systemParameter.quickSwitch.level = daliResponse;
            }


            // Trigger (linkage) settings live under selector 0x06.
            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00A4 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x05, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.tirgger.enable = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00A5 寄存器
            // The minimum distance must be 1 to 150; 0 is rejected.
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 1 && daliResponse <= 150)
            {
                systemParameter.tirgger.distandceMin = daliResponse;
            }

            // Minimum illumination is two base-100 digits, so 12 and 34 give 1234. If the first
            // read fails, the second still adds to 0, and the result is always stored.
            int illMin = 0x0000; ;
            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00A6 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63)
            {
                illMin = daliResponse * 100;
            }
            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00A7 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63)
            {
                illMin += daliResponse;
            }
            systemParameter.tirgger.illMin = illMin;

            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00A9 寄存器
            // Same target decoding as the quick switch, with −1 for ALL.
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES
                && (daliResponse >= 0x00 && daliResponse <= 0x50))
            {
                if (daliResponse == 0x00)
                {
                    systemParameter.tirgger.targetType = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                    systemParameter.tirgger.targetIndex = daliResponse - 0x01;
                }
                else if (0x01 <= daliResponse && daliResponse <= 0x10)
                {
                    systemParameter.tirgger.targetType = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                    systemParameter.tirgger.targetIndex = daliResponse - 0x01;
                }
                else
                {
                    systemParameter.tirgger.targetType = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                    systemParameter.tirgger.targetIndex = daliResponse - 0x11;
                }
            }

            WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为联动设置的 0x00AA 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x04, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0xFE)
            {
                systemParameter.tirgger.level = daliResponse;
            }

            // Language uses selector 0x04, index 0.
            WriteToDali(daliAddress, 0x02, 0x04, false, out daliResponse, out responseStatus);//DTR为时间的 0x0078 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.LANGUAGE), (int)daliResponse))
            {
                systemParameter.language = (bradavan_LCD86_DataType.LANGUAGE)daliResponse;
            }


            // A loop that runs once, used only so that break can abandon the clock as soon as one
            // of its six reads fails. The time field is set only when all six reads succeed.
            for (int j = 0; j < 1; j++)
            {
                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0074 寄存器
                if (!(WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63))
                {
                    break;
                }
                // The year is built from two base-100 digits: first reply × 100 + second reply.
                year = daliResponse * 100;

                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0075 寄存器
                if (!(WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x63))
                {
                    break;
                }
                year += daliResponse;

                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0076 寄存器
                if (!(WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x01 && daliResponse <= 0x0C))
                {
                    break;
                }
                month = daliResponse;

                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0077 寄存器
                // The day must be 1 to 31 and the month 1 to 12; the hour and minute use the same
                // limits as the quick switch.
                if (!(WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x01 && daliResponse <= 0x1F))
                {
                    break;
                }
                day = daliResponse;

                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0078 寄存器
                if (!(WriteToDali(daliAddress, 0x05, 0x04, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x17))
                {
                    break;
                }
                hour = daliResponse;

                WriteToDali(daliAddress, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为时间的 0x0079 寄存器
                if (!(WriteToDali(daliAddress, 0x05, 0x05, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x3B))
                {
                    break;
                }
                minute = daliResponse;
                // Reached only when all six reads pass; seconds are always 0.
                systemParameter.time = new bradavan_LCD86_DataType.TIME(false, new DateTime(year, month, day, hour, minute, 0x00));
            }

            WriteToDali(daliAddress, 0x02, 0x03, false, out daliResponse, out responseStatus);//DTR为亮度设置的 0x004F 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.screenBrightness.auto = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x03, false, out daliResponse, out responseStatus);//DTR为亮度设置的 0x004E 寄存器
            // Brightness is read as 0 to 100 (0x64) and rounded to a multiple of 5, with
            // remainders 3 and 4 rounding up. For example, 47 becomes 45, 48 becomes 50, and 100
            // stays 100.
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x64)
            {
                systemParameter.screenBrightness.level = (byte)(daliResponse / 5 * 5 + (daliResponse % 5) / 3 * 5);
            }


            // Standby brightness is stored exactly as read, without rounding.
            WriteToDali(daliAddress, 0x02, 0x03, false, out daliResponse, out responseStatus);//DTR为亮度设置的 0x0050 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x64)
            {
                systemParameter.screenBrightness.standbyBrightness = daliResponse;
            }

            // Selector 0x08 holds four on/off switches at indexes 0 to 3; only 0 or 1 is accepted.
            WriteToDali(daliAddress, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为其他设置的 0x00AA 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.buttonSound = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为其他设置的 0x00AB 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.nightLight = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为其他设置的 0x00AC 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.pilotLamp = (daliResponse == 0x01) ? true : false;
            }

            WriteToDali(daliAddress, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为其他设置的 0x00AD 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x00 && daliResponse <= 0x01)
            {
                systemParameter.rangeSensor = (daliResponse == 0x01) ? true : false;
            }

            // LCD86 entries keep the version in version and LCD-button entries in Version; both
            // receive the whole local settings object.
            if (address > 0x8F && address <= 0xAF)
            {
                Parameter.daliParameter.daliLCD86[address - 0x8F].version = version;
                Parameter.daliParameter.daliLCD86[address - 0x8F].systemParameter = systemParameter;
                Parameter.LCD86parameterRead = lcdparameterRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[address - 0xCF].Version = version;
                Parameter.daliParameter.daliLcdButton86[address - 0xCF].systemParameter = systemParameter;
                Parameter.LCDButton86parameterRead = lcdparameterRead;
            }
        }

        //读取curtain列表
        private void ReadLCD86CurtainList(byte address)
        {
            // Reads the six curtain entries (j from 0 to 5) of an LCD panel with selectors 0x18 to
            // 0x1C. Validation and target encoding are the same as for the scene list; read flags
            // go to columns 32 to 37.
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            bradavan_LCD86_DataType.CurtainItem[] curtainItems;
            bool[,] lcdParameterRead;
            int i = 0x00;

            if (address > 0x8F && address <= 0xAF)
            {
                curtainItems = Parameter.daliParameter.daliLCD86[address - 0x8F].curtainItems;
                lcdParameterRead = Parameter.LCD86parameterRead;
                i = 0x8F;
            }
            else
            {
                curtainItems = Parameter.daliParameter.daliLcdButton86[address - 0xCF].curtainItems;
                lcdParameterRead = Parameter.LCDButton86parameterRead;
                i = 0xCF;
            }

            for (byte j = 0; j < 6; j++)
            {
                // Curtain entries start at column 32, after the 16 scene columns and the 16 device
                // columns.
                lcdParameterRead[daliAddress - i, 32 + j] = true;

                WriteToDali(daliAddress, 0x02, 0x18, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x006D 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.STATE), (int)daliResponse))
                {
                    curtainItems[j].state = (bradavan_LCD86_DataType.STATE)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x19, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0092 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME), (int)daliResponse))
                {
                    curtainItems[j].name = (bradavan_LCD86_DataType.CURTAIN_ITEM_NAME)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x1A, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0097 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && daliResponse <= 0x10)
                {
                    curtainItems[j].nameIndex = daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x1B, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0093 寄存器
                // The curtain type must be defined in CURTAIN_TYPE; an undefined code keeps the
                // previous type.
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_LCD86_DataType.CURTAIN_TYPE), (int)daliResponse))
                {
                    curtainItems[j].type = (bradavan_LCD86_DataType.CURTAIN_TYPE)daliResponse;
                }

                WriteToDali(daliAddress, 0x02, 0x1C, false, out daliResponse, out responseStatus);//DTR为场景1信息的 0x0094 寄存器
                if (WriteToDali(daliAddress, 0x05, j, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && 0x00 <= daliResponse && 0x50 >= daliResponse)
                {
                    if (daliResponse == 0x00)
                    {
                        curtainItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        curtainItems[j].targetIndex = 0;
                    }
                    else if (daliResponse < 0x11)
                    {
                        curtainItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        curtainItems[j].targetIndex = (byte)(daliResponse - 1);
                    }
                    else
                    {
                        curtainItems[j].targetType = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        curtainItems[j].targetIndex = (byte)(daliResponse - 17);
                    }
                }

            }
            if (address > 0x8F && address <= 0xAF)
            {
                Parameter.daliParameter.daliLCD86[address - 0x8F].curtainItems = curtainItems;
                Parameter.LCD86parameterRead = lcdParameterRead;
            }
            else
            {
                Parameter.daliParameter.daliLcdButton86[address - 0xCF].curtainItems = curtainItems;
                Parameter.LCDButton86parameterRead = lcdParameterRead;
            }
            return;
        }


        //读取Button86的参数配置
        private void ReadButton86Parameter(byte address)
        {
            // Fills the settings, buttons and rotates of a button panel (176 to 207) or of the
            // button part of an LCD-button panel (any other address, index address − 0xCF).
            // Settings use selector 0x00 with indexes 0 to 5. Each button key is read through
            // selectors 0x01 to 0x08, 0x13 and 0x14, and each rotate key through 0x09 to 0x11.
            // Only keys already present in the Buttons and Rotates dictionaries are queried.
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            bool isLcdButton = true;
            // 0xB0 to 0xCF (176 to 207) are plain button panels; every other address is taken as
            // an LCD-button panel.
            if (address > 0xAF && address <= 0xCF)
            {
                isLcdButton = false;
            }
            else
            {
                isLcdButton = true;
            }

            if (isLcdButton)
            {
                Parameter.LCDButton86parameterRead[daliAddress - 0xCF, Parameter.LCD86parameterRead.GetLength(1)] = true;
            }
            else
            {
                // A plain button panel keeps a single read flag, in column 0 of its row.
                Parameter.Button86parameterRead[daliAddress - 0xAF, 0] = true;
            }

            // Version query (0x00, 0x0E); the version is stored only on a YES status.
            if (WriteToDali(daliAddress, 0x00, 0x0E, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (isLcdButton)
                {
                    Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].Version = daliResponse;
                }
                else
                {
                    Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Version = daliResponse;
                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0039 寄存器
            // Only 0x01 and 0x00 change the flag; any other reply with a YES status leaves it as
            // it was. The same rule holds for night light and pilot lamp below.
            if (WriteToDali(daliAddress, 0x05, 0x00, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (daliResponse == 0x01)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.buttonSound = true;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].ButtonSound = true;
                    }
                }
                else if (daliResponse == 0x00)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.buttonSound = false;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].ButtonSound = false;
                    }
                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003A 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x01, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (daliResponse == 0x01)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.nightLight = true;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].NightLight = true;
                    }
                }
                else if (daliResponse == 0x00)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.nightLight = false;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].NightLight = false;
                    }
                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x004B 寄存器
            if (WriteToDali(daliAddress, 0x05, 0x02, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (daliResponse == 0x01)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.pilotLamp = true;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].PilotLamp = true;
                    }
                }
                else if (daliResponse == 0x00)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].systemParameter.pilotLamp = false;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].PilotLamp = false;
                    }
                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003C 寄存器
            // The backlight is stored as the Level of the first PanelButtonBackLight entry whose
            // Code equals the reply; no match leaves it unchanged.
            if (WriteToDali(daliAddress, 0x05, 0x03, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {
                foreach ( var level in bradavan_PanelButton86_DataDeclaration.PanelButtonBackLight.Values.ToArray())
                {
                    if (level.Code == daliResponse)
                    {
                        if (isLcdButton)
                        {
                            Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].BacklightLevel = level.Level;
                        }
                        else
                        {
                            Parameter.daliParameter.daliButton86[daliAddress - 0xAF].BacklightLevel = level.Level;
                        }
                        break;
                    }

                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x0043 寄存器
            // Standby brightness must be a defined PANEL_BUTTON_STANDBY_BRIGHTNESS value.
            if (WriteToDali(daliAddress, 0x05, 0x04, true, out daliResponse, out responseStatus)
                && responseStatus == DALI_Handle.RESPONSE_YES && Enum.IsDefined(typeof(bradavan_PanelButton86_DataType.PANEL_BUTTON_STANDBY_BRIGHTNESS), (int)daliResponse))
            {
                if (isLcdButton)
                {
                    Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].StandbyBrightness = (bradavan_PanelButton86_DataType.PANEL_BUTTON_STANDBY_BRIGHTNESS)daliResponse;
                }
                else
                {
                    Parameter.daliParameter.daliButton86[daliAddress - 0xAF].StandbyBrightness = (bradavan_PanelButton86_DataType.PANEL_BUTTON_STANDBY_BRIGHTNESS)daliResponse;
                }
            }

            WriteToDali(daliAddress, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x004D 寄存器
            // Enable state: 0x01 means Enable, 0x00 means Unenable, and other values are ignored.
            if (WriteToDali(daliAddress, 0x05, 0x05, true, out daliResponse, out responseStatus) && responseStatus == DALI_Handle.RESPONSE_YES)
            {                
                if (daliResponse == 0x01)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].ButtonsEnable = bradavan_LCD86_DataType.STATE.Enable;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Enable = bradavan_LCD86_DataType.STATE.Enable;
                    }
                }
                else if (daliResponse == 0x00)
                {
                    if (isLcdButton)
                    {
                        Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].ButtonsEnable = bradavan_LCD86_DataType.STATE.Unenable;
                    }
                    else
                    {
                        Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Enable = bradavan_LCD86_DataType.STATE.Unenable;
                    }
                }
            }


            // The same dictionary type serves both panel kinds; the loop below reads each key from
            // the table chosen here.
            Dictionary<byte, bradavan_PanelButton86_DataType.BUTTON_ITEM86> buttonItems;
            if (isLcdButton)
            {
                buttonItems = Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].Buttons;
            }
            else
            {
                buttonItems = Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Buttons;
            }
            // The keys are copied to an array first, so the loop runs over a snapshot while it
            // assigns Buttons[k] back into the dictionary.
            byte[] array = buttonItems.Keys.ToArray();
            foreach (byte k in array)
            {
                // button is a local copy taken from the dictionary and stored back at the end of
                // the pass. Fields whose reads fail keep the values they had.
                bradavan_PanelButton86_DataType.BUTTON_ITEM86 button = buttonItems[k];
                WriteToDali(daliAddress, 0x02, 0x1, false, out daliResponse, out responseStatus);//DTR为第1个按键背光灯颜色寄存器 0x0053
                // Colour replies 1 to 0x20 are shifted up by 0x40 into COLOR_INDEX, so 0x01
                // becomes 0x41. A reply of 0 or above 0x20 is ignored.
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x01 && daliResponse <= 0x20)
                {
                    button.BacklightColorIndex = (bradavan_LCD86_DataType.COLOR_INDEX)(daliResponse + 0x40);
                }

                bool isConvertToDap = false;
                WriteToDali(daliAddress, 0x02, 0x2, false, out daliResponse, out responseStatus);//DTR为第1个按键A命令使能寄存器 0x0054 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // Bits 0 and 4 set together (mask 0x11) select the single-colour dimmer form:
                    // A is on, B comes from bit 1, C and D are off, and command A is later read as
                    // a manual power level. Otherwise bits 0 to 3 enable A to D, so 0x05 enables A
                    // and C.
                    if (((daliResponse & 0x11) == 0x11))//单色调光器
                    {
                        button.CmdEnableA = true;
                        button.CmdEnableB = ((daliResponse & 0x02) == 0x02) ? true : false;
                        button.CmdEnableC = false;
                        button.CmdEnableD = false;

                        isConvertToDap = true;
                    }
                    else
                    {
                        button.CmdEnableA = ((daliResponse & 0x01) == 0x01) ? true : false;
                        button.CmdEnableB = ((daliResponse & 0x02) == 0x02) ? true : false;
                        button.CmdEnableC = ((daliResponse & 0x04) == 0x04) ? true : false;
                        button.CmdEnableD = ((daliResponse & 0x08) == 0x08) ? true : false;
                        isConvertToDap = false;
                    }

                }

                // isTargetDap stays false unless the AB target read succeeds; it then follows bit
                // 0 of the target byte.
                bool isTargetDap = false;//DAP状态
                WriteToDali(daliAddress, 0x02, 0x3, false, out daliResponse, out responseStatus);//DTR为第1个按键A目标 0x0055 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // Target byte decoding: 0xFE or 0xFF means all (index −1). 0x80 to 0x9F is a
                    // group whose index is in bits 1 to 4, so 0x8A is group 5. 0x00 to 0x7F is a
                    // single device with index r >> 1, so 0x0B is device 5. 0xA0 to 0xFD match no
                    // branch and leave the target unchanged.
                    if ((daliResponse & 0xFE) == 0xFE)
                    {
                        button.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        button.TargetIndexAB = -1;
                    }
                    else if ((daliResponse | 0x1F) == 0x9F)
                    {
                        button.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        button.TargetIndexAB = (byte)((daliResponse & 0x1E) >> 1);
                    }
                    else if ((daliResponse | 0x7F) == 0x7F)
                    {
                        button.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        button.TargetIndexAB = (byte)(daliResponse >> 1);
                    }
                    // A clear bit 0 marks the commands as direct levels. For example, 0x8A gives a
                    // DAP group target and 0x8B a command group target.
                    isTargetDap = true;
                    if ((daliResponse & 0x01) == 0x01)
                    {
                        isTargetDap = false;
                    }
                }

                // Affiliated groups come from two bitmaps: selector 0x14 gives groups 0 to 7 and
                // selector 0x13 gives groups 8 to 15. For example, replies 0x05 and 0x01 give
                // groups 0, 2 and 8.
                List<byte> affiliatedGroup = new List<byte>();
                WriteToDali(daliAddress, 0x02, 0x14, false, out daliResponse, out responseStatus);//DTR为第1个按键A附属组 0x0056 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    for (byte j = 0; j < 8; j++)
                    {
                        // Math.Pow(2, j) for j from 0 to 7 yields 1 to 128, which fits the byte
                        // cast, so this tests bit j.
                        if ((((byte)Math.Pow(2, j)) & daliResponse) == (byte)Math.Pow(2, j))
                        {
                            affiliatedGroup.Add((byte)(j));
                        }
                    }
                }

                WriteToDali(daliAddress, 0x02, 0x13, false, out daliResponse, out responseStatus);//DTR为第1个按键A附属组 0x0055 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    for (byte j = 0; j < 8; j++)
                    {
                        if ((((byte)Math.Pow(2, j)) & daliResponse) == (byte)Math.Pow(2, j))
                        {
                            affiliatedGroup.Add((byte)(j + 8));
                        }
                    }
                }

                // Always replaced, so when both bitmap reads fail the button ends up with an empty
                // group list.
                button.AffiliatedGroupAB = affiliatedGroup.ToArray();


                WriteToDali(daliAddress, 0x02, 0x4, false, out daliResponse, out responseStatus);//DTR为第1个按键A命令 0x0057 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // Command A is chosen in priority order: a manual power level when the enable
                    // byte had 0x11, a DAP level when target bit 0 was clear, otherwise the first
                    // Button86CmdAPressUi entry with an equal CmdCode (IntensityDAP skipped). The
                    // first two keep the raw byte as the code, a table match stores code 0, and no
                    // match leaves CmdA unchanged.
                    if (isConvertToDap)
                    {
                        button.CmdA = bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallManualPowerLevel;
                        button.CmdCodeA = daliResponse;
                    }
                    else if (isTargetDap)//稳态DAP
                    {
                        button.CmdA = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        button.CmdCodeA = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdAPressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdAPressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                button.CmdA = cmd;
                                button.CmdCodeA = 0x00;
                                break;
                            }
                        }
                    }
                }

                WriteToDali(daliAddress, 0x02, 0x5, false, out daliResponse, out responseStatus);//DTR为第1个按键A命令 0x0058 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // B has no manual-power case: a DAP target keeps the raw level, otherwise the
                    // BCD table is searched.
                    if (isTargetDap)//稳态DAP
                    {
                        button.CmdB = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        button.CmdCodeB = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                button.CmdB = cmd;
                                button.CmdCodeB = 0x00;
                                break;
                            }
                        }
                    }

                }


                // The CD target decodes like the AB target and, when answered, overwrites
                // isTargetDap for C and D. When it is not answered, C and D use the result from
                // the AB target.
                WriteToDali(daliAddress, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为第1个按键C目标 0x0059 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if ((daliResponse & 0xFE) == 0xFE)
                    {
                        button.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        button.TargetIndexCD = -1;
                    }
                    else if ((daliResponse | 0x1F) == 0x9F)
                    {
                        button.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        button.TargetIndexCD = (byte)((daliResponse & 0x1E) >> 1);
                    }
                    else if ((daliResponse | 0x7F) == 0x7F)
                    {
                        button.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        button.TargetIndexCD = (byte)(daliResponse >> 1);
                    }
                    isTargetDap = true;
                    if ((daliResponse & 0x01) == 0x01)
                    {
                        isTargetDap = false;
                    }
                }

                WriteToDali(daliAddress, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为第1个按键C命令 0x005A 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (isTargetDap)//稳态DAP
                    {
                        button.CmdC = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        button.CmdCodeC = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                button.CmdC = cmd;
                                button.CmdCodeC = 0x00;
                                break;
                            }
                        }
                    }

                }

                WriteToDali(daliAddress, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为第1个按键D命令 0x005B 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (isTargetDap)//稳态DAP
                    {
                        button.CmdD = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        button.CmdCodeD = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                button.CmdD = cmd;
                                button.CmdCodeD = 0x00;
                                break;
                            }
                        }
                    }

                }

                // Stores the local copy back into the panel's dictionary under the same key.
                if (isLcdButton)
                {
                    Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].Buttons[k] = button;
                }
                else
                {
                    Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Buttons[k] = button;
                }
            }


            // Rotate entries follow the same pattern, with selectors 0x09 to 0x11 and their own
            // key snapshot.
            Dictionary<byte, bradavan_PanelButton86_DataType.BUTTON86_ROTATE> rotateItems;
            if (isLcdButton)
            {
                rotateItems = Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].Rotates;
            }
            else
            {
                rotateItems = Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Rotates;
            }
            array = rotateItems.Keys.ToArray();
            foreach (byte k in array)
            {
                bradavan_PanelButton86_DataType.BUTTON86_ROTATE rotate = rotateItems[k];
                WriteToDali(daliAddress, 0x02, 0x9, false, out daliResponse, out responseStatus);//DTR为第1个调光器按键背光灯颜色寄存器 0x0053
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES && daliResponse >= 0x01 && daliResponse <= 0x20)
                {
                    rotate.BacklightColorIndex = (bradavan_LCD86_DataType.COLOR_INDEX)(daliResponse + 0x40);
                }

                WriteToDali(daliAddress, 0x02, 0xA, false, out daliResponse, out responseStatus);//DTR为第1个调光器按键A命令使能寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // All four enable bits are taken directly; rotates have no 0x11 special case.
                    rotate.CmdEnableA = ((daliResponse & 0x01) == 0x01) ? true : false;
                    rotate.CmdEnableB = ((daliResponse & 0x02) == 0x02) ? true : false;
                    rotate.CmdEnableC = ((daliResponse & 0x04) == 0x04) ? true : false;
                    rotate.CmdEnableD = ((daliResponse & 0x08) == 0x08) ? true : false;
                }

                // isTargetDap is set only by the AB target of the rotate; the CD target further
                // down does not change it.
                bool isTargetDap = false;//DAP状态
                WriteToDali(daliAddress, 0x02, 0xB, false, out daliResponse, out responseStatus);//DTR为第1个关按键A目标开 0x005D 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if ((daliResponse & 0xFE) == 0xFE)
                    {
                        rotate.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        rotate.TargetIndexAB = -1;
                    }
                    else if ((daliResponse | 0x1F) == 0x9F)
                    {
                        rotate.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        rotate.TargetIndexAB = (byte)((daliResponse & 0x1E) >> 1);
                    }
                    else if ((daliResponse | 0x7F) == 0x7F)
                    {
                        rotate.TargetTypeAB = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        rotate.TargetIndexAB = (byte)(daliResponse >> 1);
                    }
                    isTargetDap = true;
                    if ((daliResponse & 0x01) == 0x01)
                    {
                        isTargetDap = false;
                    }
                }

                WriteToDali(daliAddress, 0x02, 0x0C, false, out daliResponse, out responseStatus);//DTR为第1个关按键A开命令 0x005E 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (isTargetDap)//稳态DAP
                    {
                        rotate.CmdA = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        rotate.CmdCodeA = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                rotate.CmdA = cmd;
                                rotate.CmdCodeA = 0x00;
                                break;
                            }
                        }
                    }

                }

                WriteToDali(daliAddress, 0x02, 0x0D, false, out daliResponse, out responseStatus);//DTR为第1个关按键A开命令 0x005F 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (isTargetDap)//稳态DAP
                    {
                        rotate.CmdB = bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP;
                        rotate.CmdCodeB = daliResponse;
                    }
                    else
                    {
                        foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi.Keys.ToArray())
                        {
                            if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi[cmd].CmdCode
                                && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                            {
                                rotate.CmdB = cmd;
                                rotate.CmdCodeB = 0x00;
                                break;
                            }
                        }
                    }

                }


                // The CD target of a rotate is decoded, but C and D are looked up in
                // Button86CmdRotateUi whatever that target says.
                WriteToDali(daliAddress, 0x02, 0x0E, false, out daliResponse, out responseStatus);//DTR为第1个调光器按键C目标 0x0060 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if ((daliResponse & 0xFE) == 0xFE)
                    {
                        rotate.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.ALL;
                        rotate.TargetIndexCD = -1;
                    }
                    else if ((daliResponse | 0x1F) == 0x9F)
                    {
                        rotate.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.GROUP;
                        rotate.TargetIndexCD = (byte)((daliResponse & 0x1E) >> 1);
                    }
                    else if ((daliResponse | 0x7F) == 0x7F)
                    {
                        rotate.TargetTypeCD = bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE;
                        rotate.TargetIndexCD = (byte)(daliResponse >> 1);
                    }
                }

                WriteToDali(daliAddress, 0x02, 0x0F, false, out daliResponse, out responseStatus);//DTR为第1个调光器按键C命令 0x0061 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // C takes the first table entry with a matching code and sets its
                    // opposite-direction command: the COOL variant for the two colour-temperature
                    // commands and Dimming_DOWN for all others. No match leaves C and its opposite
                    // unchanged.
                    foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi.Keys.ToArray())
                    {
                        if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi[cmd].CmdCode)
                        {
                            rotate.CmdC = cmd;
                            rotate.CmdCodeC = 0x00;
                            switch (cmd)
                            {
                                case bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature:
                                    rotate.CmdC_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_COOL;
                                    break;
                                case bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard:
                                    rotate.CmdC_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard_COOL;
                                    break;
                                default:
                                    rotate.CmdC_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Dimming_DOWN;
                                    break;
                            }
                            rotate.CmdCodeC_Anti = 0x00;
                            break;
                        }
                    }
                }


                WriteToDali(daliAddress, 0x02, 0x11, false, out daliResponse, out responseStatus);//DTR为第1个调光器按键D命令 0x0063 寄存器
                if (WriteToDali(daliAddress, 0x05, k, true, out daliResponse, out responseStatus)
                    && responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // Same as C, except that IntensityDAP is excluded from the match.
                    foreach (var cmd in bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi.Keys.ToArray())
                    {
                        if (daliResponse == bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi[cmd].CmdCode
                            && cmd != bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP)
                        {
                            rotate.CmdD = cmd;
                            rotate.CmdCodeD = 0x00;
                            switch (cmd)
                            {
                                case bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature:
                                    rotate.CmdD_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_COOL;
                                    break;
                                case bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard:
                                    rotate.CmdD_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard_COOL;
                                    break;
                                default:
                                    rotate.CmdD_Anti = bradavan_PanelButton86_DataType.BUTTON86_CMD.Dimming_DOWN;
                                    break;
                            }
                            rotate.CmdCodeD_Anti = 0x00;
                            break;
                        }
                    }
                }
                if (isLcdButton)
                {
                    Parameter.daliParameter.daliLcdButton86[daliAddress - 0xCF].Rotates[k] = rotate;
                }
                else
                {
                    Parameter.daliParameter.daliButton86[daliAddress - 0xAF].Rotates[k] = rotate;
                }
            }
        }

    
        //读取面板数据
        private void ReadMC(byte address)
        {
            // Reads an input device at address 1 to 112 into daliMC[address]. After the voice and
            // enable reads it decodes the function byte from 0x88. Each set bit decides which
            // target, command and time registers are read, and getDeviceTarget, getDeviceCommand
            // and getDeviceTime turn the replies into the indexes stored on the entry.
            // Unconfigured B, D and E are set to −1 by passing 0xFF.
            string str;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;

            // All 13 flags are set before the reads, whether or not those reads succeed.
            for (int i = 0x00; i < 13; i++)
                Parameter.MCparameterRead[address, i] = true;

            WriteToDali(address, 0x00, 0x0E, true, out daliResponse, out responseStatus);
            //调光器保护设置
            WriteToDali(address, 0x00, 0x9B, true, out daliResponse, out responseStatus);
            // VOICE needs a YES status and a reply of 0x01.
            if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
                Parameter.daliParameter.daliMC[address].VOICE = false;

            // There is no status test here. A rejected reply has already been zeroed by
            // WriteToDali, so a failed read gives ENABLE false.
            WriteToDali(address, 0x00, 0xA2, true, out daliResponse, out responseStatus);//DTR为输入设备0x00C6寄存器
            if (daliResponse == 0x01)
            {
                Parameter.daliParameter.daliMC[address].ENABLE = true;
            }
            else
                Parameter.daliParameter.daliMC[address].ENABLE = false;

            WriteToDali(address, 0x00, 0x88, true, out daliResponse, out responseStatus);//DTR为输入设备0x00F8功能性寄存器
            if (responseStatus==DALI_Handle.RESPONSE_YES)
            {
                int target = 0;
                // An eight-character binary string in which str[0] is bit 7 and str[7] is bit 0,
                // so str[i] tests bit 7 − i. For example, 0x0B gives "00001011", with bits 0, 1
                // and 3 set.
                str = Convert.ToString(daliResponse, 2).PadLeft(8, '0');
                // Bit 1 set means B is configured: its target comes from 0x8C and its command from
                // 0x8E. If bit 0 is also set, A shares that target and reads its command from
                // 0x8D.
                if (str[6].ToString().Equals("1"))
                {
                    WriteToDali(address, 0x00, 0x8C, true, out daliResponse, out responseStatus);//DTR设置0x00FC目标寄存器
                    if (responseStatus==DALI_Handle.RESPONSE_YES)
                    {
                        // target holds the direction bit returned by getDeviceTarget (0 or 1). It
                        // stays 0 when the target read fails, which sends the command down the DAP
                        // path.
                        target = getDeviceTarget(daliResponse, address);
                    }
                    WriteToDali(address, 0x00, 0x8E, true, out daliResponse, out responseStatus);//DTR设置0x00FE命令寄存器
                    if (responseStatus==DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(address,daliResponse,target, 2);
                    }

                    if (str[7].ToString().Equals("1"))
                    {
                        WriteToDali(address, 0x00, 0x8D, true, out daliResponse, out responseStatus);//DTR设置0x00FD命令寄存器
                        if (responseStatus==DALI_Handle.RESPONSE_YES)
                        {
                            getDeviceCommand(address, daliResponse, target, 1);
                        }

                    }
                }
                else
                {
                    // B is not configured: 0xFF with target 1 falls to the default branch of slot
                    // 2 and sets COM_B to −1.
                    getDeviceCommand(address, 0xFF, 0x01, 2);
                    if (str[7].ToString().Equals("1"))
                    {
                        WriteToDali(address, 0x00, 0x8C, true, out daliResponse, out responseStatus);//DTR设置0x00FC目标寄存器
                        if (responseStatus==DALI_Handle.RESPONSE_YES)
                        {
                            target = getDeviceTarget(daliResponse, address);
                        }
                        WriteToDali(address, 0x00, 0x8D, true, out daliResponse, out responseStatus);//DTR设置0x00FD命令寄存器
                        if (responseStatus==DALI_Handle.RESPONSE_YES)
                        {
                            getDeviceCommand(address, daliResponse, target, 1);
                        }
                    }

                }
                // Bit 5 set means the AB time is read. An unanswered read passes 0xFF, which sets
                // DT_AB to −1.
                if (str[2].ToString().Equals("1"))
                {
                    WriteToDali(address, 0x00, 0x97, true, out daliResponse, out responseStatus);//DTR设置0x00FF时间寄存器1
                    if (responseStatus==DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceTime(daliResponse, address,1);
                    }
                    else
                        getDeviceTime(0xFF, address, 1);
                }
                // Bit 3 set means C and D are configured, with a shared target from 0x8F, D's
                // command from 0x91, C's from 0x90 and the CD time from 0x89. Slot 2 of
                // getDeviceTime looks at COM_A and COM_B, which are already decoded at this point.
                if (str[4].ToString().Equals("1"))
                {
                    WriteToDali(address, 0x00, 0x8F, true, out daliResponse, out responseStatus);//DTR设置0x00FF目标寄存器2
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        target = getDeviceTarget(daliResponse, address);
                    }
                    WriteToDali(address, 0x00, 0x91, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器2
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(address, daliResponse, target, 4);
                    }

                    WriteToDali(address, 0x00, 0x90, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器2
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(address, daliResponse, target, 3);
                    }

                    WriteToDali(address, 0x00, 0x89, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器2
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceTime(daliResponse, address,2);
                    }
                }
                else
                {
                    // D is not configured, so COM_D becomes −1. With bit 2 set, C alone is then
                    // read from the same registers.
                    getDeviceCommand(address, 0xFF, 0x01, 4);
                    if (str[5].ToString().Equals("1"))
                    {
                        WriteToDali(address, 0x00, 0x8F, true, out daliResponse, out responseStatus);//DTR设置0x00FF目标寄存器2
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            target = getDeviceTarget(daliResponse, address);
                        }
                        WriteToDali(address, 0x00, 0x90, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器2
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            getDeviceCommand(address, daliResponse, target, 3);
                        }

                        WriteToDali(address, 0x00, 0x89, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器2
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            getDeviceTime(daliResponse, address,2);
                        }
                    }
                 }
                // Bit 4 set means E reads its target from 0x92. Of the two frames 0x93 and 0x94,
                // only the reply to the second is decoded.
                if (str[3].ToString().Equals("1"))
                {
                    WriteToDali(address, 0x00, 0x92, true, out daliResponse, out responseStatus);//DTR设置0x00FF目标寄存器3
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        target = getDeviceTarget(daliResponse, address);
                    }
                    WriteToDali(address, 0x00, 0x93, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器3
                    WriteToDali(address, 0x00, 0x94, true, out daliResponse, out responseStatus);//DTR设置0x00FF命令寄存器3
                    if (responseStatus==DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(address, daliResponse, target, 5);
                    }
                }
                else
                {
                    // E is not configured: slot 5 ignores target, and 0xFF sets COM_E to −1.
                    getDeviceCommand(address, 0xFF, target, 5);
                }
            }
        }

        /// <summary>
        /// Turns a command reply into the index stored on daliMC[address] for slot i (1 = A, 2 = B,
        /// 3 = C, 4 = D, 5 = E). For slots 1 to 4, target 1 maps the reply through a fixed table
        /// and anything unlisted gives −1; any other target stores the reply as the DAP level and
        /// sets the index to 1. Slot 5 maps 0x40 to 0x4F onto 0 to 15 whatever the target.
        /// </summary>
        private void getDeviceCommand(byte address,byte Response,int target,int i)
        {
            switch (i)
            {
                case 1:
                    // Table for A: 0x00 → 0, 0x05 → 2, 0x06 → 3, and 0x10 to 0x1F → 4 to 0x13
                    // (reply − 0x0C, so 0x15 → 9). Also 0x07/0x08 → 0x14/0x15, then 0x01, 0x02,
                    // 0x04, 0x03 → 0x16 to 0x19, and 0x8F/0x8E → 0x1A/0x1B.
                    if(target==1)
                    {
                        switch (Response)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x00;
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x02;
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x03;
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x14;
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x15;
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x04;
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x05;
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x06;
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x07;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x08;
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x09;
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0A;
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0B;
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0C;
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0D;
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0E;
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x0F;
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x10;
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x11;
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x12;
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x13;
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x16;
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x17;
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x18;
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x19;
                                break;
                            case 0x8F:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x1A;
                                break;
                            case 0x8E:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x1B;
                                break;
                            // For A and C, 0xFF maps to 0x14, the same index as 0x07. B and D have
                            // no 0xFF case, so their unconfigured call ends in −1.
                            case 0xFF:
                                Parameter.daliParameter.daliMC[address].COM_A = 0x14;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].COM_A = -1;
                                break;

                        }
                    }
                    else
                    {
                        // DAP path: the raw reply is kept as the level, and index 1 marks the
                        // command as a direct level.
                        Parameter.daliParameter.daliMC[address].DAP_A = Response;
                        Parameter.daliParameter.daliMC[address].COM_A = 0x01;
                    }
                    break;
                case 2:
                    // B uses the same table as A, except that 0xFF is not listed.
                    if(target==1)
                    {
                        switch (Response)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x00;
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x02;
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x03;
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x14;
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x15;
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x04;
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x05;
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x06;
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x07;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x08;
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x09;
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0A;
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0B;
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0C;
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0D;
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0E;
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x0F;
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x10;
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x11;
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x12;
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x13;
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x16;
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x17;
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x18;
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x19;
                                break;
                            case 0x8F:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x1A;
                                break;
                            case 0x8E:
                                Parameter.daliParameter.daliMC[address].COM_B = 0x1B;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].COM_B = -1;
                                break;

                        }
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].DAP_B = Response;
                        Parameter.daliParameter.daliMC[address].COM_B = 0x01;
                    }
                    break;
                case 3:
                    // C uses A's table, including 0xFF → 0x14.
                    if(target==1)
                    {
                        switch (Response)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x00;
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x02;
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x03;
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x14;
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x15;
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x04;
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x05;
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x06;
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x07;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x08;
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x09;
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0A;
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0B;
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0C;
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0D;
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0E;
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x0F;
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x10;
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x11;
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x12;
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x13;
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x16;
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x17;
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x18;
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x19;
                                break;
                            case 0x8F:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x1A;
                                break;
                            case 0x8E:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x1B;
                                break;
                            case 0xFF:
                                Parameter.daliParameter.daliMC[address].COM_C = 0x14;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].COM_C = -1;
                                break;

                        }
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].DAP_C = Response;
                        Parameter.daliParameter.daliMC[address].COM_C = 0x01;
                    }
                    break;
                case 4:
                    // D uses B's table, without 0xFF.
                    if(target==1)
                    {
                        switch (Response)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x00;
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x02;
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x03;
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x14;
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x15;
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x04;
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x05;
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x06;
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x07;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x08;
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x09;
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0A;
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0B;
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0C;
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0D;
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0E;
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x0F;
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x10;
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x11;
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x12;
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x13;
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x16;
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x17;
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x18;
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x19;
                                break;
                            case 0x8F:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x1A;
                                break;
                            case 0x8E:
                                Parameter.daliParameter.daliMC[address].COM_D = 0x1B;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].COM_D = -1;
                                break;

                        }
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].DAP_D = Response;
                        Parameter.daliParameter.daliMC[address].COM_D = 0x01;
                    }
                    break;
                case 5:
                    // E ignores target: 0x40 to 0x4F give 0 to 15 (so 0x4A gives 10). Anything
                    // else, including the 0xFF used when E is unconfigured, gives −1.
                    switch (Response)
                    {
                        case 0x40:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x00;
                            break;
                        case 0x41:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x01;
                            break;
                        case 0x42:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x02;
                            break;
                        case 0x43:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x03;
                            break;
                        case 0x44:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x04;
                            break;
                        case 0x45:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x05;
                            break;
                        case 0x46:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x06;
                            break;
                        case 0x47:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x07;
                            break;
                        case 0x48:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x08;
                            break;
                        case 0x49:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x09;
                            break;
                        case 0x4A:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0A;
                            break;
                        case 0x4B:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0B;
                            break;
                        case 0x4C:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0C;
                            break;
                        case 0x4D:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0D;
                            break;
                        case 0x4E:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0E;
                            break;
                        case 0x4F:
                            Parameter.daliParameter.daliMC[address].COM_E = 0x0F;
                            break;
                        default:
                            Parameter.daliParameter.daliMC[address].COM_E = -1;
                            break;
                    }
                    break;

            }

        }

        /// <summary>
        /// Decodes a target byte into TARGET1 (0 for all, 1 for a group, 2 for a single device) and
        /// TARGET2 (bits 6 to 1 as a number, −1 for all) on daliMC[address], and returns bit 0.
        /// Every call overwrites the same two fields, so the last target read wins. Examples: 0x0A
        /// gives device 5 and returns 0; 0x87 gives group 3 and returns 1; 0xFE gives all and
        /// returns 0.
        /// </summary>
        private int getDeviceTarget(byte DaliResponse, byte address)
        {
           
            // PadLeft keeps the string eight characters long for small values, so str[0] is always
            // bit 7.
            string str = Convert.ToString(DaliResponse, 2).PadLeft(8, '0');
            int direction = -1;
            if (str[0].ToString().Equals("0"))
            {
                Parameter.daliParameter.daliMC[address].TARGET1 = 2;
                Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(str.Substring(1, 6), 2);
            }
            else
            {
                // Bits 6 to 1 all set together with bit 7, that is 0xFE or 0xFF, mean all.
                if (str.Substring(1, 6).Equals("111111"))
                {
                    Parameter.daliParameter.daliMC[address].TARGET1 = 0;
                    Parameter.daliParameter.daliMC[address].TARGET2 = -1;
                }
                else
                {
                    Parameter.daliParameter.daliMC[address].TARGET1 = 1;
                    Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(str.Substring(1, 6), 2);
                }


            }
            // str[7] is always '0' or '1', so every input returns 0 or 1.
            if (str[7].ToString().Equals("0"))
            {
                direction = 0;
            }
            else
            {
                if (str[7].ToString().Equals("1"))
                {
                    direction = 1;
                }

            }

            return direction;
        }

        /// <summary>
        /// Maps a time reply to a list index on daliMC[address]: slot 1 sets DT_AB, slot 2 sets
        /// DT_CD and slot 3 sets DT_E. Unlisted values give −1.
        /// </summary>
        private void getDeviceTime(byte DaliResponse,byte address,int i)
        {
            switch (i)
            {
                case 1:
                    // AB times: 0x01, 0x03, 0x06, 0x0C, 0x12, 0x18, 0x24 and 0x30 map to 0 to 7,
                    // so 0x0C gives 3.
                    switch (DaliResponse)
                    {
                        case 0x01:
                            Parameter.daliParameter.daliMC[address].DT_AB = 0;
                            break;
                        case 0x03:
                            Parameter.daliParameter.daliMC[address].DT_AB = 1;
                            break;
                        case 0x06:
                            Parameter.daliParameter.daliMC[address].DT_AB = 2;
                            break;
                        case 0x0C:
                            Parameter.daliParameter.daliMC[address].DT_AB = 3;
                            break;
                        case 0x12:
                            Parameter.daliParameter.daliMC[address].DT_AB = 4;
                            break;
                        case 0x18:
                            Parameter.daliParameter.daliMC[address].DT_AB = 5;
                            break;
                        case 0x24:
                            Parameter.daliParameter.daliMC[address].DT_AB = 6;
                            break;
                        case 0x30:
                            Parameter.daliParameter.daliMC[address].DT_AB = 7;
                            break;
                        default:
                            Parameter.daliParameter.daliMC[address].DT_AB = -1;
                            break;

                    }
                    break;
                case 2:
                    // The CD list depends on A and B. If either command is configured (not −1),
                    // the shorter list 0x0A, 0x14, 0x28, 0x3C, 0x50, 0x64 maps to 0 to 5.
                    // Otherwise 0x02, 0x05 and then those six map to 0 to 7. So 0x0A means index 0
                    // in the first case and index 2 in the second.
                    if (Parameter.daliParameter.daliMC[address].COM_A != -1 || Parameter.daliParameter.daliMC[address].COM_B != -1)
                    {
                        switch (DaliResponse)
                        {
                            case 0x0A:
                                Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                break;
                            case 0x28:
                                Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                break;
                            case 0x3c:
                                Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                break;
                            case 0x50:
                                Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                break;
                            case 0x64:
                                Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                break;

                        }
                    }
                    else
                    {
                        switch (DaliResponse)
                        {
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                break;
                            case 0x0A:
                                Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                break;
                            case 0x28:
                                Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                break;
                            case 0x3c:
                                Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                break;
                            case 0x50:
                                Parameter.daliParameter.daliMC[address].DT_CD = 6;
                                break;
                            case 0x64:
                                Parameter.daliParameter.daliMC[address].DT_CD = 7;
                                break;
                            default:
                                Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                break;

                        }

                    }
                    break;
                case 3:
                    // E times: 0x02 to 0x09 map to 0 to 7, and 0x10 maps to 8.
                    switch (DaliResponse)
                    {
                        case 0x02:
                            Parameter.daliParameter.daliMC[address].DT_E = 0;
                            break;
                        case 0x03:
                            Parameter.daliParameter.daliMC[address].DT_E = 1;
                            break;
                        case 0x04:
                            Parameter.daliParameter.daliMC[address].DT_E = 2;
                            break;
                        case 0x05:
                            Parameter.daliParameter.daliMC[address].DT_E = 3;
                            break;
                        case 0x06:
                            Parameter.daliParameter.daliMC[address].DT_E = 4;
                            break;
                        case 0x07:
                            Parameter.daliParameter.daliMC[address].DT_E = 5;
                            break;
                        case 0x08:
                            Parameter.daliParameter.daliMC[address].DT_E = 6;
                            break;
                        case 0x09:
                            Parameter.daliParameter.daliMC[address].DT_E = 7;
                            break;
                        case 0x10:
                            Parameter.daliParameter.daliMC[address].DT_E = 8;
                            break;
                        default:
                            Parameter.daliParameter.daliMC[address].DT_E = -1;
                            break;
                    }
                    break;

            }

        }
     

        //读取传感器数据
        private void ReadSensor(byte address)
        {
            // Reads a sensor with two input channels of eight entries each into
            // daliSensor[address], talking to bus address address + 0x40. It reads version, enable
            // state, and each channel's enable and mask bytes. Then, per entry, it reads the scene
            // target and, when the entry is enabled and not masked, its target, three commands and
            // two delays. Channel 1 uses entries 0 to 7 and channel 2 entries 8 to 15 in the
            // DaliClass setters.
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            // Callers pass mc_num − 0x40 or sensor_num + 48, so this gives back mc_num or
            // sensor_num + 0x70; for example, index 49 becomes 0x71.
            byte sensor_address= (byte)(address + 0x40);
            int[] Target_Arry1 ,Target_Arry2;
            int[] Target_Arry = new int[2];
            int[] T_arry = new int[2];
            int[] command_arry = new int[3];
            int[] time_arry = new int[2];
            byte[] DAP_arry = new byte[3];
            // g is the third value returned by Output.getSensorTarget. When it is 0, the command
            // replies are also kept raw as DAP levels.
            int g=1;
            WriteToDali(sensor_address, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }


            WriteToDali(sensor_address, 0x00, 0x88, true, out daliResponse, out responseStatus);//DTR为输入设备0x00C8功能性寄存器
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                // A function byte of 0x03 means enabled; any other answered value clears ENABLE,
                // and an unanswered read leaves it as it was.
                if (daliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }

            WriteToDali(sensor_address, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }

            // Enable and mask bytes use selector 0x06 for enable and 0x07 for mask, with index 0
            // for channel 1 and index 1 for channel 2.
            WriteToDali(sensor_address, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为输入设备1使能提交0x0086寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = daliResponse;
            }


            WriteToDali(sensor_address, 0x02, 0x06, false, out daliResponse, out responseStatus);//DTR为输入设备2使能提交0x0087寄存器
            WriteToDali(sensor_address, 0x05, 0x01, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE2 = daliResponse;
            }

            WriteToDali(sensor_address, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为输入设备1掩码提交0x0087寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = daliResponse;
            }


            WriteToDali(sensor_address, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为输入设备2掩码提交0x0088寄存器
            WriteToDali(sensor_address, 0x05, 0x01, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK2 = daliResponse;
            }

            // Bit strings in which character 7 − i stands for entry i, so an ENABLE1 of 0x05
            // enables entries 0 and 2.
            string ENABLE1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string ENABLE2 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE2, 2).PadLeft(8, '0');
            string MASK1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            string MASK2 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK2, 2).PadLeft(8, '0');

            for (int i = 0x00; i <= 0x07; i++)
            {
                // The flag is set for every entry whether or not its reads succeed.
                Parameter.SensorparameterRead[address, i] = true;
                WriteToDali(sensor_address, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为输入设备1目标0x0088寄存器
                WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                   Target_Arry1 = new int[2] ;
                    Target_Arry1 = Output.getSensorTarget(daliResponse);
                    Target_Arry[0] = Target_Arry1[0];
                    Target_Arry[1] = Target_Arry1[1];
                }
                // The scene target is stored for every entry, enabled or not.
                DaliClass.setSensor_scene_target(i, address, Target_Arry);
                // Details are read only for entries that are enabled and not masked.
                if (ENABLE1[7 - (i)].ToString().Equals("1"))//开使能（ENABLE）
                {
                    if (MASK1[7 - i].ToString().Equals("0"))//未开掩码
                    {
                        WriteToDali(sensor_address, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为输入设备1开目标0x0088寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);

                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Target_Arry2 = new int[3] { -1, -1, -1 };
                            Target_Arry2 = Output.getSensorTarget(daliResponse);
                            T_arry[0] = Target_Arry2[0];
                            T_arry[1] = Target_Arry2[1];       
                            g = Target_Arry2[2];
                        }

                        // Commands use selectors 0x01, 0x03 and 0x05 and fill positions 0, 1 and 2
                        // of command_arry. Delays use selectors 0x02 and 0x04 and fill time_arry.
                        WriteToDali(sensor_address, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为输入设备1开命令0x0089寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            // Output.getSensorCommand turns the reply into a command index, using
                            // g from the target read above.
                            command_arry[0] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[0] = daliResponse;
                            }
                        }


                        WriteToDali(sensor_address, 0x02, 0x03, false, out daliResponse, out responseStatus);//DTR为输入设备1关命令0x008B寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[1] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[1] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为输入设备1长按命令0x008D寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[2] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[2] = daliResponse;
                            }

                        }

                        // Output.getSensorTime converts the delay reply into the stored time
                        // value.
                        WriteToDali(sensor_address, 0x02, 0x02, false, out daliResponse, out responseStatus);//DTR为输入设备1延迟开0x008A寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            time_arry[0] = Output.getSensorTime(daliResponse);
                        }

                        WriteToDali(sensor_address, 0x02, 0x04, false, out daliResponse, out responseStatus);//DTR为输入设备1延迟关0x008C寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            time_arry[1] = Output.getSensorTime(daliResponse);
                        }

                        // Stores the entry's target, commands, delays and DAP levels through the
                        // DaliClass setters.
                        DaliClass.setSensor_target(i, address, T_arry);
                        DaliClass.setSensor_command(i, address, command_arry);
                        DaliClass.setSensor_time(i, address, time_arry);
                        DaliClass.setSensor_DAP(i, address, DAP_arry);
                                      
                    }
                }
            }
            // Channel 2 repeats the same reads with indexes i + 8 and the ENABLE2/MASK2 bits; for
            // example, i = 3 is entry 11.
            for (int i = 0x00; i <= 0x07; i++)
            {
                Parameter.SensorparameterRead[address, i + 0x08] = true;
                WriteToDali(sensor_address, 0x02, 0x08, false, out daliResponse, out responseStatus);//DTR为输入设备2目标0x0088寄存器
                WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                     Target_Arry1 = new int[2] ;
                     Target_Arry1 = Output.getSensorTarget(daliResponse);
                     Target_Arry[0] = Target_Arry1[0];
                     Target_Arry[1] = Target_Arry1[1];                             
                }
                DaliClass.setSensor_scene_target(i + 8, address, Target_Arry);
                if (ENABLE2[7 - (i)].ToString().Equals("1"))//开使能（ENABLE2）
                {
                    if (MASK2[7 - i].ToString().Equals("0"))//未开掩码
                    {
                        WriteToDali(sensor_address, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为输入设备1开目标0x0088寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);

                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Target_Arry2 = new int[3] { -1, -1, -1 };
                            Target_Arry2 = Output.getSensorTarget(daliResponse);
                            T_arry[0] = Target_Arry2[0];
                            T_arry[1] = Target_Arry2[1];                                
                            g = Target_Arry2[2];
                        }

                        WriteToDali(sensor_address, 0x02, 0x01, false, out daliResponse, out responseStatus);//DTR为输入设备1开命令0x0089寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[0] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[0] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x03, false, out daliResponse, out responseStatus);//DTR为输入设备1关命令0x008B寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[1] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[1] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x05, false, out daliResponse, out responseStatus);//DTR为输入设备1长按命令0x008D寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[2] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[2] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x02, false, out daliResponse, out responseStatus);//DTR为输入设备1延迟开0x008A寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            time_arry[0] = Output.getSensorTime(daliResponse);
                        }

                        WriteToDali(sensor_address, 0x02, 0x04, false, out daliResponse, out responseStatus);//DTR为输入设备1延迟关0x008C寄存器
                        WriteToDali(sensor_address, 0x05, (byte)(i + 8), true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            time_arry[1] = Output.getSensorTime(daliResponse);
                        }

                        DaliClass.setSensor_target(i + 8, address, T_arry);
                        DaliClass.setSensor_command(i + 8, address, command_arry);
                        DaliClass.setSensor_time(i + 8, address, time_arry);
                        DaliClass.setSensor_DAP(i + 8, address, DAP_arry);
                    }
                }
            }
        }

        //读取开窗传感器数据-读出
        private void ReadSensor_Open(byte address)
        {
            // Reads the eight entries of a sensor whose TYPE is SENSOR_INPUT_OPEN and sets LOOP
            // true. Its registers differ from ReadSensor: enable and mask use selectors 0x10 and
            // 0x13, the scene target 0x14, the entry target 0x07, the two commands 0x0C and 0x0D,
            // the 16-bit lower and upper limits 0x08 to 0x0B, and the two sensitivities 0x0E and
            // 0x0F.
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            byte sensor_address = (byte)(address + 0x40);
            int[] Target_Arry1, Target_Arry2;
            int[] Target_Arry = new int[2];
            int Lmin = 0x00, Lmax = 0x00;
            byte Sensitivity_Lux = 0x00, Sensitivity_T = 0x00;
            int[] command_arry = new int[3];
            byte[] DAP_arry = new byte[3];
            int[] T_arry = new int[2];
            int g = 1;
            // LOOP is set before any read and stays true even when the sensor does not answer.
            Parameter.daliParameter.daliSensor[address].LOOP = true;
            WriteToDali(daliAddress, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }


            WriteToDali(sensor_address, 0x00, 0x88, true, out daliResponse, out responseStatus);//DTR为输入设备0x00C8功能性寄存器
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (daliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }

            WriteToDali(sensor_address, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }

            // Only one channel exists here: selector 0x10 index 0 gives the enable byte and 0x13
            // index 0 the mask byte.
            WriteToDali(sensor_address, 0x02, 0x10, false, out daliResponse, out responseStatus);//DTR为输入设备1使能提交0x0086寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = daliResponse;
            }

            WriteToDali(sensor_address, 0x02, 0x13, false, out daliResponse, out responseStatus);//DTR为输入设备1掩码提交0x0087寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = daliResponse;
            }


            string ENABLE1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string MASK1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            for (int i = 0x00; i <= 0x07; i++)
            {
                Parameter.SensorparameterRead[address, i] = true;
                WriteToDali(sensor_address, 0x02, 0x14, false, out daliResponse, out responseStatus);//DTR为输入设备1目标0x0088寄存器
                WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Target_Arry1 = new int[2] ;
                    Target_Arry1 = Output.getSensorTarget(daliResponse);
                    Target_Arry[0] = Target_Arry1[0];
                    Target_Arry[1] = Target_Arry1[1];
                }
                DaliClass.setSensor_scene_target(i, address, Target_Arry);
                if (ENABLE1[7 - (i)].ToString().Equals("1"))//开使能（ENABLE）
                {
                    if (MASK1[7 - i].ToString().Equals("0"))//未开掩码
                    {
                        WriteToDali(sensor_address, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为输入设备1开目标0x0088寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);

                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Target_Arry2 = new int[3] { -1, -1, -1 };
                            Target_Arry2 = Output.getSensorTarget(daliResponse);
                            T_arry[0] = Target_Arry2[0];
                            T_arry[1] = Target_Arry2[1];
                            g = Target_Arry2[2];
                        }

                        WriteToDali(sensor_address, 0x02, 0x0C, false, out daliResponse, out responseStatus);//DTR为输入设备1开命令0x0089寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[0] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[0] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x0D, false, out daliResponse, out responseStatus);//DTR为输入设备1关命令0x008B寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[1] = Output.getSensorCommand(daliResponse, g);
                            if (g == 0)
                            {
                                DAP_arry[1] = daliResponse;
                            }
                        }


                        WriteToDali(sensor_address, 0x02, 0x08, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        // The low byte comes first and the next read supplies the high byte, so
                        // 0x34 then 0x12 give 0x1234 (4660). These limit reads have no status
                        // test, so a rejected reply counts as 0.
                        Lmin = daliResponse;

                        WriteToDali(sensor_address, 0x02, 0x09, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Lmin = daliResponse << 8 | Lmin;

                        WriteToDali(sensor_address, 0x02, 0x0A, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Lmax = daliResponse;

                        WriteToDali(sensor_address, 0x02, 0x0B, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Lmax = daliResponse << 8 | Lmax;

                        WriteToDali(sensor_address, 0x02, 0x0E, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Sensitivity_Lux = daliResponse;
                        }

                        WriteToDali(sensor_address, 0x02, 0x0F, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Sensitivity_T = daliResponse;
                        }

                        // Stores the commands, DAP levels, both limits and both sensitivities for
                        // entry i.
                        DaliClass.setSensor_target(i, address, T_arry);
                        DaliClass.setSensor_command(i, address, command_arry);
                        DaliClass.setSensor_DAP(i, address, DAP_arry);
                        DaliClass.setSensor_LMAX(i, address, Lmax);
                        DaliClass.setSensor_LMIN(i, address, Lmin);
                        DaliClass.setSensor_SENSITIVITY_LUX(i, address, Sensitivity_Lux);
                        DaliClass.setSensor_SENSITIVITY_T(i, address, Sensitivity_T);


                    }
                }
            }
        }


        //读取开窗传感器数据-读入
        private void ReadSensor_Close(byte address)
        {
            // Reads a SENSOR_INPUT_CLOSE sensor and sets LOOP false. It uses the same header reads
            // as ReadSensor_Open. For each enabled, unmasked entry it reads the target, a 16-bit
            // lux value (0x08 low, 0x09 high), a 16-bit deviation (0x0A, 0x0B), two commands with
            // a mode flag (0x0C, 0x0D) and the sensitivity (0x0F).
            byte daliAddress = address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            byte sensor_address = (byte)(address + 0x40);
            int[] Target_Arry1, Target_Arry2,T_arry=new int[2];
            int[] Target_Arry = new int[2];
            int Lux = 0x00;
            int Deviation = 0x00;
            byte Sensitivity = 0x00;
            int[] command_arry = new int[3];
            byte[] DAP_arry = new byte[3];
            // Mode comes from the out value of the last command decoded by
            // Output.getSensorCommand. If neither command read succeeds, it keeps the previous
            // entry's value, starting from true.
            bool Mode = true;
            int g = 1;
            Parameter.daliParameter.daliSensor[address].LOOP = false;
            WriteToDali(daliAddress, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }


            WriteToDali(sensor_address, 0x00, 0x88, true, out daliResponse, out responseStatus);//DTR为输入设备0x00C8功能性寄存器
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (daliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }

            WriteToDali(sensor_address, 0x00, 0x0E, true, out daliResponse, out responseStatus);//DTR为输入设备0x00CE寄存器版本信息
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = daliResponse;
            }

            WriteToDali(sensor_address, 0x02, 0x10, false, out daliResponse, out responseStatus);//DTR为输入设备1使能提交0x0086寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = daliResponse;
            }

            WriteToDali(sensor_address, 0x02, 0x13, false, out daliResponse, out responseStatus);//DTR为输入设备1掩码提交0x0087寄存器
            WriteToDali(sensor_address, 0x05, 0x00, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = daliResponse;
            }


            string ENABLE1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string MASK1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            for (int i = 0x00; i <= 0x07; i++)
            {
                Parameter.SensorparameterRead[address, i] = true;
                WriteToDali(sensor_address, 0x02, 0x14, false, out daliResponse, out responseStatus);//DTR为输入设备1目标0x0088寄存器
                WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Target_Arry1 = new int[2] ;
                    Target_Arry1 = Output.getSensorTarget(daliResponse);
                    Target_Arry[0] = Target_Arry1[0];
                    Target_Arry[1] = Target_Arry1[1];
                }
                DaliClass.setSensor_scene_target(i, address, Target_Arry);
                if (ENABLE1[7 - (i)].ToString().Equals("1"))//开使能（ENABLE）
                {
                    if (MASK1[7 - i].ToString().Equals("0"))//未开掩码
                    {
                        WriteToDali(sensor_address, 0x02, 0x07, false, out daliResponse, out responseStatus);//DTR为输入设备1开目标0x0088寄存器
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);

                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Target_Arry2 = new int[3] { -1, -1, -1 };
                            Target_Arry2 = Output.getSensorTarget(daliResponse);
                            T_arry[0] = Target_Arry2[0];
                            T_arry[1] = Target_Arry2[1];
                            g = Target_Arry2[2];
                        }

                        WriteToDali(sensor_address, 0x02, 0x08, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Lux = daliResponse;

                        WriteToDali(sensor_address, 0x02, 0x09, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        // For example, a low byte of 0xF4 and a high byte of 0x01 give 0x01F4,
                        // which is 500.
                        Lux = daliResponse << 8 | Lux;

                        WriteToDali(sensor_address, 0x02, 0x0A, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Deviation = daliResponse;

                        WriteToDali(sensor_address, 0x02, 0x0B, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Deviation = daliResponse << 8 | Deviation;

                        WriteToDali(sensor_address, 0x02, 0x0C, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[0] = Output.getSensorCommand(daliResponse, g, out Mode);
                            if (g == 0)
                            {
                                DAP_arry[0] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x0D, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            command_arry[1] = Output.getSensorCommand(daliResponse, g, out Mode);
                            if (g == 0)
                            {
                                DAP_arry[1] = daliResponse;
                            }
                        }

                        WriteToDali(sensor_address, 0x02, 0x0F, false, out daliResponse, out responseStatus);
                        WriteToDali(sensor_address, 0x05, (byte)i, true, out daliResponse, out responseStatus);
                        Sensitivity = daliResponse;

                        DaliClass.setSensor_target(i, address, T_arry);
                        DaliClass.setSensor_command(i, address, command_arry);
                        DaliClass.setSensor_DAP(i, address, DAP_arry);
                        DaliClass.setSensor_LUX(i, address, Lux);
                        DaliClass.setSensor_DEVIATION(i, address, Deviation);
                        DaliClass.setSensor_SENSITIVITY(i, address, Sensitivity);
                        DaliClass.setSensor_MODE(i, address, Mode);
                    }
                }
            }
        }

        //读取旋钮传感器
        private void ReadRotate(int address)
        {
            // Reads a rotary input into daliMC[address]. After the voice and enable reads it
            // branches on the function byte: 0x01 reads a target, command A and a B mode, and 0x03
            // also reads command C and a D mode. For B and D, reply 0x02 gives 0, 0x8F gives 1 and
            // anything else −1.
            byte daliAddress = (byte)address;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            // Sets the same 13 read flags as ReadMC.
            for (int i = 0x00; i < 13; i++)
                Parameter.MCparameterRead[address, i] = true;

            //调光器保护设置
            WriteToDali(daliAddress, 0x00, 0x9B, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
                Parameter.daliParameter.daliMC[address].VOICE = false;

            WriteToDali(daliAddress, 0x00, 0xA2, true, out daliResponse, out responseStatus);//DTR为输入设备0x00C6寄存器
            if (daliResponse == 0x01)
            {
                Parameter.daliParameter.daliMC[address].ENABLE = true;
            }
            else
                Parameter.daliParameter.daliMC[address].ENABLE = false;

            WriteToDali(daliAddress, 0x00, 0x88, true, out daliResponse, out responseStatus);//DTR为输入设备0x00F8功能性寄存器
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                int target = 0;
                // Function bytes other than 0x01 and 0x03 read nothing more, leaving the commands
                // as resetMC set them.
                if (daliResponse == 0x01)
                {
                    WriteToDali(daliAddress, 0x00, 0x8C, true, out daliResponse, out responseStatus);//DTR设置0x00FC目标寄存器
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        target = getDeviceTarget(daliResponse, daliAddress);
                    }
                    WriteToDali(daliAddress, 0x00, 0x8D, true, out daliResponse, out responseStatus);//DTR设置0x00FD命令寄存器
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(daliAddress, daliResponse, target, 1);
                    }

                    // Two frames are sent, and only the reply to 0x9D is decoded for B.
                    WriteToDali(daliAddress, 0x00, 0x9C, true, out daliResponse, out responseStatus);
                    WriteToDali(daliAddress, 0x00, 0x9D, true, out daliResponse, out responseStatus);
                    if (daliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0x00;
                    }
                    else if (daliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0x01;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                    }
                }
                else if (daliResponse == 0x03)
                {
                    WriteToDali(daliAddress, 0x00, 0x8C, true, out daliResponse, out responseStatus);//DTR设置0x00FC目标寄存器
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        target = getDeviceTarget(daliResponse, daliAddress);
                    }
                    WriteToDali(daliAddress, 0x00, 0x8E, true, out daliResponse, out responseStatus);//DTR设置0x00FE命令寄存器
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(daliAddress, daliResponse, target, 3);
                    }

                    WriteToDali(daliAddress, 0x00, 0x8D, true, out daliResponse, out responseStatus);//DTR设置0x00FD命令寄存器
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(daliAddress, daliResponse, target, 1);
                    }

                    WriteToDali(daliAddress, 0x00, 0x9C, true, out daliResponse, out responseStatus);
                    WriteToDali(daliAddress, 0x00, 0x9D, true, out daliResponse, out responseStatus);
                    if (daliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0x00;
                    }
                    else if (daliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0x01;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                    }

                    // D reads 0x9F after the same 0x9C frame, and decodes it the same way as B.
                    WriteToDali(daliAddress, 0x00, 0x9C, true, out daliResponse, out responseStatus);
                    WriteToDali(daliAddress, 0x00, 0x9F, true, out daliResponse, out responseStatus);
                    if (daliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 0x00;
                    }
                    else if (daliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 0x01;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = -1;
                    }
                }

            }
        }

        //读取设备数据
        private void ReadDevice(int address)
        {
            // Reads the standard registers of the gear at short address address into
            // daliECG[address] and marks each GearparameterRead entry it gets. Every query is
            // tried up to three times and the first YES reply wins; an unanswered query leaves its
            // field unchanged. Two version bytes then come from the memory read sequence,
            // type-specific readers run for 0x06, 0x08 and 0xFF, and ReadName runs last.
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            byte version1 = 0x00;
            byte firmwareVersion = 0x00;

            string str_EN = "??";
            string str_FB = "??";
            string str_US = "??";

            // Gear queries are sent to (address << 1) | 1, so address 5 becomes 0x0B.
            daliAddress = (byte)((address << 1)|0x01);
            // Up to three tries; the loop stops at the first YES status.
            for (int i = 0x00; i < 3; i++)
            {
                WriteToDali(daliAddress, 0x9A, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].PHYSICAL_MIN_LEVER = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.PHYSICAL_MIN_LEVER] = true;
                    break;
                }
            }
            for (int i = 0x00; i < 3; i++)
            {
                WriteToDali(daliAddress, 0x99, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_TYPE = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.DEVICE_TYPE] = true;
                    // With renaming on, the stored name is cleared as soon as the device answers;
                    // ReadName fills it again only when the device holds a name.
                    if (rename)
                        Parameter.daliParameter.daliECG[address].DEVICE_NAME = "";
                    break;
                }
            }

            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0x97, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_VERSION = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.DEVICE_VERSION] = true;
                    break;
                }
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0x98, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DTR = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.DTR] = true;
                    break;
                }
            }

            // The three bytes of the random address become six hex digits, high byte first. An
            // unanswered byte shows as "??", so 0x12, 0xAB and a missing byte give "12AB??".
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xC2, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    str_US = daliResponse.ToString("X2");
                    Parameter.GearparameterRead[address, DALI_DataType.random_address] = true;
                    break;
                }
                else
                    str_US = "??";
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xC3, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    str_FB = daliResponse.ToString("X2");
                    Parameter.GearparameterRead[address, DALI_DataType.random_address] = true;
                    break;
                }
                else
                    str_FB = "??";
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xC4, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    str_EN = daliResponse.ToString("X2");
                    Parameter.GearparameterRead[address, DALI_DataType.random_address] = true;
                    break;
                }
                else
                    str_EN = "??";
            }
            Parameter.daliParameter.daliECG[address].RANDOM_ADDRESS = str_US + str_FB + str_EN;
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xA3, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].POWER_ON_LEVER = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.POWER_ON_LEVER] = true;
                    break;
                }
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress,0xA4, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL = daliResponse;
                    Parameter.GearparameterRead[address, DALI_DataType.SYS_FAILURE_LEVEL] = true;
                    break;
                }
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xA1, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    // Device type 0x14 stores these two replies as RunningTime and ErrorValue in
                    // ECG_Special instead of as level limits.
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].MAX_LEVEL = daliResponse;
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].RunningTime = daliResponse;
                    }
                        Parameter.GearparameterRead[address, DALI_DataType.MAX_MIN_LEVEL] = true;
                    break;
                }
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xA2, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].MIN_LEVEL = daliResponse;
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].ErrorValue = daliResponse;
                    }
                        Parameter.GearparameterRead[address, DALI_DataType.MIN_MIN_LEVEL] = true;
                    break;
                }
            }
            for(int i=0x00;i<3;i++)
            {
                WriteToDali(daliAddress, 0xA5, true, out daliResponse, out responseStatus);
                if (responseStatus ==DALI_Handle.RESPONSE_YES)
                {
                    // The low nibble is the fade rate and the high nibble the fade time, so 0x73
                    // gives rate 3 and time 7. Type 0x14 keeps the whole byte as FadeRate.
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].FADE_RATE = (byte)(daliResponse & 0x0F);
                        Parameter.daliParameter.daliECG[address].FADE_TIME = (byte)((daliResponse & 0xF0) >> 4);
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].FadeRate = daliResponse;
                    }
                    Parameter.GearparameterRead[address, DALI_DataType.FADE_TIME] = true;
                    Parameter.GearparameterRead[address, DALI_DataType.FADE_RATE] = true;
                    break;
                }
            }

            // 读取版本
            for (int i = 0x0000; i < 3; i++)
            {
                // Two frames without a reply set the page and the index, per their comments,
                // before the 0xC5 read from the gear. The first version byte comes from page 0x09
                // and the second from page 0x0A.
                WriteToDali(0xA3, 0x09, false, out daliResponse, out responseStatus);//DTR 页ID
                WriteToDali(0xC3, 0x00, false, out daliResponse, out responseStatus);//DTR 索引指针
                // The reply goes straight into version1, and a rejected reply is zeroed, so a
                // missing byte shows as 0 in the version text.
                WriteToDali(daliAddress, 0xC5, true, out version1, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, DALI_DataType.FIRMWARE_VERSION] = true;
                    break;
                }
            }

            for (int i = 0x0000; i < 3; i++)
            {
                WriteToDali(0xA3, 0x0A, false, out daliResponse, out responseStatus);//DTR 页ID
                WriteToDali(0xC3, 0x00, false, out daliResponse, out responseStatus);//DTR 索引指针
                WriteToDali(daliAddress, 0xC5, true, out firmwareVersion, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, DALI_DataType.FIRMWARE_VERSION] = true;
                    break;
                }
                else
                {
                    // For type 0x14, a missing second byte still counts as read and ends the
                    // retries. For other types the flag is cleared, undoing the mark set after the
                    // first byte.
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.GearparameterRead[address, DALI_DataType.FIRMWARE_VERSION] = false;
                    }
                    else
                    {
                        Parameter.GearparameterRead[address, DALI_DataType.FIRMWARE_VERSION] = true;
                        break;
                    }
                }
            }
            // The two bytes are joined with a dot, so 2 and 3 give "2.3"; ReadColor1 later parses
            // this text as a number.
            Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION = version1 + "." + firmwareVersion;

            // The extra readers depend on DEVICE_TYPE from the query above; other types get none.
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x06)
            {
                ReadLED(address);
            }
            else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x08)
            {
                ReadColor1(address);
            }
            else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0xFF)
            {
                ReadColor2(address);
            }

            ReadName(address);
           
        }

        /// <summary>
        /// Reads a stored device name from memory pages. A byte from page 0x02 must exceed 1 and a
        /// byte from page 0x00 index 2 must exceed 24. Page 0x04 then gives a length and its
        /// complement, which must add up to 255. The name is read two bytes per page (pages 6, 8,
        /// 10 and so on) and decoded as UTF-16, and ECG_Special.Name records whether a name was
        /// accepted.
        /// </summary>
        private void ReadName(int address)
        {
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            byte Length1 = 0x00;
            byte Length2 = 0x00;

            daliAddress = (byte)((address << 1) | 0x01);

            WriteToDali(0xA3, 0x02, false, out daliResponse, out responseStatus);//DTR 页ID
            WriteToDali(0xC3, 0x00, false, out daliResponse, out responseStatus);//DTR 索引指针
            WriteToDali(daliAddress, 0xC5, true, out daliResponse, out responseStatus);
            // A reply of 0 or 1 here sets Name false without reading further.
            if (daliResponse > (byte)1)
            {
                WriteToDali(0xA3, 0x00, false, out daliResponse, out responseStatus);//DTR 页ID
                WriteToDali(0xC3, 0x02, false, out daliResponse, out responseStatus);//DTR 索引指针
                WriteToDali(daliAddress, 0xC5, true, out daliResponse, out responseStatus);
                // The name path needs this byte to be above 24; otherwise Name is set false.
                if (daliResponse > 24)
                {
                    Parameter.daliParameter.ECG_Special[address].Name = true;
                    Length1 = 0x00;
                    Length2 = 0x00;
                    WriteToDali(0xA3, 0x04, false, out daliResponse, out responseStatus);//DTR 页ID
                    WriteToDali(0xC3, 0x02, false, out daliResponse, out responseStatus);//DTR 索引指针
                    // Length1 comes from 0xC5 and Length2 from the 0x9D read that follows it.
                    WriteToDali(daliAddress, 0xC5, true, out Length1, out responseStatus);
                    WriteToDali(daliAddress, 0x9D, true, out Length2, out responseStatus);
                    // The pair must add up to 255, for example 20 and 235; any other pair clears
                    // Name and keeps DEVICE_NAME as it was.
                    if ((Length1 + Length2) == 255)
                    {
                        string str_Name = "";
                        byte data1 = 0x00;
                        byte data2 = 0x00;
                        // Length1 counts bytes and each pass adds one UTF-16 character, so a
                        // length of 20 reads 10 pages.
                        for (int i = 0; i < Length1 / 2; i++)
                        {
                            WriteToDali(0xA3, (byte)(6 + i * 2), false, out daliResponse, out responseStatus);//DTR 页ID
                            WriteToDali(0xC3, 0x02, false, out daliResponse, out responseStatus);//DTR 索引指针
                            WriteToDali(daliAddress, 0xC5, true, out data1, out responseStatus);
                            WriteToDali(daliAddress, 0x9D, true, out data2, out responseStatus);

                            // The bytes are put in little-endian order for Encoding.Unicode, so
                            // data1 is the high byte: data1 0x00 with data2 0x41 gives "A".
                            byte[] Data = { data2, data1 };
                            str_Name += System.Text.Encoding.Unicode.GetString(Data);//返回编码前的字符串
                        }

                        Parameter.daliParameter.daliECG[address].DEVICE_NAME = str_Name;
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].Name = false;
                    }
                }
                else
                {
                    Parameter.daliParameter.ECG_Special[address].Name = false;
                }
            }
            else
            {
                Parameter.daliParameter.ECG_Special[address].Name = false;
            }
        }

        /// <summary>
        /// Sends (0xC1, 0x06) without a reply, then queries 0xEE. A YES reply of 0 or 1 is stored
        /// as Curve; anything else is ignored.
        /// </summary>
        private void ReadLED(int address)
        {
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            daliAddress = (byte)((address << 1) | 0x01);
            WriteToDali(0xC1, 0x06, false, out daliResponse, out responseStatus);//DTR 页ID
            WriteToDali(daliAddress, 0xEE, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse <= 1)
            {
                Parameter.daliParameter.ECG_Special[address].Curve = daliResponse;
            }
        }

        /// <summary>
        /// For gear of type 0x08 with firmware 2.2 or later, reads the power-on and system-failure
        /// colour values. Each block queries a level, sends four setup frames, then reads a 16-bit
        /// value with the low byte from 0x98 and the high byte from 0x9C, with 50 ms between
        /// frames. Any exception, such as version text that is not a number, is swallowed and
        /// leaves both values unchanged.
        /// </summary>
        private void ReadColor1(int address)
        {
            try
            {
                // InvariantCulture makes "2.3" parse with a dot on any locale; "2.3" passes this
                // test and "2.1" does not.
                if (Convert.ToDouble(Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION, System.Globalization.CultureInfo.InvariantCulture) >= 2.2)
                {
                    byte data1 = 0x00;
                    byte data2 = 0x00;
                    // The level query's reply is not used; only the frames that follow it matter
                    // for the value read below.
                    WriteToDali((byte)((address << 1) | 0x01), 0xA3, true, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xA3, 0xF0, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xA3, 0xE2, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    if (data2 == DALI_Handle.RESPONSE_YES)
                    {
                        int temp1 = data1;
                        int temp2;
                        WriteToDali((byte)((address << 1) | 0x01), 0x9C, true, out data1, out data2);
                        temp2 = data1;
                        // The high byte comes from 0x9C and the low byte from the earlier 0x98, so
                        // replies 0xF4 and 0x01 give 0x01F4 = 500.
                        int temp = temp2 << 8 | temp1;
                        // A zero value is skipped, so no division by zero happens and the read
                        // flag stays unset.
                        if (temp != 0x0000)
                        {
                            if (temp1 == 0xFF && temp2 == 0xFF)
                            {
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 65535;
                            }
                            else
                            {
                                // 1000000 / v, truncated to hundreds: v = 250 gives 4000, and v =
                                // 300 gives 3333, which becomes 3300. A value of 0xFFFF is kept as
                                // 65535 without conversion.
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 1000000 / temp / 100 * 100;
                            }
                            Parameter.GearparameterRead[address, DALI_DataType.POWER_ON_COLOR] = true;
                        }
                    }

                    WriteToDali((byte)((address << 1) | 0x01), 0xA4, true, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xA3, 0xF0, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xA3, 0xE2, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out data1, out data2);
                    System.Threading.Thread.Sleep(50);
                    if (data2 == DALI_Handle.RESPONSE_YES)
                    {
                        int temp1 = data1;
                        int temp2;
                        WriteToDali((byte)((address << 1) | 0x01), 0x9C, true, out data1, out data2);
                        temp2 = data1;
                        int temp = temp2 << 8 | temp1;
                        if (temp != 0x0000)
                        {
                            if (temp1 == 0xFF && temp2 == 0xFF)
                            {
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 65535;
                            }
                            else
                            {
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 1000000 / temp / 100 * 100;
                            }
                            Parameter.GearparameterRead[address, DALI_DataType.SYS_FAILURE_COLOR] = true;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same reads as ReadColor1 for gear of type 0xFF, but with no firmware check. Both setup
        /// pages are followed by 0xFA queries, and the value takes its high byte from the last 0xFA
        /// reply and its low byte from 0x98.
        /// </summary>
        private void ReadColor2(int address)
        {
            try
            {
                byte data1 = 0x00;
                byte data2 = 0x00;
                //开灯执行，以及指定亮度（色温）
                WriteToDali((byte)((address << 1) | 0x01), 0xA3, true, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xA3, 0xF0, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xC1, 0x08, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xA3, 0xE2, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xC1, 0x08, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali((byte)((address << 1) | 0x01), 0xFA, true, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                if (data2 == DALI_Handle.RESPONSE_YES)
                {
                    int temp1 = data1;
                    int temp2;
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out data1, out data2);
                    temp2 = data1;
                    // The byte order is reversed from ReadColor1: replies 0x01 then 0xF4 give
                    // 0x01F4 = 500, which converts to 2000.
                    int temp = temp1 << 8 | temp2;
                    if (temp != 0x0000)
                    {
                        if (temp1 == 0xFF && temp2 == 0xFF)
                        {
                            Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 65535;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 1000000 / temp / 100 * 100;
                        }
                        Parameter.GearparameterRead[address, DALI_DataType.POWER_ON_COLOR] = true;
                    }
                }
                //停电执行，以及指定亮度（色温）
                WriteToDali((byte)((address << 1) | 0x01), 0xA4, true, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xA3, 0xF0, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xC1, 0x08, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xA3, 0xE2, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali(0xC1, 0x08, false, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                WriteToDali((byte)((address << 1) | 0x01), 0xFA, true, out data1, out data2);
                System.Threading.Thread.Sleep(50);
                if (data2 == DALI_Handle.RESPONSE_YES)
                {
                    int temp1 = data1;
                    int temp2;
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out data1, out data2);
                    temp2 = data1;
                    int temp = temp1 << 8 | temp2;
                    if (temp != 0x0000)
                    {
                        if (temp1 == 0xFF && temp2 == 0xFF)
                        {
                            Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 65535;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 1000000 / temp / 100 * 100;
                        }
                        Parameter.GearparameterRead[address, DALI_DataType.SYS_FAILURE_COLOR] = true;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// For device type 0x04, stores four feature bytes as eight-character bit strings, so 0x05
        /// becomes "00000101". An unanswered byte leaves its string unchanged.
        /// </summary>
        private void getDimmerFeatures(int address)
        {
            byte data1 = 0x00;
            byte data2 = 0x00;

            WriteToDali((byte)((address << 1) | 0x01), 0xF0, true, out data1, out data2);//功能1寄存器
            if (data2 == DALI_Handle.RESPONSE_YES)
            {
                string str1 = Convert.ToString(data1, 2).PadLeft(8, '0');
                Parameter.daliParameter.ECG_Special[address].FEATURE1 = str1;
            }
            WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out data1, out data2);//功能2寄存器
            if (data2 == DALI_Handle.RESPONSE_YES)
            {
                string str1 = Convert.ToString(data1, 2).PadLeft(8, '0');
                Parameter.daliParameter.ECG_Special[address].FEATURE2 = str1;
            }
            WriteToDali((byte)((address << 1) | 0x01), 0x9C, true, out data1, out data2);//功能3寄存器
            if (data2 == DALI_Handle.RESPONSE_YES)
            {
                string str1 = Convert.ToString(data1, 2).PadLeft(8, '0');
                Parameter.daliParameter.ECG_Special[address].FEATURE3 = str1;
            }
            WriteToDali((byte)((address << 1) | 0x01), 0xEE, true, out data1, out data2);//功能4寄存器
            if (data2 == DALI_Handle.RESPONSE_YES)
            {
                string str1 = Convert.ToString(data1, 2).PadLeft(8, '0');
                Parameter.daliParameter.ECG_Special[address].FEATURE4 = str1;
            }
        }

        //读取照明装置所属组数据
        private void ReadGroup(int address)
        {
            // Reads the two group bitmaps of a gear: 0xC0 gives groups 0 to 7 and 0xC1 groups 8 to
            // 15. Each bit is passed to DaliClass.setGroup, and groupRead columns 0 and 1 record
            // which half was answered.
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            daliAddress = (byte)((address << 1) | 0x01);
            WriteToDali(daliAddress, 0xC0, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                int temp = daliResponse;
                string str = Convert.ToString(temp, 2);
                // Parsing the binary text as an int and formatting it with D8 pads it to eight
                // digits: 5 becomes "101", then 101, then "00000101". Character 7 − i is then
                // group i, so groups 0 and 2 are set.
                temp = int.Parse(str);
                string str1 = temp.ToString("D8");
                for (int i = 0; i < 8; i++)
                {
                    if (str1[7-i].ToString().Equals("1"))
                    {
                        DaliClass.setGroup(address, i, true);
                    }
                    else
                    {
                        DaliClass.setGroup(address, i, false);
                    }
                }
                Parameter.groupRead[address, 0] = true;
            }
            WriteToDali(daliAddress, 0xC1, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                int temp = daliResponse;
                string str = Convert.ToString(temp, 2);
                temp = int.Parse(str);
                string str1 = temp.ToString("D8");
                // Character 15 − i covers groups 8 to 15; for example, i = 8 reads the last
                // character.
                for (int i = 8; i < 16; i++)
                {
                    if (str1[15-i].ToString().Equals("1"))
                    {
                        DaliClass.setGroup(address, i, true);
                    }
                    else
                    {
                        DaliClass.setGroup(address, i, false);
                    }
                }
                Parameter.groupRead[address, 1] = true;
            }
        }

        //读取照明装置场景数据
        private void ReadScene(int address, int scene)
        {
            // Reads the level of one scene (0 to 15) with the query 0xB0 | scene, so scene 3 is
            // queried with 0xB3. A YES reply is stored through DaliClass.setScene and flagged;
            // anything else clears the flag.
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            daliAddress = (byte)((address << 1) | 0x01);
            byte sceneNum = (byte)((byte)scene | 0xB0);
            WriteToDali(daliAddress, sceneNum, true, out daliResponse, out responseStatus);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                // Both branches store the same number; 0xFF is passed as the int 0xFF.
                if (daliResponse == 0xFF)
                {
                    DaliClass.setScene(address, scene, (int)0xFF);
                }
                else
                {
                    DaliClass.setScene(address, scene, daliResponse);
                }
                Parameter.sceneRead[address, scene] = true;
            }
            else
            {
                Parameter.sceneRead[address, scene] = false;
            }
        }

        /// <summary>
        /// For gear of type 0x08, reads the colour value of one scene in up to three tries. It
        /// queries the scene level, sends two setup frames and a 0xFA query, then reads the low
        /// byte from 0x98 and the high byte from 0x9C. A value of 0xFFFF is kept, a non-zero v
        /// becomes 1000000 / v in hundreds, and 0 counts as unread and is retried.
        /// </summary>
        private void ReadScene_TC1(int address, int scene)
        {
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            daliAddress = (byte)((address << 1) | 0x01);
            byte sceneNum = (byte)((byte)scene | 0xB0);
            // Each try repeats the whole frame sequence; the loop stops at the first value that is
            // stored.
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(daliAddress, sceneNum, true, out daliResponse, out responseStatus);
                WriteToDali(0xA3, 0xE2, false, out daliResponse, out responseStatus);
                WriteToDali(0xC1, 0x08, false, out daliResponse, out responseStatus);
                WriteToDali(daliAddress, 0xFA, true, out daliResponse, out responseStatus);
                WriteToDali(daliAddress, 0x98, true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    byte temp1 = daliResponse;
                    WriteToDali(daliAddress, 0x9C, true, out daliResponse, out responseStatus);
                    byte temp2 = daliResponse;
                    int temp = temp2 << 8 | temp1;
                    if (temp == 0xFFFF)
                    {
                        DaliClass.setSceneColor_TC(address, scene, 0xFFFF);
                        Parameter.sceneCTRead[address, scene] = true;
                        break;
                    }
                    else if (temp != 0x0000)
                    {
                        DaliClass.setSceneColor_TC(address, scene, (1000000 / temp / 100 * 100));
                        Parameter.sceneCTRead[address, scene] = true;
                        break;
                    }
                    else
                    {
                        // A zero value clears the flag and the next try runs; after three zeros
                        // the flag stays false.
                        Parameter.sceneCTRead[address, scene] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Variant of ReadScene_TC1 for gear of type 0xFF. It uses two setup pages, each followed
        /// by a 0xFA query, takes the high byte from the last 0xFA reply and the low byte from
        /// 0x98, and uses the same retry and conversion.
        /// </summary>
        private void ReadScene_TC2(int address, int scene)
        {
            byte daliAddress;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;
            daliAddress = (byte)((address << 1) | 0x01);
            byte sceneNum = (byte)((byte)scene | 0xB0);
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(daliAddress, sceneNum, true, out daliResponse, out responseStatus);
                WriteToDali(0xA3, 0xF0, false, out daliResponse, out responseStatus);
                WriteToDali(0xC1, 0x08, false, out daliResponse, out responseStatus);
                WriteToDali(daliAddress, 0xFA, true, out daliResponse, out responseStatus);
                WriteToDali(0xA3, 0xE2, false, out daliResponse, out responseStatus);
                WriteToDali(0xC1, 0x08, false, out daliResponse, out responseStatus);
                WriteToDali(daliAddress, 0xFA, true, out daliResponse, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    byte temp1 = daliResponse;
                    WriteToDali(daliAddress, 0x98, true, out daliResponse, out responseStatus);
                    byte temp2 = daliResponse;
                    // High byte first: replies 0x01 then 0xF4 give 500, which is stored as 2000.
                    int temp = temp1 << 8 | temp2;
                    if (temp == 0xFFFF)
                    {
                        DaliClass.setSceneColor_TC(address, scene, 0xFFFF);
                        Parameter.sceneCTRead[address, scene] = true;
                        break;
                    }
                    else if (temp != 0x0000)
                    {
                        DaliClass.setSceneColor_TC(address, scene, (1000000 / temp / 100 * 100));
                        Parameter.sceneCTRead[address, scene] = true;
                        break;
                    }
                    else
                    {
                        Parameter.sceneCTRead[address, scene] = false;
                    }
                }
            }
        }
        #endregion

        //中断发送命令
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Cancel. If sensors were disabled, the next tick starts the re-enable pass unless it
            // is already running, and that pass ends in DISCOVERY_END. Otherwise the next tick
            // goes straight to DISCOVERY_END, which closes the form.
            if (sensorsDisabled)
            {
                if (discoveryState != discovery_state.DISCOVERY_ENABLESENSOR)
                {
                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                }
            }
            else
            {
                discoveryState = discovery_state.DISCOVERY_END;
            }
        }

        //发送数据
        private bool WriteToDali(byte daliAddress, byte daliCommand, bool responseExpected, out byte response, out byte responseStatus)
        {
            // Sends a two-byte frame (address, command) through ToDali.Write and logs the frame
            // and any reply in listBox1. When a reply is expected, a status other than YES or 0x03
            // zeroes both outputs and returns false. Status 0x03 is passed through: readers that
            // test for YES treat it as no answer, while DISCOVERY_READGEAR logs it as an error or
            // duplicate address.
            bool write_state = false;
            response = 0x00;
            responseStatus = 0x00;
            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
            listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
            write_state = ToDali.Write(daliAddress, daliCommand, responseExpected, out response, out responseStatus);
            if (write_state == true)//发送成功
            {
                if (responseExpected == true)
                {
                    listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                    if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 0x03)
                    {
                        response = 0x00;
                        responseStatus = 0x00;
                        write_state = false;
                    }
                }
            }
            else
            {
                listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                listBox1.Items.Add("    Receive Error:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                // A failed write always returns false; only a YES or 0x03 status keeps the reply
                // values.
                if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 0x03)
                {
                    response = 0x00;
                    responseStatus = 0x00;
                    write_state = false;
                }
            }
            return write_state;
        }

        //发送数据
        private bool WriteToDali(byte daliAddress, byte daliCommand1, byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
            // Same as the two-byte overload for frames of the form (address, byte 1, byte 2),
            // except that after a successful write, status 0x01 is also accepted along with YES
            // and 0x03.
            bool write_state = false;
            response = 0x00;
            responseStatus = 0x00;
            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
            listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
            write_state = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
            if (write_state == true)
            {
                if (responseExpected == true)
                {
                    listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                    if (responseStatus != 0x01 && responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 0x03)
                    {
                        response = 0x00;
                        responseStatus = 0x00;
                        write_state = false;
                    }
                }
            }
            else
            {
                listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                listBox1.Items.Add("    Receive Error:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 0x03)
                {
                    response = 0x00;
                    responseStatus = 0x00;
                    write_state = false;
                }
            }
            return write_state;
        }

        /// <summary>
        /// Runs one step of the scan. It first checks the link: when the TCP client is down and no
        /// HID device is found, the connection becomes virtual and the step becomes DISCOVERY_END.
        /// The timer is stopped during the step and restarted at the end unless the state is
        /// DISCOVERY_IDLE. Each step sets the Interval that waits before the next step.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!ToDali.clientTcp.Connected)
            {
                if (!ToDali.FindTheHid())
                {
                    Parameter.ConnectType = "Virtual";
                    this.discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            bool exitst = false;
            byte daliResponse = 0x00;
            byte responseStatus = 0x00;


            // Stopping the timer first keeps another tick from starting while this step is still
            // running, including while one of its dialogs is open.
            timer1.Enabled = false;
            // Overrides the designer's 336 on every tick. The phase values used below are 16, 80,
            // 144, 256, 288, 320, 352 and 432.
            progressBar1.Maximum = 432;
            switch (discoveryState)
            {
                case discovery_state.DISCOVERY_QUESTION:
                    if (Parameter.language.Equals("Chinese"))
                    {
                        // Yes means unaddressed gear will be given short addresses.
                        if (ShowMessage("是", "否", "是否为未编址灯具编址？", "提示信息") == true)
                        {
                            this.isAddress = true;
                        }
                        else
                        {
                            this.isAddress = false;
                        }
                    }
                    else
                    {
                        if (ShowMessage("Yes", "No", " whether to Install the unaddressed gears?", "Prompt information") == true)
                        {
                            this.isAddress = true;
                        }
                        else
                        {
                            this.isAddress = false;
                        }
                    }
                    discoveryState = discovery_state.DISCOVERY_QUESTION2;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_QUESTION2:
                    if (Parameter.language.Equals("Chinese"))
                    {
                        // Yes selects the full read (isAll true); No selects the quick read.
                        if (ShowMessage("全部读取", "快速读取", "读取模式选择\r\n    注意: 执行" + (Char)(34) + "全部读取" + (Char)(34) + "需时较长", "提示信息") == true)
                        {
                            isAll = true;
                        }
                        else
                        {
                            isAll = false;
                        }
                    }
                    else
                    {
                        if (ShowMessage("All Read", "Quick Read", "Reading Mode Selection\r\n    Notice: The execution of " + (Char)(34) + "All Read" + (Char)(34) + "may take serveral minutes", "Prompt information") == true)
                        {
                            isAll = true;
                        }
                        else
                        {
                            isAll = false;
                        }
                    }
                    discoveryState = discovery_state.DISCOVERY_QUESTION3;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_QUESTION3:
                    // The selection dialog supplies the gear addresses to read; cancelling it
                    // keeps the current list.
                    Form_Address3 form_Address3 = new Form_Address3();
                    if (form_Address3.ShowDialog() == DialogResult.OK)
                    {
                        AddressList = form_Address3.AddressList;
                    }
                    // With sensor checking on, the sensors are disabled first, and the disable
                    // pass then chooses between addressing and reading.
                    if (Parameter.CheckSensors)
                    {
                        discoveryState = discovery_state.DISCOVERY_DISABLESENSOR_START;
                    }
                    else
                    {
                        if (isAddress == true)
                        {
                            progressBar1.Value = 16;
                            discoveryState = discovery_state.DISCOVERY_START;
                        }
                        else
                        {
                            progressBar1.Value = 16;
                            discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                        }
                    }
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READGEAR_START:
                    // Clears all 64 gear entries before the list is walked; DISCOVERY_READGEAR
                    // then sets ADDRESS_ASSIGNED again for each gear that answers.
                    for (int i = 0; i < 64; i++)//初始化设备数据
                    {
                        DaliClass.resetECG(i);
                        DaliClass.resetECG_Special(i);
                    }
                    this.gear_num = 0;//读取电子控制装置个数为0
                    discoveryState = discovery_state.DISCOVERY_READGEAR;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READGEAR:
                    if (gear_num < AddressList.Count)//第一步 询问Short Address
                    {
                        // Gear address from the list, so 7 becomes 0x0F.
                        byte daliAddress = (byte)((AddressList[gear_num] << 1) | 0x01);
                        WriteToDali(daliAddress, 0x91, true, out daliResponse, out responseStatus);//先根据Query Short Address指定的地址进行判断
                        switch (responseStatus)
                        {
                            case DALI_Handle.RESPONSE_YES:
                                // A YES reply of 0xFF marks the gear as present at that address.
                                if (daliResponse == 0xFF)
                                {
                                    Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED = true;
                                    Parameter.daliParameter.daliECG[AddressList[gear_num]].SHORT_ADDRESS = (byte)AddressList[gear_num];
                                }
                                break;
                            // Status 0x03 also marks the address as used, and the address is
                            // logged as an error or duplicate.
                            case 0x03:
                                Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED = true;
                                if (Parameter.language.Equals("Chinese"))
                                {
                                    this.listBox1.Items.Add("收到错误消息或存在重复的受控驱动器地址[" + AddressList[gear_num].ToString() + "]。");
                                }
                                else
                                {
                                    this.listBox1.Items.Add("Error Message Received or Multiple Control Gear ADD[" + AddressList[gear_num].ToString() + "] Occured.");
                                }
                                this.listBox1.SelectedIndex = listBox1.Items.Count - 1;//定位到最后一位
                                break;
                        }
                    }

                    // In full-read mode, a present gear goes on to the parameter read without
                    // advancing gear_num; the scene states advance it later. Otherwise each tick
                    // adds one to gear_num and to the bar.
                    if (gear_num < 64)
                    {
                        if (isAll == true)
                        {
                            if (gear_num < AddressList.Count && Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED == true)//询问完后，gear_num指向的地址应为已应答
                            {
                                discoveryState = discovery_state.DISCOVERY_READGEAR_Parameter;
                            }
                            else
                            {
                                progressBar1.Value += 1;
                                gear_num++;
                                discoveryState = discovery_state.DISCOVERY_READGEAR;
                            }
                        }
                        else
                        {
                            progressBar1.Value += 1;
                            gear_num++;
                            discoveryState = discovery_state.DISCOVERY_READGEAR;
                        }
                    }
                    else
                    {
                        // After 64, the first checked panel kind follows, in the order MC, LCD86,
                        // Button86, LCD-Button86. With none checked, the bar jumps to 352 and the
                        // sensor read or the end follows.
                        if (Parameter.CheckMC == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READMC_START;
                        }
                        else if (Parameter.CheckLCD86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                        }
                        else if (Parameter.CheckButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                        }
                        else if (Parameter.CheckLcdButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                        }
                        else
                        {
                            progressBar1.Value = 352;
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                            }
                            else
                            {
                                this.discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                    }
                    // 100 ms between gear probes.
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READGEAR_Parameter:
                    if (gear_num < AddressList.Count && Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED == true)
                    {
                        ReadDevice(AddressList[gear_num]);//读取电子控制装置信息

                        // Dimmers (0x04) also get their feature bytes, and type 0x06 gets its
                        // curve byte.
                        if (Parameter.daliParameter.daliECG[AddressList[gear_num]].DEVICE_TYPE == 0x04)
                        {
                            getDimmerFeatures(AddressList[gear_num]);
                        }
                        else if (Parameter.daliParameter.daliECG[AddressList[gear_num]].DEVICE_TYPE == 0x06)
                        {
                            ReadLED(AddressList[gear_num]);
                        }
                       
                    }
                    discoveryState = discovery_state.DISCOVERY_READGEAR_Group;
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READGEAR_Group:
                    if (gear_num < AddressList.Count && Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED == true)
                    {
                        ReadGroup(AddressList[gear_num]);//读取分组信息
                    }
                    // Scene reading always starts at scene 0 for each gear.
                    this.gear_scene_num = 0;//读取场景信息的样本号为0
                    discoveryState = discovery_state.DISCOVERY_READGEAR_Scene;
                    timer1.Interval = 30;
                    break;
                case discovery_state.DISCOVERY_READGEAR_Scene:
                    if (gear_num < AddressList.Count)
                    {
                        if (Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED == true)
                        {
                            ReadScene(AddressList[gear_num], gear_scene_num);//读取场景信息
                            // Type 0x08 gear takes an extra tick per scene for its colour value,
                            // through DISCOVERY_READGEAR_Scene_CT, which then advances
                            // gear_scene_num.
                            if (Parameter.daliParameter.daliECG[AddressList[gear_num]].DEVICE_TYPE == 0x08)
                            {
                                discoveryState = discovery_state.DISCOVERY_READGEAR_Scene_CT;
                            }
                            else
                            {
                                // Scenes 0 to 15; after the 16th, the next gear is probed.
                                this.gear_scene_num++;
                                if (this.gear_scene_num < 16)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READGEAR_Scene;
                                }
                                else
                                {
                                    this.gear_num++;
                                    if (this.gear_num < 64)
                                    {
                                        discoveryState = discovery_state.DISCOVERY_READGEAR;
                                    }
                                    else
                                    {
                                        if (Parameter.CheckMC == true)
                                        {
                                            discoveryState = discovery_state.DISCOVERY_READMC_START;
                                        }
                                        else if (Parameter.CheckLCD86 == true)
                                        {
                                            discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                                        }
                                        else if (Parameter.CheckButton86 == true)
                                        {
                                            discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                                        }
                                        else if (Parameter.CheckLcdButton86 == true)
                                        {
                                            discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                                        }
                                        else
                                        {
                                            progressBar1.Value = 352;
                                            if (Parameter.CheckSensors)
                                            {
                                                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                                            }
                                            else
                                            {
                                                this.discoveryState = discovery_state.DISCOVERY_END;
                                            }                                          
                                        }                                    
                                    }                           
                                }
                            }
                        }
                        else
                        {
                            // A gear that did not answer skips its scenes, and the next list entry
                            // is probed.
                            gear_num++;
                            if (gear_num < 64)
                            {
                                discoveryState = discovery_state.DISCOVERY_READGEAR;
                            }
                            else
                            {
                                if (Parameter.CheckMC == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READMC_START;
                                }
                                else if (Parameter.CheckLCD86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                                }
                                else if (Parameter.CheckButton86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                                }
                                else if (Parameter.CheckLcdButton86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                                }
                                else
                                {
                                    progressBar1.Value = 352;
                                    if (Parameter.CheckSensors)
                                    {
                                        discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                                    }
                                    else
                                    {
                                        this.discoveryState = discovery_state.DISCOVERY_END;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Past the end of AddressList, gear_num keeps counting up to 64.
                        gear_num++;
                        if (gear_num < 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR;
                        }
                        else
                        {
                            if (Parameter.CheckMC == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READMC_START;
                            }
                            else if (Parameter.CheckLCD86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                            }
                            else if (Parameter.CheckButton86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                            }
                            else if (Parameter.CheckLcdButton86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                            }
                            else
                            {
                                progressBar1.Value = 352;
                                if (Parameter.CheckSensors)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                                }
                                else
                                {
                                    this.discoveryState = discovery_state.DISCOVERY_END;
                                }
                            }
                        }
                    }
                    timer1.Interval = 30;
                    break;
                // Reads the colour value for the scene just read, then advances with the same
                // logic as the scene step.
                case discovery_state.DISCOVERY_READGEAR_Scene_CT:
                    if (gear_num < AddressList.Count)
                    {
                        if (Parameter.daliParameter.daliECG[AddressList[gear_num]].ADDRESS_ASSIGNED == true)
                        {
                            if (Parameter.daliParameter.daliECG[AddressList[gear_num]].DEVICE_TYPE == 0x08)
                            {
                                ReadScene_TC1(AddressList[gear_num], gear_scene_num);//读取场景信息Scene_TC
                            }
                            else if (Parameter.daliParameter.daliECG[AddressList[gear_num]].DEVICE_TYPE == 0xFF)
                            {
                                ReadScene_TC2(AddressList[gear_num], gear_scene_num);//读取场景信息Scene_TC
                            }
                        }
                        this.gear_scene_num++;
                        if (this.gear_scene_num < 16)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR_Scene;
                        }
                        else
                        {
                            this.gear_num++;
                            if (this.gear_num < 64)
                            {
                                discoveryState = discovery_state.DISCOVERY_READGEAR;
                            }
                            else
                            {
                                if (Parameter.CheckMC == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READMC_START;
                                }
                                else if (Parameter.CheckLCD86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                                }
                                else if (Parameter.CheckButton86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                                }
                                else if (Parameter.CheckLcdButton86 == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                                }
                                else
                                {
                                    progressBar1.Value = 352;
                                    if (Parameter.CheckSensors)
                                    {
                                        discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                                    }
                                    else
                                    {
                                        this.discoveryState = discovery_state.DISCOVERY_END;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        gear_num++;
                        if (gear_num < 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR;
                        }
                        else
                        {
                            if (Parameter.CheckMC == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READMC_START;
                            }
                            else if (Parameter.CheckLCD86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                            }
                            else if (Parameter.CheckButton86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                            }
                            else if (Parameter.CheckLcdButton86 == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                            }
                            else
                            {
                                progressBar1.Value = 352;
                                if (Parameter.CheckSensors)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                                }
                                else
                                {
                                    this.discoveryState = discovery_state.DISCOVERY_END;
                                }
                            }
                        }
                    }
                    timer1.Interval = 30;
                    break;
                case discovery_state.DISCOVERY_READMC_START:
                    // Entries 1 to 112 are reset before the scan; index 0 is not used.
                    progressBar1.Value = 144;
                    for (int i = 1; i <= 112; i++)
                    {
                        DaliClass.resetMC(i);//初始化面板数据
                    }
                    this.mc_num = 1;//读取面板个数为1
                    discoveryState = discovery_state.DISCOVERY_READMC;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READMC:
                    // Presence probe: only a YES status with reply 0x01 counts as a device found
                    // at mc_num.
                    WriteToDali((byte)(this.mc_num), 0x24, (byte)(this.mc_num), true, out daliResponse, out responseStatus);
                    if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
                    {
                        Parameter.daliParameter.daliMC[mc_num].ADDRESS_ASSIGNED = true;//将面板位置的已读参数写入
                        // Type query (0x00, 0x06); a failed read leaves the type that resetMC set.
                        WriteToDali((byte)this.mc_num, 0x00, 0x06, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Parameter.daliParameter.daliMC[mc_num].DEVICE_TYPE = daliResponse;
                        }
                        if (Parameter.daliParameter.daliMC[mc_num].DEVICE_TYPE == DALI_DataType.MC_INPUT)
                        {
                            if (rename)
                            {
                                // Two-digit name from the address, so 7 gives "Button[07]" and 42
                                // gives "Button[42]".
                                Parameter.daliParameter.daliMC[mc_num].NAME = "Button[" + (this.mc_num / 10).ToString() + (this.mc_num % 10).ToString() + "]";
                            }
                            if (isAll == true)
                            {
                                // Reads at the ADDRESS stored on the entry rather than at mc_num.
                                ReadMC(Parameter.daliParameter.daliMC[this.mc_num].ADDRESS);
                            }
                        }
                        else if (Parameter.daliParameter.daliMC[mc_num].DEVICE_TYPE == DALI_DataType.MC_INPUT_ROTATE)
                        {
                            if (rename)
                            {
                                Parameter.daliParameter.daliMC[mc_num].NAME = "Rotate[" + (this.mc_num / 10).ToString() + (this.mc_num % 10).ToString() + "]";
                            }
                            if (isAll == true)
                            {
                                ReadRotate(Parameter.daliParameter.daliMC[this.mc_num].ADDRESS);
                            }
                        }
                        else if (mc_num >= 0x40)
                        {
                            // From 0x40 up, a device that is neither a button nor a rotate is
                            // taken as sensor mc_num − 0x40, so 0x45 is sensor 5. The entry is
                            // reset but its ENABLE flag is kept.
                            bool sensorenable = Parameter.daliParameter.daliSensor[mc_num - 0x40].ENABLE;
                            DaliClass.resetSensor(mc_num - 0x40);
                            Parameter.daliParameter.daliSensor[mc_num - 0x40].ENABLE = sensorenable;
                            // The sensor type decides the reader: open, close or the generic
                            // ReadSensor, and each runs only in full-read mode.
                            if (Parameter.CheckSensors)
                            {
                                int i = mc_num - 0x40;
                                Parameter.daliParameter.daliSensor[i].ADDRESS_ASSIGNED = true;
                                Parameter.daliParameter.daliSensor[i].ADDRESS = (byte)(mc_num);
                                WriteToDali((byte)this.mc_num, 0x00, 0x06, true, out daliResponse, out responseStatus);
                                if (responseStatus == DALI_Handle.RESPONSE_YES)
                                {
                                    Parameter.daliParameter.daliSensor[i].TYPE = daliResponse;
                                }
                                if (Parameter.daliParameter.daliSensor[i].TYPE == DALI_DataType.SENSOR_INPUT_OPEN)
                                {
                                    if (isAll == true)
                                    {
                                        ReadSensor_Open((byte)i);
                                    }
                                }
                                else if (Parameter.daliParameter.daliSensor[i].TYPE == DALI_DataType.SENSOR_INPUT_CLOSE)
                                {
                                    if (isAll == true)
                                    {
                                        ReadSensor_Close((byte)i);
                                    }
                                }
                                else
                                {
                                    if (isAll == true)
                                    {
                                        ReadSensor((byte)i);
                                    }
                                }
                            }
                        }
                    }
                    // One step per address, 112 in all, which takes the bar from 144 to 256.
                    progressBar1.Value++;
                    mc_num++;
                    if (mc_num <= 112)
                    {
                        discoveryState = discovery_state.DISCOVERY_READMC;
                    }
                    else
                    {
                        if (Parameter.CheckLCD86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD86_START;
                        }
                        else if (Parameter.CheckButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                        }
                        else if (Parameter.CheckLcdButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                        }
                        else
                        {
                            progressBar1.Value = 352;
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                            }
                            else
                            {
                                this.discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                    }
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READLCD86_START:
                    // Builds fresh LCD86 objects for addresses 144 to 175 in slots 1 to 32
                    // (address − 143).
                    progressBar1.Value = 256;
                    for (int i = 144; i < 176; i++)
                    {
                        Parameter.daliParameter.daliLCD86[i - 143] = new bradavan_LCD86_DataType.LCD86((byte)i);
                    }
                    this.lcd_num = 144;//读取面板个数为1
                    discoveryState = discovery_state.DISCOVERY_READLCD86;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READLCD86:
                    // Same presence probe as the MC scan; after it, the device type must equal
                    // DALI_DataType.LCD86.
                    WriteToDali((byte)(this.lcd_num), 0x24, (byte)(this.lcd_num), true, out daliResponse, out responseStatus);
                    if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
                    {
                        WriteToDali((byte)this.lcd_num, 0x00, 0x06, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == DALI_DataType.LCD86)
                        {
                            Parameter.daliParameter.daliLCD86[lcd_num - 143].addressAssigned = true;//将面板位置的已读参数写入

                            if (rename)
                            {
                                // Three-digit name from the address, so 150 gives "LCD86[150]".
                                Parameter.daliParameter.daliLCD86[lcd_num - 143].name = "LCD86[" + (this.lcd_num / 100).ToString() + (this.lcd_num / 10 % 10).ToString() + (this.lcd_num % 10).ToString() + "]";
                            }
                            if (isAll == true)
                            {
                                // 0x8F is 143, so this indexes the same slot as lcd_num − 143.
                                ReadLCD86(Parameter.daliParameter.daliLCD86[lcd_num - 0x8F].address);
                            }
                        }
                    }
                    progressBar1.Value++;
                    lcd_num++;
                    if (lcd_num < 176)
                    {
                        discoveryState = discovery_state.DISCOVERY_READLCD86;
                    }
                    else
                    {
                        if (Parameter.CheckButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READBUTTON86_START;
                        }
                        else if (Parameter.CheckLcdButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                        }
                        else
                        {
                            progressBar1.Value = 352;
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                            }
                            else
                            {
                                this.discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                    }
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READBUTTON86_START:
                    progressBar1.Value = 288;
                    for (int i = 176; i < 208; i++)
                    {
                        // Default BUTTON2 objects for addresses 176 to 207 in slots 1 to 32; a
                        // slot is replaced below once its real panel type is read.
                        Parameter.daliParameter.daliButton86[i - 175] = new bradavan_PanelButton86_DataType.PANEL_BUTTON86((byte)i, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2);
                    }
                    this.lcd_num = 176;//读取面板个数为1
                    discoveryState = discovery_state.DISCOVERY_READBUTTON86;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READBUTTON86:
                    WriteToDali((byte)(this.lcd_num), 0x24, (byte)(this.lcd_num), true, out daliResponse, out responseStatus);
                    if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
                    {
                        WriteToDali((byte)this.lcd_num, 0x00, 0x06, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == DALI_DataType.BUTTON86)
                        {
                            // The panel type is read with selector 0x00, index 0x08. The first
                            // PanelType entry whose Code matches decides the object; an unknown
                            // code leaves the panel unmarked and unread.
                            WriteToDali((byte)this.lcd_num, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003A 寄存器
                            WriteToDali((byte)this.lcd_num, 0x05, 0x08, true, out daliResponse, out responseStatus);
                            if (responseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                foreach (var panelTYPE in bradavan_PanelButton86_DataDeclaration.PanelType.Values.ToArray())
                                {
                                    if (panelTYPE.Code == daliResponse)
                                    {
                                        // A new object is built with the matching panel type
                                        // before it is marked and read.
                                        Parameter.daliParameter.daliButton86[lcd_num - 175] = new bradavan_PanelButton86_DataType.PANEL_BUTTON86((byte)this.lcd_num, panelTYPE.Type);
                                        Parameter.daliParameter.daliButton86[lcd_num - 175].AddressAssigned = true;
                                        if (rename)
                                        {
                                            Parameter.daliParameter.daliButton86[lcd_num - 175].Name = "Button86[" + (this.lcd_num / 100).ToString() + (this.lcd_num / 10 % 10).ToString() + (this.lcd_num % 10).ToString() + "]";
                                        }
                                        if (isAll == true)
                                        {
                                            ReadButton86(Parameter.daliParameter.daliButton86[lcd_num - 175].Address, false);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    progressBar1.Value++;
                    lcd_num++;
                    if (lcd_num < 208)
                    {
                        discoveryState = discovery_state.DISCOVERY_READBUTTON86;
                    }
                    else
                    {
                        if (Parameter.CheckLcdButton86 == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86_START;
                        }
                        else
                        {
                            progressBar1.Value = 352;
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                            }
                            else
                            {
                                this.discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                    }
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READLCD_BUTTON86_START:
                    progressBar1.Value = 320;
                    for (int i = 208; i < 240; i++)
                    {
                        // Same scheme for LCD-button panels at addresses 208 to 239, in slots
                        // address − 207.
                        Parameter.daliParameter.daliLcdButton86[i - 207] = new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86((byte)i, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2);
                    }
                    this.lcd_num = 208;//读取面板个数为1
                    discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READLCD_BUTTON86:
                    WriteToDali((byte)(this.lcd_num), 0x24, (byte)(this.lcd_num), true, out daliResponse, out responseStatus);
                    if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
                    {
                        WriteToDali((byte)this.lcd_num, 0x00, 0x06, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == DALI_DataType.LCD_BUTTON86)
                        {
                            WriteToDali((byte)this.lcd_num, 0x02, 0x00, false, out daliResponse, out responseStatus);//DTR为系统设置的 0x003A 寄存器
                            WriteToDali((byte)this.lcd_num, 0x05, 0x08, true, out daliResponse, out responseStatus);
                            if (responseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                foreach (var panelTYPE in bradavan_PanelButton86_DataDeclaration.PanelType.Values.ToArray())
                                {
                                    if (panelTYPE.Code == daliResponse)
                                    {
                                        Parameter.daliParameter.daliLcdButton86[lcd_num - 207] = new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86((byte)this.lcd_num, panelTYPE.Type);
                                        Parameter.daliParameter.daliLcdButton86[lcd_num - 207].AddressAssigned = true;
                                        if (rename)
                                        {
                                            Parameter.daliParameter.daliLcdButton86[lcd_num - 207].Name = "LCD-Button86[" + (this.lcd_num / 100).ToString() + (this.lcd_num / 10 % 10).ToString() + (this.lcd_num % 10).ToString() + "]";
                                        }
                                        if (isAll == true)
                                        {
                                            // Reads both the LCD pages and the button part of the
                                            // panel.
                                            ReadLcdButton86(Parameter.daliParameter.daliLcdButton86[lcd_num - 207].Address);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    progressBar1.Value++;
                    lcd_num++;
                    if (lcd_num < 240)
                    {
                        discoveryState = discovery_state.DISCOVERY_READLCD_BUTTON86;
                    }
                    else
                    {
                        progressBar1.Value = 352;
                        if (Parameter.CheckSensors)
                        {
                            discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                        }
                        else
                        {
                            this.discoveryState = discovery_state.DISCOVERY_END;
                        }
                    }
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_READSENSOR_START:
                    // Resets sensor entries 49 to 64, which are the ones this scan uses.
                    for (int i = 49; i <= 64; i++)
                    {
                        DaliClass.resetSensor(i);//初始化面板数据
                    }
                    this.sensor_num = 1;//读取传感器口个数为1
                    discoveryState = discovery_state.DISCOVERY_READSENSOR;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_READSENSOR:
                    // Sensor n (1 to 16) is probed at bus address n + 0x70 and stored at index n +
                    // 48, so n = 1 is 0x71 at index 49.
                    WriteToDali((byte)(this.sensor_num + 0x70), 0x24, (byte)(this.sensor_num + 0x70), true, out daliResponse, out responseStatus);
                    if (responseStatus == DALI_Handle.RESPONSE_YES && daliResponse == 0x01)
                    {
                        Parameter.daliParameter.daliSensor[this.sensor_num + 48].ADDRESS_ASSIGNED = true;//将面板位置的已读参数写入
                        Parameter.daliParameter.daliSensor[this.sensor_num + 48].ADDRESS = (byte)(this.sensor_num + 0x70);
                        WriteToDali((byte)(this.sensor_num + 0x70), 0x00, 0x06, true, out daliResponse, out responseStatus);
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Parameter.daliParameter.daliSensor[this.sensor_num + 48].TYPE = daliResponse;
                        }
                        // The readers below see every sensor disabled by the pass before, so the state
                        // found then is kept for the pass that enables them again.
                        bool sensorenable = Parameter.daliParameter.daliSensor[this.sensor_num + 48].ENABLE;
                        if (Parameter.daliParameter.daliSensor[this.sensor_num + 48].TYPE == DALI_DataType.SENSOR_INPUT_OPEN)
                        {
                            if (isAll == true)
                            {
                                ReadSensor_Open((byte)(sensor_num + 48));
                            }
                        }
                        else if (Parameter.daliParameter.daliSensor[this.sensor_num + 48].TYPE == DALI_DataType.SENSOR_INPUT_CLOSE)
                        {
                            if (isAll == true)
                            {
                                ReadSensor_Close((byte)(sensor_num + 48));
                            }
                        }
                        else
                        {
                            if (isAll == true)
                            {
                                ReadSensor((byte)(sensor_num + 48));
                            }
                        }
                        Parameter.daliParameter.daliSensor[this.sensor_num + 48].ENABLE = sensorenable;
                    }
                    progressBar1.Value++;
                    sensor_num++;
                    if (sensor_num <= 16)
                    {
                        discoveryState = discovery_state.DISCOVERY_READSENSOR;
                    }
                    else
                    {
                        // The sensor read is always followed by the re-enable pass, which then
                        // ends the scan.
                        discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                    }
                    timer1.Interval = 100;
                    break;
                case discovery_state.DISCOVERY_START://准备工作
                    WriteToDali(0xA1, 0x00, false, out daliResponse, out responseStatus);//初始化控制装置DALI_addressStatus
                    discoveryState = discovery_state.DISCOVERY_TERMINATE;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_TERMINATE:
                    WriteToDali(0xA5, 0xFF, false, out daliResponse, out responseStatus);//退出旧的Short Address
                    discoveryState = discovery_state.DISCOVERY_INITIALISE;
                    timer1.Interval = 60;//防止Short Address失效
                    break;


                case discovery_state.DISCOVERY_INITIALISE://初始化控制器，电子装置状态
                    // Any short address that answers 0xFF is marked as used, so the search below
                    // never hands it out.
                    for (uint i = 0; i < 64; i++)
                    {
                        exitst = WriteToDali((byte)(i * 2 + 1), 0x91, true, out daliResponse, out responseStatus);
                        if (daliResponse == 0xFF)
                        {
                            Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED = true;
                        }
                    }
                    // The next step increments this value to 0x10, which starts the search.
                    discoveryGroupAddress = 15;//判断设备的组状态
                    discoveryState = discovery_state.DISCOVERY_REMOVE_FROM_GROUP;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_REMOVE_FROM_GROUP:
                    // Only 0x10 does anything; since the counter starts at 15, the first tick in
                    // this state reaches it.
                    discoveryGroupAddress++;
                    switch (discoveryGroupAddress)
                    {
                        case 0x10:
                            // Bounds for a full search: Current 0 and New 0xFFFFFF, so the first
                            // compare is at the top of the range, with Upper 0x1000000 and Lower
                            // 0.
                            discoverySearchAddrCurrent = 0;
                            discoverySearchAddrNew = 0x00FFFFFF;
                            discoverySearchAddrUpper = 0x01000000;
                            discoverySearchAddrLower = 0;
                            // One frame (0xA7, 0x00) is sent without a reply before searching
                            // starts.
                            WriteToDali(0xA7, 0x00, false, out daliResponse, out responseStatus);
                            discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                            timer1.Interval = 10;
                            break;
                    }
                    break;
                // Example with one device that answers every candidate from 0x300000 up: 0x800000
                // answers, so the next candidate is 0x400000, which also answers, so the next is
                // 0x200000. That one is silent, so Lower becomes 0x200000 and the next is
                // 0x300000. 0x300000 answers, so the next is 0x280000, and the search continues
                // until Upper = Lower + 1 = 0x300000.
                case discovery_state.DISCOVERY_SEARCH_ADDR:
                    // Only one byte is sent per tick: the low byte (0xB5) if it differs from New,
                    // else the middle byte (0xB3), else the high byte (0xB1). A candidate
                    // therefore takes up to three ticks to load, and a compare runs only once all
                    // three bytes match.
                    if ((byte)(discoverySearchAddrCurrent) != (byte)(discoverySearchAddrNew))
                    {
                        discoverySearchAddrCurrent &= 0xFFFF00;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0xFF);
                        WriteToDali(0xB5, (byte)(discoverySearchAddrCurrent), false, out daliResponse, out responseStatus);
                        // Loading a new byte resets the count of silent compares.
                        Compare_num = 0;
                        timer1.Interval = 10;
                    }
                    else if ((byte)(discoverySearchAddrCurrent >> 8) != (byte)(discoverySearchAddrNew >> 8))
                    {
                        discoverySearchAddrCurrent &= 0xFF00FF;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0x00FF00);
                        WriteToDali(0xB3, (byte)((discoverySearchAddrCurrent >> 8)), false, out daliResponse, out responseStatus);
                        Compare_num = 0;
                        timer1.Interval = 10;
                    }
                    else if ((byte)(discoverySearchAddrCurrent >> 16) != (byte)(discoverySearchAddrNew >> 16))
                    {
                        discoverySearchAddrCurrent &= 0x00FFFF;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0xFF0000);
                        WriteToDali(0xB1, (byte)(discoverySearchAddrCurrent >> 16), false, out daliResponse, out responseStatus);
                        Compare_num = 0;
                        timer1.Interval = 10;
                    }
                    else
                    {
                        // Compare: WriteToDali returns true when any device replies with an
                        // accepted status.
                        exitst = WriteToDali(0xA9, 0x00, true, out daliResponse, out responseStatus);
                        // The first compare is at 0xFFFFFF. A reply means at least one device
                        // takes part, and the search starts at (0x1000000 − 0) / 2 = 0x800000. No
                        // reply ends addressing.
                        if (discoverySearchAddrCurrent == 0x00FFFFFF)
                        {
                            if (exitst == true)
                            {
                                discoverySearchAddrNew = (discoverySearchAddrUpper - discoverySearchAddrLower) / 2;
                                timer1.Interval = 15;
                            }
                            else
                            {
                                WriteToDali(0xA1, 0x00, false, out daliResponse, out responseStatus);
                                discoveryState = discovery_state.DISCOVERY_STOP;
                                timer1.Interval = 10;
                            }
                        }
                        else
                        {
                            if (exitst == true)
                            {
                                Compare_num = 0;
                                // A reply moves the upper bound down to this candidate.
                                discoverySearchAddrUpper = discoverySearchAddrCurrent;
                                // The device is found when Upper is one above Lower, or has
                                // dropped to 0; it then sits at Upper.
                                if (discoverySearchAddrUpper == discoverySearchAddrLower + 1 || discoverySearchAddrUpper == 0)
                                {
                                    int snum = 0;
                                    for (int i = 0; i < 64; i++)
                                    {
                                        if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED == true)
                                        {
                                            snum++;
                                        }
                                    }
                                    if (snum <= 64)
                                    {
                                        // Picks the lowest free short address. 255 means none is
                                        // free, and then nothing is programmed.
                                        byte new_ADDRESS = 255;
                                        for (int i = 0; i < 64; i++)
                                        {
                                            if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED == false)
                                            {
                                                new_ADDRESS = (byte)i;
                                                break;
                                            }
                                        }
                                        if (new_ADDRESS != 255)
                                        {
                                            // The programming frame carries (index << 1) + 1, so
                                            // index 3 gives 0x07. The entry is marked as used at
                                            // once, so the next device gets the next free index.
                                            WriteToDali(0xB7, (byte)((new_ADDRESS << 1) + 1), false, out daliResponse, out responseStatus);
                                            Parameter.daliParameter.daliECG[new_ADDRESS].NEW_ADDRESS_ASSIGNED = true;
                                            Parameter.daliParameter.daliECG[new_ADDRESS].ADDRESS_ASSIGNED = true;
                                        }
                                        discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS;
                                        timer1.Interval = 10;
                                    }
                                    else
                                    {
                                        WriteToDali(0xA1, 0x00, false, out daliResponse, out responseStatus);
                                        discoveryState = discovery_state.DISCOVERY_STOP;
                                        timer1.Interval = 10;
                                    }
                                }
                                else
                                {
                                    // The next candidate is halfway down: with Upper 0x400000 and
                                    // Lower 0x200000, it is 0x300000.
                                    discoverySearchAddrNew = discoverySearchAddrUpper - (discoverySearchAddrUpper - discoverySearchAddrLower) / 2;
                                    timer1.Interval = 15;
                                }
                            }
                            else
                            {
                                // No reply moves the lower bound up to this candidate. The next
                                // try is halfway up, or Upper itself when the two bounds are
                                // adjacent.
                                discoverySearchAddrLower = discoverySearchAddrCurrent;
                                if (discoverySearchAddrUpper == discoverySearchAddrLower + 1)
                                {
                                    discoverySearchAddrNew = discoverySearchAddrUpper;
                                }
                                else
                                {
                                    discoverySearchAddrNew = discoverySearchAddrLower + (discoverySearchAddrUpper - discoverySearchAddrLower) / 2;
                                }
                                // Counts silent compares. It rises past 1 only when the candidate
                                // does not change between compares, and past 20 the search stops.
                                Compare_num++;
                                if (Compare_num > 20)
                                {
                                    discoveryState = discovery_state.DISCOVERY_STOP;
                                    timer1.Interval = 10;
                                }
                                timer1.Interval = 15;
                            }
                        }
                    }
                    break;
                case discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS:
                    // Query 0xBB with a reply. The reply shifted right once is kept as dev_addr,
                    // so 0x07 gives 3; then (0xAB, 0x00) is sent and the next search begins. No
                    // reply ends addressing.
                    exitst = WriteToDali(0xBB, 0x00, true, out daliResponse, out responseStatus);
                    if (exitst == true)
                    {
                        dev_addr = (byte)(daliResponse >> 1);
                        WriteToDali(0xAB, 0x00, false, out daliResponse, out responseStatus);
                        discoveryState = discovery_state.DISCOVERY_GET_INFO;
                    }
                    else
                    {
                        WriteToDali(0xA1, 0x00, false, out daliResponse, out responseStatus);
                        discoveryState = discovery_state.DISCOVERY_STOP;
                    }
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_GET_INFO:
                    // Full-range bounds again, as in DISCOVERY_REMOVE_FROM_GROUP but without the
                    // 0xA7 frame. The bar moves one step for each programmed device.
                    discoverySearchAddrCurrent = 0;
                    discoverySearchAddrNew = 0x00FFFFFF;
                    discoverySearchAddrUpper = 0x01000000;
                    discoverySearchAddrLower = 0;
                    progressBar1.Value += 1;
                    discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                    timer1.Interval = 15;
                    break;
                case discovery_state.DISCOVERY_STOP:
                    // Sends (0xA1, 0x00) once more, sets the bar to 80 and continues with the gear
                    // read.
                    WriteToDali(0xA1, 0x00, false, out daliResponse, out responseStatus);
                    progressBar1.Value = 80;
                    discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                    timer1.Interval = 15;
                    break;
                case discovery_state.DISCOVERY_END:
                    // Close runs inside the tick. The state is then set to IDLE, so the check at
                    // the end of the handler leaves the timer off.
                    progressBar1.Value = 432;
                    this.Close();
                    Compare_num = 0;
                    this.discoveryState = discovery_state.DISCOVERY_IDLE;
                    break;


                case discovery_state.DISCOVERY_DISABLESENSOR_START:
                    // Sensor indexes 49 to 64 are reached at bus address index + 0x40, that is
                    // 0x71 to 0x80.
                    this.sensor_num = 49;
                    discoveryState = discovery_state.DISCOVERY_DISABLESENSOR;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_DISABLESENSOR:
                    WriteToDali((byte)(this.sensor_num + 0x40), 0x00, 0x88, true, out daliResponse, out responseStatus);//读取DTR为失能状态
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        // State 3 is enabled, as Form_Read reads it; a disabled sensor stays off.
                        Parameter.daliParameter.daliSensor[this.sensor_num].ENABLE = daliResponse == 0x03;
                    }
                    this.sensor_num++;
                    progressBar1.Value++;
                    if (sensor_num <= 64)
                    {
                        discoveryState = discovery_state.DISCOVERY_DISABLESENSOR;

                    }
                    else
                    {
                        // After every state has been recorded, three frames write 0x00 with 0x86
                        // as the second byte to addresses 0x83, 0x84 and 0x85. sensorsDisabled
                        // then makes Cancel run the re-enable pass.
                        WriteToDali(0x83, 0x86, 0x00, false, out daliResponse, out responseStatus);//失能寄存器为0x86
                        WriteToDali(0x84, 0x86, 0x00, false, out daliResponse, out responseStatus);
                        WriteToDali(0x85, 0x86, 0x00, false, out daliResponse, out responseStatus);
                        sensorsDisabled = true;
                        // Same branch as DISCOVERY_QUESTION3 takes without sensors: addressing
                        // first, or straight to reading.
                        if (isAddress == true)
                        {
                            discoveryState = discovery_state.DISCOVERY_START;
                        }
                        else
                        {
                            progressBar1.Value = 16;
                            discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                        }
                    }
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_ENABLESENSOR_START:
                    this.sensor_num = 49;
                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR;
                    timer1.Interval = 10;
                    break;
                case discovery_state.DISCOVERY_ENABLESENSOR:
                    // Only sensors recorded as enabled are touched. If such a sensor still
                    // answers, (0x86, 0x03) is written to it.
                    if (Parameter.daliParameter.daliSensor[this.sensor_num].ENABLE)
                    {
                        WriteToDali((byte)(this.sensor_num + 0x40), 0x00, 0x88, true, out daliResponse, out responseStatus);//读取DTR为失能状态
                        if (responseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            WriteToDali((byte)(this.sensor_num + 0x40), 0x86, 0x03, false, out daliResponse, out responseStatus);//0x86寄存器置为3,使能
                            Parameter.daliParameter.daliSensor[this.sensor_num].ENABLE = true;
                        }

                    }
                    this.sensor_num++;
                    progressBar1.Value++;
                    if (sensor_num <= 64)
                    {
                        discoveryState = discovery_state.DISCOVERY_ENABLESENSOR;

                    }
                    else
                    {
                        // Clearing the flag stops Cancel from starting this pass again.
                        sensorsDisabled = false;
                        this.discoveryState = discovery_state.DISCOVERY_END;
                    }
                    timer1.Interval = 10;
                    break;
            }
            // Every state except IDLE restarts the timer with the Interval set above.
            if (discoveryState != discovery_state.DISCOVERY_IDLE)
            {
                timer1.Enabled = true;
            }
        }

        //消息提示
        private bool ShowMessage(string button1, string button2, string Message, string title)
        {
            // Sets the captions on the static Form_MessageBox buttons, shows the message with Yes
            // and No, and returns true only when CYReturnButton is Yes.
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNo);
            if (Form_MessageBox.CYReturnButton == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// One-button variant; it always returns true.
        /// </summary>
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bordered panel holding a three-row table with the progress bar, the
        /// log list and a centred Cancel button. It also hooks up the Load event, the timer tick
        /// and the button click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Load));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.listBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 115);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.BackgroundStyle.Class = "";
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(3, 3);
            this.progressBar1.Maximum = 336;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(430, 19);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Text = "progressBarX1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.Controls.Add(this.buttonX1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 88);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(430, 24);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(153, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(123, 18);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "Cancel";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(3, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(430, 54);
            this.listBox1.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 117);
            this.panel1.TabIndex = 2;
            // 
            // Form_Load
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 117);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Load";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Load_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parameterless void delegate type declared inside the form.
        /// </summary>
        public delegate void MyMethod();
    }
}
