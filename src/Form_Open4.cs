/*
 * Copies saved DALI settings from the file-loaded parameter set onto the bus, either for sensors
 * or for PS slots, and logs each step in a small borderless window. The caller sets mode before
 * the form loads. Load then picks the entry state and starts timer1, and each Tick moves
 * discoveryState through a start state, a repeated write state and a stop state, closing the form
 * once the state is idle. For each entry a copy method (SaveSensor1 or SavePs1) first moves the
 * record from Parameter.daliParameter_File into Parameter.daliParameter. A write method
 * (SaveSensor, SaveISensor or SavePs) then reads that live record and sends it as many WriteToDali
 * frames, which is the only route to ToDali.Write here.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Top-most progress window whose work is driven only by timer1 ticks, so the message loop runs
    /// between steps and the log and Cancel button stay reachable between ticks.
    /// </summary>
    public class Form_Open4 : Form
    {
        /// <summary>
        /// Container that owns timer1, so Dispose releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set by the caller between construction and Show: 1 runs the sensor pass and 2 runs the
        /// PS pass. Any other value leaves timer1 off, so nothing is written and the window stays
        /// open until Cancel is pressed.
        /// </summary>
        public Int32 mode;
        /// <summary>
        /// Counter that persists across ticks. In the sensor pass it is the sensor index, running
        /// from 49 through 64. In the PS pass it only counts the ticks spent in the write state,
        /// from 0 until it reaches 16.
        /// </summary>
        Int32 number;

        /// <summary>
        /// Each pass enters at its START state, which only resets number, and stays in its WRITE
        /// state for several ticks. It then passes through STOP into IDLE, and IDLE is what makes
        /// the tick handler close the form.
        /// </summary>
        enum discovery_state //DALI 设备搜索状态
        {
            DISCOVERY_IDLE,
            DISCOVERY_START_PS,
            DISCOVERY_WRITE_PS,
            DISCOVERY_START_SENSOR,
            DISCOVERY_WRITE_SENSOR,
            DISCOVERY_STOP,
        }
        /// <summary>
        /// Current step of the pass. Load sets it, timer1_Tick advances it, and Cancel forces it to
        /// IDLE.
        /// </summary>
        discovery_state discoveryState;

        /// <summary>
        /// Builds the controls only; the pass starts in Load, which reads mode, so mode must be
        /// assigned before the form is shown.
        /// </summary>
        public Form_Open4()
        {
            InitializeComponent();
        }

        //窗口初始化
        private void Form_Load_Load(object sender, EventArgs e)
        {
            // Replaces the resource icon set in InitializeComponent with an icon file from the
            // files folder under the application's startup path.
            Icon myIcon = new Icon(Application.StartupPath + @"\files\icotupian.ico");
            this.Icon = myIcon;
            // Window caption comes from the shared application name rather than the designer
            // value.
            this.Text = Parameter.AppName;
            // Only the exact string "Chinese" switches the button caption; every other language
            // value gets the English text the designer already set.
            if (Parameter.language.Equals("Chinese"))
            {
                buttonX1.Text = "取消";
            }
            else
            {
                buttonX1.Text = "Cancel";
            }

            // Both passes start the same way: "Start" is logged, the entry state is chosen and the
            // first tick fires after 30 ms. The entry state only resets number, and later ticks
            // use 50 ms.
            if (mode == 1)
            {
                listBox1.Items.Add("Start");
                discoveryState = discovery_state.DISCOVERY_START_SENSOR;
                // A short first interval lets the form finish showing before the first tick runs.
                timer1.Interval = 30;
                timer1.Enabled = true;
            }
            else if (mode == 2)
            {
                listBox1.Items.Add("Start");
                discoveryState = discovery_state.DISCOVERY_START_PS;
                timer1.Interval = 30;
                timer1.Enabled = true;
            }
        }

        //取消
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // IDLE is set as well as the timer being stopped, so no later step of the pass has a
            // state to resume from once the window closes.
            discoveryState = discovery_state.DISCOVERY_IDLE;
            timer1.Interval = 30;
            timer1.Enabled = false;
            // Closing here skips the STOP state, so "Stop" is not logged for a cancelled pass.
            this.Close();
        }
        //向DALI写数据
        bool WriteToDali(byte daliAddress, byte daliCommand1, byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
            // WriteToDali sends one frame of an address and two command bytes through
            // ToDali.Write, then logs it as hex; for example, address 0x71 with 0x02 and 0x08
            // appears as "Send:71,02,08". When a reply is expected, the status is logged too. Only
            // the values 1, 3 and DALI_Handle.RESPONSE_YES count as success; any other status
            // clears response and responseStatus and turns the result false. Every caller here
            // passes false for the reply flag and ignores the return value, so a failed frame
            // appears only in the log and the sequence goes on.
            Boolean daliStatus = false;

            response = 0;
            responseStatus = 0;

            // The result of the transport call decides between the send log and the "Connect
            // Error" line.
            daliStatus = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);

            if (daliStatus)
            {
                listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
                // Selecting the last item scrolls the list so the newest line stays in view during
                // long runs.
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
                if (responseExpected)
                {
                    // The reply is logged as status first, then data, both as two hex digits.
                    listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                    if (responseStatus != 1 && responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                    {
                        response = 0;
                        responseStatus = 0;
                        daliStatus = false;
                    }
                }

            }
            else
            {
                // On a transport failure, the out values are whatever ToDali.Write produced, and
                // the method returns false.
                listBox1.Items.Add("Connect Error");
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
            }

            return daliStatus;
        }

        /// <summary>
        /// Stops the timer first, so the next interval counts from the end of this tick's bus
        /// traffic, which can run to hundreds of frames. The handler then makes one state step.
        /// Afterwards it rearms the timer, or closes the form if the state is IDLE.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            switch (discoveryState)
            {
                case discovery_state.DISCOVERY_START_PS:
                    // PS pass entry only resets the counter; writing begins on the next tick, 50
                    // ms later.
                    number = 0;
                    discoveryState = discovery_state.DISCOVERY_WRITE_PS;
                    timer1.Interval = 50;
                    break;
                case discovery_state.DISCOVERY_WRITE_PS:
                    // One tick in this state goes through all 16 PS slots. Each slot is copied
                    // from the file record, and only slots whose copied Mode is 1, 2 or 3 are
                    // sent. Because number rises by one per tick and the state ends at 16, this
                    // walk runs on 16 ticks in a row (number 0 to 15) before STOP.
                    for (int i = 0; i < 16; i++)
                    {
                        SavePs1(i);
                        // Mode is tested after SavePs1, so the test uses the value just copied
                        // from the file record.
                        if (Parameter.daliParameter.daliPs[i].Mode == 1 || Parameter.daliParameter.daliPs[i].Mode == 2 || Parameter.daliParameter.daliPs[i].Mode == 3)
                        {
                            SavePs((byte)i);
                        }
                    }
                    // Counts ticks, not slots: the slot index in the loop above is i, not number.
                    number++;
                    if (number < 16)
                    {
                        discoveryState = discovery_state.DISCOVERY_WRITE_PS;
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_STOP;
                    }
                    // Each write tick is followed by a 50 ms pause before the next one.
                    timer1.Interval = 50;
                    break;
                case discovery_state.DISCOVERY_START_SENSOR:
                    // The sensor pass covers indices 49 to 64 inclusive, 16 sensors, one per tick.
                    number = 49;
                    discoveryState = discovery_state.DISCOVERY_WRITE_SENSOR;
                    timer1.Interval = 50;
                    break;
                case discovery_state.DISCOVERY_WRITE_SENSOR:
                    // A sensor is written only if both the live and the file record have an
                    // assigned address and the same TYPE; otherwise the index is skipped with no
                    // frames sent. The copy runs before the bus writes because SaveSensor and
                    // SaveISensor read ENABLE, ENABLE1, ENABLE2, MASK1, MASK2 and LOOP directly
                    // from Parameter.daliParameter.
                    if (Parameter.daliParameter.daliSensor[number].ADDRESS_ASSIGNED && Parameter.daliParameter_File.daliSensor[number].ADDRESS_ASSIGNED && Parameter.daliParameter.daliSensor[number].TYPE == Parameter.daliParameter_File.daliSensor[number].TYPE)
                    {
                        SaveSensor1(number);
                        // TYPE 0x83 uses SaveSensor's 16-scene layout; any other TYPE that passed
                        // the check uses SaveISensor's 8-scene loop layout.
                        if (Parameter.daliParameter.daliSensor[number].TYPE == 0x83)
                        {
                            SaveSensor((byte)number);
                        }
                        else
                        {
                            SaveISensor((byte)number);
                        }
                    }
                    // After sensor 64 the counter becomes 65, which fails the bound below and
                    // moves the pass to STOP.
                    number++;
                    if (number <= 64)
                    {
                        discoveryState = discovery_state.DISCOVERY_WRITE_SENSOR;
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_STOP;
                    }
                    timer1.Interval = 50;
                    break;
                case discovery_state.DISCOVERY_STOP:
                    // "Stop" is logged and the state goes idle in the same tick, so the check
                    // below closes the form at once.
                    listBox1.Items.Add("Stop");
                    discoveryState = discovery_state.DISCOVERY_IDLE;
                    timer1.Interval = 50;
                    break;
                case discovery_state.DISCOVERY_IDLE:
                    break;
                default:
                    break;
            }

            // IDLE is the only state that closes the form. Every other state, including a value
            // that reaches default, rearms the timer, which restarts a full interval.
            if (discoveryState != discovery_state.DISCOVERY_IDLE)
            {
                timer1.Enabled = true;
            }
            else
            {
                this.Close();
            }
        }

        //保存数据的时候故意将"调光"变成"开关"，然后再将Sensor初始化，
        //重新设置Sensor之后，便可以将Sensor的配置设置成开关或者调光模式（开关模式用以调节Sensor的配置），
        //但是DALI总线上的配置会变回"调光"，因此可以很方便的利用"开关"——"调光"——"开关"调节所有的Sensor，
        //而忽略上次保存的模式。
        private void SaveSensor(Byte address)
        {
            // SaveSensor writes one TYPE 0x83 sensor at bus address index+0x40. First an operating
            // value is sent with command 0x86. Next come the two enable bytes and the two mask
            // bytes. Then scenes 0-7 and 8-15 each get a scene-target value, and only enabled,
            // unmasked scenes also get a target, three commands and two times. Each setting is a
            // run of three frames to the same address: 0x02 with a per-setting selector, 0x03 with
            // the scene index, and 0x04 with the data.
            Int32 i;

            // Flags entries 1 to 16 of this sensor's row in Parameter.SensorparameterRead before
            // any frame is sent; entry 0 is left unchanged.
            for (i = 1; i < 17; i++)
            {
                Parameter.SensorparameterRead[address, i] = true;
            }

            // For the indices the tick passes, 49 to 64, the bus address runs from 113 (0x71) to
            // 128 (0x80), all of which fit in a byte.
            Byte SensorInstanceNumber = (Byte)(address + 0x40);
            // response and responseStatus only receive WriteToDali's outputs; nothing below reads
            // them.
            Byte response = 0;
            Byte responseStatus = 0;
            //Dt4 type为3，opereting Mode为0（暂时先设成0让Sensor的场景都清空，最后再设成needed mode），
            if (Parameter.daliParameter.daliSensor[address].ENABLE)
                WriteToDali(SensorInstanceNumber, 0x86, 3, false, out response, out responseStatus);
            else
                WriteToDali(SensorInstanceNumber, 0x86, 0, false, out response, out responseStatus);
            //Dtr0 goup high bits = 0
            WriteToDali(SensorInstanceNumber, 0x02, 0x06, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x03, 0x00, false, out response, out responseStatus);
            // ENABLE1 goes with selector 6 and index 0, and ENABLE2 with the same selector and
            // index 1. The masks use selector 7 in the same way. These four bytes also decide
            // below which scenes get their full settings.
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].ENABLE1, false, out response, out responseStatus);
            //Dtr0 goup high bits = 1
            WriteToDali(SensorInstanceNumber, 0x02, 0x06, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x03, 0x01, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].ENABLE2, false, out response, out responseStatus);
            //Dtr0 mask high bits = 0
            WriteToDali(SensorInstanceNumber, 0x02, 0x07, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x03, 0x00, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].MASK1, false, out response, out responseStatus);
            //Dtr0 mask high bits = 1
            WriteToDali(SensorInstanceNumber, 0x02, 0x07, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x03, 0x01, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].MASK2, false, out response, out responseStatus);
            //将二进制转换成字符串类型
            string Str_Enable1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string Str_Enable2 = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE2, 2).PadLeft(8, '0');
            string Str_MASK1 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            string Str_MASK2 = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK2, 2).PadLeft(8, '0');
            //定义变量
            Int32[] TARGET;
            Int32[] COMMMAND;
            Byte[] DAP;
            Int32[] DT;
            //设置场景0-场景7的target，command和dt
            for (i = 0; i <= 7; i++)
            {
                // Data starts at 0xFF, which is also what is sent when the scene-target kind is 0
                // or outside 0 to 2.
                Byte Data = 0xFF;

                //savedata the scene campare with the address of dali system
                Int32[] SENSOR_SCENE_TARGET = DaliClass.getSensor_scene_target(i, address);

                // Element 0 picks the encoding and element 1 is the number n: kind 1 gives n*2+129
                // and kind 2 gives n*2+1, so n = 3 yields 135 (0x87) or 7. The byte cast keeps
                // only the low eight bits, so kind 1 wraps for n above 63 and kind 2 for n above
                // 127.
                if (SENSOR_SCENE_TARGET[0] == 0)
                { Data = 0xFF; }
                else if (SENSOR_SCENE_TARGET[0] == 1)
                {
                    Data = (Byte)(SENSOR_SCENE_TARGET[1] * 2 + 129);
                }
                else if (SENSOR_SCENE_TARGET[0] == 2)
                {
                    Data = (Byte)(SENSOR_SCENE_TARGET[1] * 2 + 1);
                }
                // The scene-target value is sent for each of the eight scenes, whether or not the
                // scene is enabled, using selector 8 with index i.
                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x08), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x04, Data, false, out response, out responseStatus);

                // A scene gets its full settings only when its ENABLE1 bit is 1 and its MASK1 bit
                // is 0. For example, ENABLE1 0x05 with MASK1 0x04 leaves only scene 0.
                Char A = Str_Enable1[7 - i];
                if (A.ToString().Equals("1"))
                {
                    Char B = Str_MASK1[7 - i];
                    if (B.ToString().Equals("0"))
                    {
                        // The code below indexes COMMMAND at 0 to 2, DT at 0 to 1 and DAP at 0 to
                        // 2, so the getters must return arrays at least that long or the pass
                        // throws in the middle of a sensor.
                        TARGET = DaliClass.getSensor_target(i, address);
                        COMMMAND = DaliClass.getSensor_command(i, address);
                        DT = DaliClass.getSensor_time(i, address);
                        DAP = DaliClass.getSensor_DAP(i, address);

                        // The values just fetched, including the scene target, are handed back to
                        // the matching setters before any of them are sent.
                        DaliClass.setSensor_scene_target(i, address, SENSOR_SCENE_TARGET);
                        DaliClass.setSensor_target(i, address, TARGET);
                        DaliClass.setSensor_command(i, address, COMMMAND);
                        DaliClass.setSensor_time(i, address, DT);
                        DaliClass.setSensor_DAP(i, address, DAP);

                        // Data is reset so a target kind outside 0 to 2 sends 0xFF. The low bit
                        // follows COMMMAND[0]. When it is 1, the even value is used (0xFE, n*2+128
                        // or n*2); otherwise the odd value is used (0xFF, n*2+129 or n*2+1). For
                        // example, kind 1 with n = 5 gives 138 or 139.
                        Data = 0xFF;
                        if (TARGET[0] == 0)
                        {
                            if (COMMMAND[0] == 1)
                                Data = 0xFE;
                            else
                                Data = 0xFF;
                        }
                        else if (TARGET[0] == 1)
                        {
                            if (COMMMAND[0] == 1)
                                Data = (Byte)(TARGET[1] * 2 + 128);
                            else
                                Data = (Byte)(TARGET[1] * 2 + 129);
                        }
                        else if (TARGET[0] == 2)
                        {
                            if (COMMMAND[0] == 1)
                                Data = (Byte)(TARGET[1] * 2);
                            else
                                Data = (Byte)(TARGET[1] * 2 + 1);
                        }
                        // Selector 0 takes the target. The three commands use selectors 1, 3 and
                        // 5, and the two times use 2 and 4, all with index i.
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x00), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Data, false, out response, out responseStatus);
                        // A command of exactly 1 sends the matching raw DAP byte. Any other
                        // command is passed through Output.CheckSensorCommand and its result is
                        // sent. The second and third commands follow the same rule with DAP[1] and
                        // DAP[2].
                        if (COMMMAND[0] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x01), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[0], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x01), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[0]), false, out response, out responseStatus);
                        }
                        // Second command, selector 3.
                        if (COMMMAND[1] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x03), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[1], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x03), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[1]), false, out response, out responseStatus);
                        }
                        // Third command, selector 5; SaveSensor is the only writer here that sends
                        // a third command.
                        if (COMMMAND[2] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x05), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[2], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x05), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[2]), false, out response, out responseStatus);
                        }

                        // Both times go through Output.CheckSensorTime and are sent after the
                        // commands, DT[0] with selector 2 and DT[1] with selector 4.
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x02), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorTime(DT[0]), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x04), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorTime(DT[1]), false, out response, out responseStatus);
                    }
                }
            }
            //设置场景8-场景15的target，command和dt
            for (Int32 j = 0; j <= 7; j++)
            {
                // The second half mirrors the first for scenes 8 to 15. Getters and setters take
                // j+8, index frames carry 0x08+j, and the enable and mask tests use ENABLE2 and
                // MASK2. For example, j = 0 handles scene 8, index 0x08 and bit 0 of ENABLE2.
                Byte Data1 = 0xFF;

                //savedata the scene campare with the address of dali system
                Int32[] SENSOR_SCENE_TARGET1;
                // Scene numbers 8 to 15 go to the getters, while the bit tests below still use j.
                SENSOR_SCENE_TARGET1 = DaliClass.getSensor_scene_target(j + 8, address);


                // Same scene-target encoding as the first half, with the same wrapping above n =
                // 63 for kind 1.
                if (SENSOR_SCENE_TARGET1[0] == 0)
                { Data1 = 0xFF; }
                else if (SENSOR_SCENE_TARGET1[0] == 1)
                {
                    Data1 = (Byte)(SENSOR_SCENE_TARGET1[1] * 2 + 129);
                }
                else if (SENSOR_SCENE_TARGET1[0] == 2)
                {
                    Data1 = (Byte)(SENSOR_SCENE_TARGET1[1] * 2 + 1);
                }
                // Selector 8 again; only the index moves up by 8, which separates these scenes
                // from scenes 0-7.
                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x08), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x04, Data1, false, out response, out responseStatus);


                // Character 7-j of the ENABLE2 string is bit j, so ENABLE2 = 0x80 enables only
                // scene 15.
                Char C = Str_Enable2[7 - j];
                if (C.ToString().Equals("1"))
                {
                    Char D = Str_MASK2[7 - j];
                    if (D.ToString().Equals("0"))
                    {
                        // Same array-length requirements as the first half: three commands, two
                        // times, three DAP bytes.
                        TARGET = DaliClass.getSensor_target(j + 8, address);
                        COMMMAND = DaliClass.getSensor_command(j + 8, address);
                        DT = DaliClass.getSensor_time(j + 8, address);
                        DAP = DaliClass.getSensor_DAP(j + 8, address);

                        // Fetched arrays are handed back to the setters under scene j+8, as in the
                        // first half.
                        DaliClass.setSensor_scene_target(j + 8, address, SENSOR_SCENE_TARGET1);
                        DaliClass.setSensor_target(j + 8, address, TARGET);
                        DaliClass.setSensor_command(j + 8, address, COMMMAND);
                        DaliClass.setSensor_time(j + 8, address, DT);
                        DaliClass.setSensor_DAP(j + 8, address, DAP);

                        // Same even/odd target rule as scenes 0-7, driven by COMMMAND[0].
                        Data1 = 0xFF;
                        if (TARGET[0] == 0)
                        {
                            if (COMMMAND[0] == 1)
                                Data1 = 0xFE;
                            else
                                Data1 = 0xFF;
                        }
                        else if (TARGET[0] == 1)
                        {
                            if (COMMMAND[0] == 1)
                                Data1 = (Byte)(TARGET[1] * 2 + 128);
                            else
                                Data1 = (Byte)(TARGET[1] * 2 + 129);
                        }
                        else if (TARGET[0] == 2)
                        {
                            if (COMMMAND[0] == 1)
                                Data1 = (Byte)(TARGET[1] * 2);
                            else
                                Data1 = (Byte)(TARGET[1] * 2 + 1);
                        }
                        // Selectors 0, 1, 3, 5, 2 and 4 match the first half; only the index
                        // differs.
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x00), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Data1, false, out response, out responseStatus);
                        // Command rule as in the first half: 1 sends DAP[0], anything else goes
                        // through Output.CheckSensorCommand.
                        if (COMMMAND[0] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x01), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[0], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x01), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[0]), false, out response, out responseStatus);
                        }
                        if (COMMMAND[1] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x03), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[1], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x03), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[1]), false, out response, out responseStatus);
                        }
                        if (COMMMAND[2] == 1)
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x05), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, DAP[2], false, out response, out responseStatus);
                        }
                        else
                        {
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x05), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND[2]), false, out response, out responseStatus);
                        }

                        // Times for scenes 8 to 15 also go through Output.CheckSensorTime.
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x02), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorTime(DT[0]), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x04), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x08 + j), false, out response, out responseStatus);
                        WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorTime(DT[1]), false, out response, out responseStatus);
                    }
                }
            }
        }

        //保存数据的时候故意将"调光"变成"开关"，然后再将Sensor初始化，重新设置Sensor之后，便可以将Sensor的配置设置成开关或者调光模式（开关模式用以调节Sensor的配置），
        //但是DALI总线上的配置会变回"调光"，因此可以很方便的利用"开关"——"调光"——"开关"调节所有的Sensor，而忽略上次保存的模式。
        private void SaveISensor(Byte address)
        {

            // SaveISensor writes a sensor of any TYPE other than 0x83 at bus address index+0x40,
            // using eight scenes and loop settings. It sends the operating values with 0x86, the
            // loop choice, ENABLE1 and MASK1, then a scene target for each scene. Enabled,
            // unmasked scenes also get either the LOOP set (target, LMIN and LMAX, two commands,
            // SENSITIVITY_T, and possibly SENSITIVITY_LUX) or the non-loop set (target, LUX and
            // DEVIATION, two commands, SENSITIVITY). ENABLE2 and MASK2 are not read here.
            Int32 i;

            // Same read flags as SaveSensor: entries 1 to 16 of the row, entry 0 untouched.
            for (i = 1; i < 17; i++)
            {
                Parameter.SensorparameterRead[address, i] = true;
            }

            // Same 0x40 offset as SaveSensor; indices 49 to 64 map to 0x71 to 0x80.
            Byte SensorInstanceNumber = (Byte)(address + 0x40);
            Byte response = 0;
            Byte responseStatus = 0;

            //Dt4 type为3，opereting Mode为0（暂时先设成0让Sensor的场景都清空，最后再设成needed mode），
            if (Parameter.daliParameter.daliSensor[address].ENABLE)
                WriteToDali(SensorInstanceNumber, 0x86, 3, false, out response, out responseStatus);
            else
                WriteToDali(SensorInstanceNumber, 0x86, 0, false, out response, out responseStatus);
            //operating mode为intelligent switch and dimming actuator（0x00）
            if (Parameter.daliParameter.daliSensor[address].ENABLE)
                WriteToDali(SensorInstanceNumber, 0x86, 0, false, out response, out responseStatus);


            // By this point an enabled sensor has been sent 3 and then 0 with 0x86, and it gets 3
            // again after all scene frames; a disabled sensor gets only the single 0.
            WriteToDali(SensorInstanceNumber, 0x02, 0x11, false, out response, out responseStatus);  //absolute loop select
            WriteToDali(SensorInstanceNumber, 0x03, 0x00, false, out response, out responseStatus);
            // LOOP true is sent as 1 and false as 2; the same flag later picks which parameter set
            // each scene gets.
            if (Parameter.daliParameter.daliSensor[address].LOOP)
                WriteToDali(SensorInstanceNumber, 0x04, 0x01, false, out response, out responseStatus);
            else
                WriteToDali(SensorInstanceNumber, 0x04, 0x02, false, out response, out responseStatus);
            // Only the first enable byte is written, with selector 0x10 and index 0.
            WriteToDali(SensorInstanceNumber, 0x02, 0x10, false, out response, out responseStatus);  //define loop enable
            WriteToDali(SensorInstanceNumber, 0x03, 0x00, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].ENABLE1, false, out response, out responseStatus);
            // Only the first mask byte is written, with selector 0x13 and index 0.
            WriteToDali(SensorInstanceNumber, 0x02, 0x13, false, out response, out responseStatus);  //define loop mask
            WriteToDali(SensorInstanceNumber, 0x03, 0x00, false, out response, out responseStatus);
            WriteToDali(SensorInstanceNumber, 0x04, Parameter.daliParameter.daliSensor[address].MASK1, false, out response, out responseStatus);

            // Bit strings are built as in SaveSensor; for example, MASK1 0x80 gives "10000000",
            // which masks only scene 7.
            string Str_Enable = Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string Str_MASK = Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');

            for (i = 0; i <= 7; i++)
            {
                Byte Data = 0xFF;

                //savedata the scene campare with the address of dali system
                Int32[] SENSOR_SCENE_TARGET = DaliClass.getSensor_scene_target(i, address);

                // Same scene-target encoding as SaveSensor, but sent with selector 0x14 instead of
                // 8.
                if (SENSOR_SCENE_TARGET[0] == 0)
                { Data = 0xFF; }
                else if (SENSOR_SCENE_TARGET[0] == 1)
                {
                    Data = (Byte)(SENSOR_SCENE_TARGET[1] * 2 + 129);
                }
                else if (SENSOR_SCENE_TARGET[0] == 2)
                {
                    Data = (Byte)(SENSOR_SCENE_TARGET[1] * 2 + 1);
                }

                // Sent for all eight scenes, enabled or not.
                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x14), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                WriteToDali(SensorInstanceNumber, 0x04, Data, false, out response, out responseStatus);
                // The same enable-and-not-masked test as SaveSensor decides whether the scene gets
                // its full settings.
                Char A = Str_Enable[7 - i];
                if (A.ToString().Equals("1"))
                {
                    Char B = Str_MASK[7 - i];
                    if (B.ToString().Equals("0"))
                    {
                        // LOOP is read from the live record each time, and since it holds one
                        // value per sensor, all enabled scenes of a sensor get the same kind of
                        // settings.
                        if (Parameter.daliParameter.daliSensor[address].LOOP)
                        {
                            int[] TARGET1;
                            // The LOOP branch reads target, commands and DAP, plus the two limits
                            // and two sensitivity bytes, for scene i.
                            TARGET1 = DaliClass.getSensor_target(i, address);
                            int[] COMMMAND1;
                            COMMMAND1 = DaliClass.getSensor_command(i, address);
                            byte[] DAP1;
                            DAP1 = DaliClass.getSensor_DAP(i, address);

                            // LMIN and LMAX are treated as 16-bit values and sent low byte first;
                            // for example, 500 is sent as 244 (0xF4) and then 1, and any bits
                            // above 16 are not sent.
                            Int32 LMIN, LMAX;
                            LMIN = DaliClass.getSensor_LMIN(i, address);
                            LMAX = DaliClass.getSensor_LMAX(i, address);
                            byte SENSITIVITY_LUX, SENSITIVITY_T;
                            SENSITIVITY_LUX = DaliClass.getSensor_SENSITIVITY_LUX(i, address);
                            SENSITIVITY_T = DaliClass.getSensor_SENSITIVITY_T(i, address);

                            // Same even/odd target rule as SaveSensor, sent with selector 7.
                            Data = 0xFF;
                            if (TARGET1[0] == 0)
                            {
                                if (COMMMAND1[0] == 1)
                                    Data = 0xFE;
                                else
                                    Data = 0xFF;
                            }
                            else if (TARGET1[0] == 1)
                            {
                                if (COMMMAND1[0] == 1)
                                    Data = (Byte)(TARGET1[1] * 2 + 128);
                                else
                                    Data = (Byte)(TARGET1[1] * 2 + 129);
                            }
                            else if (TARGET1[0] == 2)
                            {
                                if (COMMMAND1[0] == 1)
                                    Data = (Byte)(TARGET1[1] * 2);
                                else
                                    Data = (Byte)(TARGET1[1] * 2 + 1);
                            }
                            WriteToDali(SensorInstanceNumber, 0x02, 0x07, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Data, false, out response, out responseStatus);

                            // LMIN uses selectors 8 (low) and 9 (high); LMAX uses 0x0A and 0x0B.
                            WriteToDali(SensorInstanceNumber, 0x02, 0x08, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)LMIN, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x02, 0x09, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)(LMIN >> 8), false, out response, out responseStatus);

                            WriteToDali(SensorInstanceNumber, 0x02, 0x0A, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)LMAX, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x02, 0x0B, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)(LMAX >> 8), false, out response, out responseStatus);

                            // Command A uses selector 0x0C, and 0x0c and 0x0C are the same byte. A
                            // command of 1 sends DAP1[0]; any other goes through
                            // Output.CheckSensorCommand.
                            if (COMMMAND1[0] == 1)
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, 0x0c, false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, DAP1[0], false, out response, out responseStatus);
                            }
                            else
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, 0x0C, false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);

                                WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND1[0]), false, out response, out responseStatus);
                            }
                            // Command B uses selector 0x0D with the same rule and DAP1[1]; no
                            // third command is written by this routine.
                            if (COMMMAND1[1] == 1)
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0D), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, DAP1[1], false, out response, out responseStatus);
                            }
                            else
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0D), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand(COMMMAND1[1]), false, out response, out responseStatus);
                            }
                            // SENSITIVITY_T is sent for each enabled scene in the LOOP branch.
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0F), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, SENSITIVITY_T, false, out response, out responseStatus);

                            // SENSITIVITY_LUX, selector 0x0E, is sent only when both commands are
                            // 1; any other combination sends no 0x0E frame for the scene.
                            if (COMMMAND1[0] == 1 && COMMMAND1[1] == 1)
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0E), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, SENSITIVITY_LUX, false, out response, out responseStatus);
                            }
                        }
                        else
                        {
                            // The non-loop branch uses the same frame layout. LUX and DEVIATION
                            // take the selectors LMIN and LMAX used, and one SENSITIVITY byte
                            // takes 0x0F. No 0x0E frame is sent.
                            int[] TARGET1;
                            TARGET1 = DaliClass.getSensor_target(i, address);
                            int[] COMMMAND1;
                            COMMMAND1 = DaliClass.getSensor_command(i, address);
                            byte[] DAP1;
                            DAP1 = DaliClass.getSensor_DAP(i, address);

                            bool MODE;
                            // MODE joins every command test in this branch. When it is false, a
                            // command of 1 is treated like any other: the odd target value is
                            // sent, and the command byte comes from Output.CheckSensorCommand1 or
                            // CheckSensorCommand2.
                            MODE = DaliClass.getSensor_MODE(i, address);
                            Int32 LUX, DEVIATION;
                            LUX = DaliClass.getSensor_LUX(i, address);
                            DEVIATION = DaliClass.getSensor_DEVIATION(i, address);

                            byte SENSITIVITY1;
                            SENSITIVITY1 = DaliClass.getSensor_SENSITIVITY(i, address);

                            // For example, kind 2 with n = 4 and command 1 sends 8 when MODE is
                            // true and 9 when MODE is false.
                            Data = 0xFF;
                            if (TARGET1[0] == 0)
                            {
                                if (COMMMAND1[0] == 1 && MODE != false)
                                    Data = 0xFE;
                                else
                                    Data = 0xFF;
                            }
                            else if (TARGET1[0] == 1)
                            {
                                if (COMMMAND1[0] == 1 && MODE != false)
                                    Data = (Byte)(TARGET1[1] * 2 + 128);
                                else
                                    Data = (Byte)(TARGET1[1] * 2 + 129);
                            }
                            else if (TARGET1[0] == 2)
                            {
                                if (COMMMAND1[0] == 1 && MODE != false)
                                    Data = (Byte)(TARGET1[1] * 2);
                                else
                                    Data = (Byte)(TARGET1[1] * 2 + 1);
                            }
                            WriteToDali(SensorInstanceNumber, 0x02, 0x07, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, Data, false, out response, out responseStatus);

                            // LUX is sent low byte first; for example, 300 goes out as 44 (0x2C)
                            // and then 1.
                            WriteToDali(SensorInstanceNumber, 0x02, 0x08, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)LUX, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x02, 0x09, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)(LUX >> 8), false, out response, out responseStatus);

                            // DEVIATION is split into bytes the same way, using selectors 0x0A and
                            // 0x0B.
                            WriteToDali(SensorInstanceNumber, 0x02, 0x0A, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)DEVIATION, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x02, 0x0B, false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, (Byte)(DEVIATION >> 8), false, out response, out responseStatus);

                            // Both MODE and a command of 1 are needed to send the raw DAP byte;
                            // otherwise MODE is passed to Output.CheckSensorCommand1 along with
                            // the command.
                            if (COMMMAND1[0] == 1 && MODE != false)
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, 0x0c, false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, DAP1[0], false, out response, out responseStatus);
                            }
                            else
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, 0x0C, false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand1(COMMMAND1[0], MODE), false, out response, out responseStatus);
                            }
                            // Command B uses the same rule with DAP1[1] and
                            // Output.CheckSensorCommand2.
                            if (COMMMAND1[1] == 1 && MODE != false)
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0D), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, DAP1[1], false, out response, out responseStatus);
                            }
                            else
                            {
                                WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0D), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                                WriteToDali(SensorInstanceNumber, 0x04, Output.CheckSensorCommand2(COMMMAND1[1], MODE), false, out response, out responseStatus);
                            }

                            // The single sensitivity byte reuses the 0x0F selector that
                            // SENSITIVITY_T has in the LOOP branch.
                            WriteToDali(SensorInstanceNumber, 0x02, (Byte)(0x0F), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x03, (Byte)(0x00 + i), false, out response, out responseStatus);
                            WriteToDali(SensorInstanceNumber, 0x04, SENSITIVITY1, false, out response, out responseStatus);
                        }
                    }
                }
            }
            // Only an enabled sensor gets this final write, after every scene frame; a disabled
            // sensor keeps the 0 sent at the start.
            if (Parameter.daliParameter.daliSensor[address].ENABLE)
                WriteToDali(SensorInstanceNumber, 0x86, 3, false, out response, out responseStatus);
        }

        //When the saved data is read out,save the data again to make sure the data wouldn't error
        private void SaveSensor1(Int32 address)
        {
            // SaveSensor1 copies one sensor's settings from Parameter.daliParameter_File into
            // Parameter.daliParameter, field by field. Scenes 0-7 each get 20 fields, including
            // MODE, the limits, both sensitivities, LUX, DEVIATION and SENSITIVITY. Scenes 8-15
            // each get 12 fields: two scene targets, two targets, three commands, two times and
            // three direct values. TYPE and ADDRESS_ASSIGNED are not copied; the tick calls this
            // only after checking that they already agree.
            Parameter.daliParameter.daliSensor[address].ENABLE = Parameter.daliParameter_File.daliSensor[address].ENABLE;
            Parameter.daliParameter.daliSensor[address].ENABLE1 = Parameter.daliParameter_File.daliSensor[address].ENABLE1;
            Parameter.daliParameter.daliSensor[address].ENABLE2 = Parameter.daliParameter_File.daliSensor[address].ENABLE2;
            Parameter.daliParameter.daliSensor[address].MASK1 = Parameter.daliParameter_File.daliSensor[address].MASK1;
            Parameter.daliParameter.daliSensor[address].MASK2 = Parameter.daliParameter_File.daliSensor[address].MASK2;
            // ADDRESS, NAME and LOOP are copied with the enable and mask bytes; LOOP is read by
            // SaveISensor right after this copy.
            Parameter.daliParameter.daliSensor[address].ADDRESS = Parameter.daliParameter_File.daliSensor[address].ADDRESS;
            Parameter.daliParameter.daliSensor[address].NAME = Parameter.daliParameter_File.daliSensor[address].NAME;
            Parameter.daliParameter.daliSensor[address].LOOP = Parameter.daliParameter_File.daliSensor[address].LOOP;

            // Scene 0 block; scenes 1 to 7 repeat the same 20 fields with their own suffix.
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_0 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_0;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_0 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_0;
            Parameter.daliParameter.daliSensor[address].TARGET1_0 = Parameter.daliParameter_File.daliSensor[address].TARGET1_0;
            Parameter.daliParameter.daliSensor[address].TARGET2_0 = Parameter.daliParameter_File.daliSensor[address].TARGET2_0;
            Parameter.daliParameter.daliSensor[address].COM_A_0 = Parameter.daliParameter_File.daliSensor[address].COM_A_0;
            Parameter.daliParameter.daliSensor[address].COM_B_0 = Parameter.daliParameter_File.daliSensor[address].COM_B_0;
            Parameter.daliParameter.daliSensor[address].COM_C_0 = Parameter.daliParameter_File.daliSensor[address].COM_C_0;
            Parameter.daliParameter.daliSensor[address].DT_AB_0 = Parameter.daliParameter_File.daliSensor[address].DT_AB_0;
            Parameter.daliParameter.daliSensor[address].DT_BC_0 = Parameter.daliParameter_File.daliSensor[address].DT_BC_0;
            Parameter.daliParameter.daliSensor[address].DAP_A_0 = Parameter.daliParameter_File.daliSensor[address].DAP_A_0;
            Parameter.daliParameter.daliSensor[address].DAP_B_0 = Parameter.daliParameter_File.daliSensor[address].DAP_B_0;
            Parameter.daliParameter.daliSensor[address].DAP_C_0 = Parameter.daliParameter_File.daliSensor[address].DAP_C_0;
            Parameter.daliParameter.daliSensor[address].MODE_0 = Parameter.daliParameter_File.daliSensor[address].MODE_0;
            Parameter.daliParameter.daliSensor[address].LMAX_0 = Parameter.daliParameter_File.daliSensor[address].LMAX_0;
            Parameter.daliParameter.daliSensor[address].LMIN_0 = Parameter.daliParameter_File.daliSensor[address].LMIN_0;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_0 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_0;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_0 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_0;
            Parameter.daliParameter.daliSensor[address].LUX_0 = Parameter.daliParameter_File.daliSensor[address].LUX_0;
            Parameter.daliParameter.daliSensor[address].DEVIATION_0 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_0;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_0 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_0;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_1 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_1;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_1 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_1;
            Parameter.daliParameter.daliSensor[address].TARGET1_1 = Parameter.daliParameter_File.daliSensor[address].TARGET1_1;
            Parameter.daliParameter.daliSensor[address].TARGET2_1 = Parameter.daliParameter_File.daliSensor[address].TARGET2_1;
            Parameter.daliParameter.daliSensor[address].COM_A_1 = Parameter.daliParameter_File.daliSensor[address].COM_A_1;
            Parameter.daliParameter.daliSensor[address].COM_B_1 = Parameter.daliParameter_File.daliSensor[address].COM_B_1;
            Parameter.daliParameter.daliSensor[address].COM_C_1 = Parameter.daliParameter_File.daliSensor[address].COM_C_1;
            Parameter.daliParameter.daliSensor[address].DT_AB_1 = Parameter.daliParameter_File.daliSensor[address].DT_AB_1;
            Parameter.daliParameter.daliSensor[address].DT_BC_1 = Parameter.daliParameter_File.daliSensor[address].DT_BC_1;
            Parameter.daliParameter.daliSensor[address].DAP_A_1 = Parameter.daliParameter_File.daliSensor[address].DAP_A_1;
            Parameter.daliParameter.daliSensor[address].DAP_B_1 = Parameter.daliParameter_File.daliSensor[address].DAP_B_1;
            Parameter.daliParameter.daliSensor[address].DAP_C_1 = Parameter.daliParameter_File.daliSensor[address].DAP_C_1;
            Parameter.daliParameter.daliSensor[address].MODE_1 = Parameter.daliParameter_File.daliSensor[address].MODE_1;
            Parameter.daliParameter.daliSensor[address].LMAX_1 = Parameter.daliParameter_File.daliSensor[address].LMAX_1;
            Parameter.daliParameter.daliSensor[address].LMIN_1 = Parameter.daliParameter_File.daliSensor[address].LMIN_1;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_1 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_1;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_1 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_1;
            Parameter.daliParameter.daliSensor[address].LUX_1 = Parameter.daliParameter_File.daliSensor[address].LUX_1;
            Parameter.daliParameter.daliSensor[address].DEVIATION_1 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_1;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_1 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_1;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_2 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_2;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_2 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_2;
            Parameter.daliParameter.daliSensor[address].TARGET1_2 = Parameter.daliParameter_File.daliSensor[address].TARGET1_2;
            Parameter.daliParameter.daliSensor[address].TARGET2_2 = Parameter.daliParameter_File.daliSensor[address].TARGET2_2;
            Parameter.daliParameter.daliSensor[address].COM_A_2 = Parameter.daliParameter_File.daliSensor[address].COM_A_2;
            Parameter.daliParameter.daliSensor[address].COM_B_2 = Parameter.daliParameter_File.daliSensor[address].COM_B_2;
            Parameter.daliParameter.daliSensor[address].COM_C_2 = Parameter.daliParameter_File.daliSensor[address].COM_C_2;
            Parameter.daliParameter.daliSensor[address].DT_AB_2 = Parameter.daliParameter_File.daliSensor[address].DT_AB_2;
            Parameter.daliParameter.daliSensor[address].DT_BC_2 = Parameter.daliParameter_File.daliSensor[address].DT_BC_2;
            Parameter.daliParameter.daliSensor[address].DAP_A_2 = Parameter.daliParameter_File.daliSensor[address].DAP_A_2;
            Parameter.daliParameter.daliSensor[address].DAP_B_2 = Parameter.daliParameter_File.daliSensor[address].DAP_B_2;
            Parameter.daliParameter.daliSensor[address].DAP_C_2 = Parameter.daliParameter_File.daliSensor[address].DAP_C_2;
            Parameter.daliParameter.daliSensor[address].MODE_2 = Parameter.daliParameter_File.daliSensor[address].MODE_2;
            Parameter.daliParameter.daliSensor[address].LMAX_2 = Parameter.daliParameter_File.daliSensor[address].LMAX_2;
            Parameter.daliParameter.daliSensor[address].LMIN_2 = Parameter.daliParameter_File.daliSensor[address].LMIN_2;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_2 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_2;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_2 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_2;
            Parameter.daliParameter.daliSensor[address].LUX_2 = Parameter.daliParameter_File.daliSensor[address].LUX_2;
            Parameter.daliParameter.daliSensor[address].DEVIATION_2 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_2;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_2 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_2;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_3 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_3;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_3 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_3;
            Parameter.daliParameter.daliSensor[address].TARGET1_3 = Parameter.daliParameter_File.daliSensor[address].TARGET1_3;
            Parameter.daliParameter.daliSensor[address].TARGET2_3 = Parameter.daliParameter_File.daliSensor[address].TARGET2_3;
            Parameter.daliParameter.daliSensor[address].COM_A_3 = Parameter.daliParameter_File.daliSensor[address].COM_A_3;
            Parameter.daliParameter.daliSensor[address].COM_B_3 = Parameter.daliParameter_File.daliSensor[address].COM_B_3;
            Parameter.daliParameter.daliSensor[address].COM_C_3 = Parameter.daliParameter_File.daliSensor[address].COM_C_3;
            Parameter.daliParameter.daliSensor[address].DT_AB_3 = Parameter.daliParameter_File.daliSensor[address].DT_AB_3;
            Parameter.daliParameter.daliSensor[address].DT_BC_3 = Parameter.daliParameter_File.daliSensor[address].DT_BC_3;
            Parameter.daliParameter.daliSensor[address].DAP_A_3 = Parameter.daliParameter_File.daliSensor[address].DAP_A_3;
            Parameter.daliParameter.daliSensor[address].DAP_B_3 = Parameter.daliParameter_File.daliSensor[address].DAP_B_3;
            Parameter.daliParameter.daliSensor[address].DAP_C_3 = Parameter.daliParameter_File.daliSensor[address].DAP_C_3;
            Parameter.daliParameter.daliSensor[address].MODE_3 = Parameter.daliParameter_File.daliSensor[address].MODE_3;
            Parameter.daliParameter.daliSensor[address].LMAX_3 = Parameter.daliParameter_File.daliSensor[address].LMAX_3;
            Parameter.daliParameter.daliSensor[address].LMIN_3 = Parameter.daliParameter_File.daliSensor[address].LMIN_3;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_3 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_3;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_3 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_3;
            Parameter.daliParameter.daliSensor[address].LUX_3 = Parameter.daliParameter_File.daliSensor[address].LUX_3;
            Parameter.daliParameter.daliSensor[address].DEVIATION_3 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_3;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_3 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_3;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_4 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_4;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_4 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_4;
            Parameter.daliParameter.daliSensor[address].TARGET1_4 = Parameter.daliParameter_File.daliSensor[address].TARGET1_4;
            Parameter.daliParameter.daliSensor[address].TARGET2_4 = Parameter.daliParameter_File.daliSensor[address].TARGET2_4;
            Parameter.daliParameter.daliSensor[address].COM_A_4 = Parameter.daliParameter_File.daliSensor[address].COM_A_4;
            Parameter.daliParameter.daliSensor[address].COM_B_4 = Parameter.daliParameter_File.daliSensor[address].COM_B_4;
            Parameter.daliParameter.daliSensor[address].COM_C_4 = Parameter.daliParameter_File.daliSensor[address].COM_C_4;
            Parameter.daliParameter.daliSensor[address].DT_AB_4 = Parameter.daliParameter_File.daliSensor[address].DT_AB_4;
            Parameter.daliParameter.daliSensor[address].DT_BC_4 = Parameter.daliParameter_File.daliSensor[address].DT_BC_4;
            Parameter.daliParameter.daliSensor[address].DAP_A_4 = Parameter.daliParameter_File.daliSensor[address].DAP_A_4;
            Parameter.daliParameter.daliSensor[address].DAP_B_4 = Parameter.daliParameter_File.daliSensor[address].DAP_B_4;
            Parameter.daliParameter.daliSensor[address].DAP_C_4 = Parameter.daliParameter_File.daliSensor[address].DAP_C_4;
            Parameter.daliParameter.daliSensor[address].MODE_4 = Parameter.daliParameter_File.daliSensor[address].MODE_4;
            Parameter.daliParameter.daliSensor[address].LMAX_4 = Parameter.daliParameter_File.daliSensor[address].LMAX_4;
            Parameter.daliParameter.daliSensor[address].LMIN_4 = Parameter.daliParameter_File.daliSensor[address].LMIN_4;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_4 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_4;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_4 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_4;
            Parameter.daliParameter.daliSensor[address].LUX_4 = Parameter.daliParameter_File.daliSensor[address].LUX_4;
            Parameter.daliParameter.daliSensor[address].DEVIATION_4 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_4;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_4 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_4;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_5 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_5;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_5 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_5;
            Parameter.daliParameter.daliSensor[address].TARGET1_5 = Parameter.daliParameter_File.daliSensor[address].TARGET1_5;
            Parameter.daliParameter.daliSensor[address].TARGET2_5 = Parameter.daliParameter_File.daliSensor[address].TARGET2_5;
            Parameter.daliParameter.daliSensor[address].COM_A_5 = Parameter.daliParameter_File.daliSensor[address].COM_A_5;
            Parameter.daliParameter.daliSensor[address].COM_B_5 = Parameter.daliParameter_File.daliSensor[address].COM_B_5;
            Parameter.daliParameter.daliSensor[address].COM_C_5 = Parameter.daliParameter_File.daliSensor[address].COM_C_5;
            Parameter.daliParameter.daliSensor[address].DT_AB_5 = Parameter.daliParameter_File.daliSensor[address].DT_AB_5;
            Parameter.daliParameter.daliSensor[address].DT_BC_5 = Parameter.daliParameter_File.daliSensor[address].DT_BC_5;
            Parameter.daliParameter.daliSensor[address].DAP_A_5 = Parameter.daliParameter_File.daliSensor[address].DAP_A_5;
            Parameter.daliParameter.daliSensor[address].DAP_B_5 = Parameter.daliParameter_File.daliSensor[address].DAP_B_5;
            Parameter.daliParameter.daliSensor[address].DAP_C_5 = Parameter.daliParameter_File.daliSensor[address].DAP_C_5;
            Parameter.daliParameter.daliSensor[address].MODE_5 = Parameter.daliParameter_File.daliSensor[address].MODE_5;
            Parameter.daliParameter.daliSensor[address].LMAX_5 = Parameter.daliParameter_File.daliSensor[address].LMAX_5;
            Parameter.daliParameter.daliSensor[address].LMIN_5 = Parameter.daliParameter_File.daliSensor[address].LMIN_5;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_5 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_5;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_5 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_5;
            Parameter.daliParameter.daliSensor[address].LUX_5 = Parameter.daliParameter_File.daliSensor[address].LUX_5;
            Parameter.daliParameter.daliSensor[address].DEVIATION_5 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_5;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_5 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_5;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_6 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_6;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_6 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_6;
            Parameter.daliParameter.daliSensor[address].TARGET1_6 = Parameter.daliParameter_File.daliSensor[address].TARGET1_6;
            Parameter.daliParameter.daliSensor[address].TARGET2_6 = Parameter.daliParameter_File.daliSensor[address].TARGET2_6;
            Parameter.daliParameter.daliSensor[address].COM_A_6 = Parameter.daliParameter_File.daliSensor[address].COM_A_6;
            Parameter.daliParameter.daliSensor[address].COM_B_6 = Parameter.daliParameter_File.daliSensor[address].COM_B_6;
            Parameter.daliParameter.daliSensor[address].COM_C_6 = Parameter.daliParameter_File.daliSensor[address].COM_C_6;
            Parameter.daliParameter.daliSensor[address].DT_AB_6 = Parameter.daliParameter_File.daliSensor[address].DT_AB_6;
            Parameter.daliParameter.daliSensor[address].DT_BC_6 = Parameter.daliParameter_File.daliSensor[address].DT_BC_6;
            Parameter.daliParameter.daliSensor[address].DAP_A_6 = Parameter.daliParameter_File.daliSensor[address].DAP_A_6;
            Parameter.daliParameter.daliSensor[address].DAP_B_6 = Parameter.daliParameter_File.daliSensor[address].DAP_B_6;
            Parameter.daliParameter.daliSensor[address].DAP_C_6 = Parameter.daliParameter_File.daliSensor[address].DAP_C_6;
            Parameter.daliParameter.daliSensor[address].MODE_6 = Parameter.daliParameter_File.daliSensor[address].MODE_6;
            Parameter.daliParameter.daliSensor[address].LMAX_6 = Parameter.daliParameter_File.daliSensor[address].LMAX_6;
            Parameter.daliParameter.daliSensor[address].LMIN_6 = Parameter.daliParameter_File.daliSensor[address].LMIN_6;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_6 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_6;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_6 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_6;
            Parameter.daliParameter.daliSensor[address].LUX_6 = Parameter.daliParameter_File.daliSensor[address].LUX_6;
            Parameter.daliParameter.daliSensor[address].DEVIATION_6 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_6;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_6 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_6;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_7 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_7;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_7 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_7;
            Parameter.daliParameter.daliSensor[address].TARGET1_7 = Parameter.daliParameter_File.daliSensor[address].TARGET1_7;
            Parameter.daliParameter.daliSensor[address].TARGET2_7 = Parameter.daliParameter_File.daliSensor[address].TARGET2_7;
            Parameter.daliParameter.daliSensor[address].COM_A_7 = Parameter.daliParameter_File.daliSensor[address].COM_A_7;
            Parameter.daliParameter.daliSensor[address].COM_B_7 = Parameter.daliParameter_File.daliSensor[address].COM_B_7;
            Parameter.daliParameter.daliSensor[address].COM_C_7 = Parameter.daliParameter_File.daliSensor[address].COM_C_7;
            Parameter.daliParameter.daliSensor[address].DT_AB_7 = Parameter.daliParameter_File.daliSensor[address].DT_AB_7;
            Parameter.daliParameter.daliSensor[address].DT_BC_7 = Parameter.daliParameter_File.daliSensor[address].DT_BC_7;
            Parameter.daliParameter.daliSensor[address].DAP_A_7 = Parameter.daliParameter_File.daliSensor[address].DAP_A_7;
            Parameter.daliParameter.daliSensor[address].DAP_B_7 = Parameter.daliParameter_File.daliSensor[address].DAP_B_7;
            Parameter.daliParameter.daliSensor[address].DAP_C_7 = Parameter.daliParameter_File.daliSensor[address].DAP_C_7;
            Parameter.daliParameter.daliSensor[address].MODE_7 = Parameter.daliParameter_File.daliSensor[address].MODE_7;
            Parameter.daliParameter.daliSensor[address].LMAX_7 = Parameter.daliParameter_File.daliSensor[address].LMAX_7;
            Parameter.daliParameter.daliSensor[address].LMIN_7 = Parameter.daliParameter_File.daliSensor[address].LMIN_7;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_7 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_LUX_7;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_7 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_T_7;
            Parameter.daliParameter.daliSensor[address].LUX_7 = Parameter.daliParameter_File.daliSensor[address].LUX_7;
            Parameter.daliParameter.daliSensor[address].DEVIATION_7 = Parameter.daliParameter_File.daliSensor[address].DEVIATION_7;
            Parameter.daliParameter.daliSensor[address].SENSITIVITY_7 = Parameter.daliParameter_File.daliSensor[address].SENSITIVITY_7;

            // From scene 8 on, each block copies 12 fields and has no MODE, limit, sensitivity,
            // LUX or DEVIATION fields.
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_8 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_8;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_8 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_8;
            Parameter.daliParameter.daliSensor[address].TARGET1_8 = Parameter.daliParameter_File.daliSensor[address].TARGET1_8;
            Parameter.daliParameter.daliSensor[address].TARGET2_8 = Parameter.daliParameter_File.daliSensor[address].TARGET2_8;
            Parameter.daliParameter.daliSensor[address].COM_A_8 = Parameter.daliParameter_File.daliSensor[address].COM_A_8;
            Parameter.daliParameter.daliSensor[address].COM_B_8 = Parameter.daliParameter_File.daliSensor[address].COM_B_8;
            Parameter.daliParameter.daliSensor[address].COM_C_8 = Parameter.daliParameter_File.daliSensor[address].COM_C_8;
            Parameter.daliParameter.daliSensor[address].DT_AB_8 = Parameter.daliParameter_File.daliSensor[address].DT_AB_8;
            Parameter.daliParameter.daliSensor[address].DT_BC_8 = Parameter.daliParameter_File.daliSensor[address].DT_BC_8;
            Parameter.daliParameter.daliSensor[address].DAP_A_8 = Parameter.daliParameter_File.daliSensor[address].DAP_A_8;
            Parameter.daliParameter.daliSensor[address].DAP_B_8 = Parameter.daliParameter_File.daliSensor[address].DAP_B_8;
            Parameter.daliParameter.daliSensor[address].DAP_C_8 = Parameter.daliParameter_File.daliSensor[address].DAP_C_8;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_9 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_9;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_9 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_9;
            Parameter.daliParameter.daliSensor[address].TARGET1_9 = Parameter.daliParameter_File.daliSensor[address].TARGET1_9;
            Parameter.daliParameter.daliSensor[address].TARGET2_9 = Parameter.daliParameter_File.daliSensor[address].TARGET2_9;
            Parameter.daliParameter.daliSensor[address].COM_A_9 = Parameter.daliParameter_File.daliSensor[address].COM_A_9;
            Parameter.daliParameter.daliSensor[address].COM_B_9 = Parameter.daliParameter_File.daliSensor[address].COM_B_9;
            Parameter.daliParameter.daliSensor[address].COM_C_9 = Parameter.daliParameter_File.daliSensor[address].COM_C_9;
            Parameter.daliParameter.daliSensor[address].DT_AB_9 = Parameter.daliParameter_File.daliSensor[address].DT_AB_9;
            Parameter.daliParameter.daliSensor[address].DT_BC_9 = Parameter.daliParameter_File.daliSensor[address].DT_BC_9;
            Parameter.daliParameter.daliSensor[address].DAP_A_9 = Parameter.daliParameter_File.daliSensor[address].DAP_A_9;
            Parameter.daliParameter.daliSensor[address].DAP_B_9 = Parameter.daliParameter_File.daliSensor[address].DAP_B_9;
            Parameter.daliParameter.daliSensor[address].DAP_C_9 = Parameter.daliParameter_File.daliSensor[address].DAP_C_9;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_10 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_10;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_10 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_10;
            Parameter.daliParameter.daliSensor[address].TARGET1_10 = Parameter.daliParameter_File.daliSensor[address].TARGET1_10;
            Parameter.daliParameter.daliSensor[address].TARGET2_10 = Parameter.daliParameter_File.daliSensor[address].TARGET2_10;
            Parameter.daliParameter.daliSensor[address].COM_A_10 = Parameter.daliParameter_File.daliSensor[address].COM_A_10;
            Parameter.daliParameter.daliSensor[address].COM_B_10 = Parameter.daliParameter_File.daliSensor[address].COM_B_10;
            Parameter.daliParameter.daliSensor[address].COM_C_10 = Parameter.daliParameter_File.daliSensor[address].COM_C_10;
            Parameter.daliParameter.daliSensor[address].DT_AB_10 = Parameter.daliParameter_File.daliSensor[address].DT_AB_10;
            Parameter.daliParameter.daliSensor[address].DT_BC_10 = Parameter.daliParameter_File.daliSensor[address].DT_BC_10;
            Parameter.daliParameter.daliSensor[address].DAP_A_10 = Parameter.daliParameter_File.daliSensor[address].DAP_A_10;
            Parameter.daliParameter.daliSensor[address].DAP_B_10 = Parameter.daliParameter_File.daliSensor[address].DAP_B_10;
            Parameter.daliParameter.daliSensor[address].DAP_C_10 = Parameter.daliParameter_File.daliSensor[address].DAP_C_10;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_11 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_11;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_11 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_11;
            Parameter.daliParameter.daliSensor[address].TARGET1_11 = Parameter.daliParameter_File.daliSensor[address].TARGET1_11;
            Parameter.daliParameter.daliSensor[address].TARGET2_11 = Parameter.daliParameter_File.daliSensor[address].TARGET2_11;
            Parameter.daliParameter.daliSensor[address].COM_A_11 = Parameter.daliParameter_File.daliSensor[address].COM_A_11;
            Parameter.daliParameter.daliSensor[address].COM_B_11 = Parameter.daliParameter_File.daliSensor[address].COM_B_11;
            Parameter.daliParameter.daliSensor[address].COM_C_11 = Parameter.daliParameter_File.daliSensor[address].COM_C_11;
            Parameter.daliParameter.daliSensor[address].DT_AB_11 = Parameter.daliParameter_File.daliSensor[address].DT_AB_11;
            Parameter.daliParameter.daliSensor[address].DT_BC_11 = Parameter.daliParameter_File.daliSensor[address].DT_BC_11;
            Parameter.daliParameter.daliSensor[address].DAP_A_11 = Parameter.daliParameter_File.daliSensor[address].DAP_A_11;
            Parameter.daliParameter.daliSensor[address].DAP_B_11 = Parameter.daliParameter_File.daliSensor[address].DAP_B_11;
            Parameter.daliParameter.daliSensor[address].DAP_C_11 = Parameter.daliParameter_File.daliSensor[address].DAP_C_11;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_12 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_12;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_12 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_12;
            Parameter.daliParameter.daliSensor[address].TARGET1_12 = Parameter.daliParameter_File.daliSensor[address].TARGET1_12;
            Parameter.daliParameter.daliSensor[address].TARGET2_12 = Parameter.daliParameter_File.daliSensor[address].TARGET2_12;
            Parameter.daliParameter.daliSensor[address].COM_A_12 = Parameter.daliParameter_File.daliSensor[address].COM_A_12;
            Parameter.daliParameter.daliSensor[address].COM_B_12 = Parameter.daliParameter_File.daliSensor[address].COM_B_12;
            Parameter.daliParameter.daliSensor[address].COM_C_12 = Parameter.daliParameter_File.daliSensor[address].COM_C_12;
            Parameter.daliParameter.daliSensor[address].DT_AB_12 = Parameter.daliParameter_File.daliSensor[address].DT_AB_12;
            Parameter.daliParameter.daliSensor[address].DT_BC_12 = Parameter.daliParameter_File.daliSensor[address].DT_BC_12;
            Parameter.daliParameter.daliSensor[address].DAP_A_12 = Parameter.daliParameter_File.daliSensor[address].DAP_A_12;
            Parameter.daliParameter.daliSensor[address].DAP_B_12 = Parameter.daliParameter_File.daliSensor[address].DAP_B_12;
            Parameter.daliParameter.daliSensor[address].DAP_C_12 = Parameter.daliParameter_File.daliSensor[address].DAP_C_12;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_13 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_13;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_13 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_13;
            Parameter.daliParameter.daliSensor[address].TARGET1_13 = Parameter.daliParameter_File.daliSensor[address].TARGET1_13;
            Parameter.daliParameter.daliSensor[address].TARGET2_13 = Parameter.daliParameter_File.daliSensor[address].TARGET2_13;
            Parameter.daliParameter.daliSensor[address].COM_A_13 = Parameter.daliParameter_File.daliSensor[address].COM_A_13;
            Parameter.daliParameter.daliSensor[address].COM_B_13 = Parameter.daliParameter_File.daliSensor[address].COM_B_13;
            Parameter.daliParameter.daliSensor[address].COM_C_13 = Parameter.daliParameter_File.daliSensor[address].COM_C_13;
            Parameter.daliParameter.daliSensor[address].DT_AB_13 = Parameter.daliParameter_File.daliSensor[address].DT_AB_13;
            Parameter.daliParameter.daliSensor[address].DT_BC_13 = Parameter.daliParameter_File.daliSensor[address].DT_BC_13;
            Parameter.daliParameter.daliSensor[address].DAP_A_13 = Parameter.daliParameter_File.daliSensor[address].DAP_A_13;
            Parameter.daliParameter.daliSensor[address].DAP_B_13 = Parameter.daliParameter_File.daliSensor[address].DAP_B_13;
            Parameter.daliParameter.daliSensor[address].DAP_C_13 = Parameter.daliParameter_File.daliSensor[address].DAP_C_13;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_14 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_14;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_14 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_14;
            Parameter.daliParameter.daliSensor[address].TARGET1_14 = Parameter.daliParameter_File.daliSensor[address].TARGET1_14;
            Parameter.daliParameter.daliSensor[address].TARGET2_14 = Parameter.daliParameter_File.daliSensor[address].TARGET2_14;
            Parameter.daliParameter.daliSensor[address].COM_A_14 = Parameter.daliParameter_File.daliSensor[address].COM_A_14;
            Parameter.daliParameter.daliSensor[address].COM_B_14 = Parameter.daliParameter_File.daliSensor[address].COM_B_14;
            Parameter.daliParameter.daliSensor[address].COM_C_14 = Parameter.daliParameter_File.daliSensor[address].COM_C_14;
            Parameter.daliParameter.daliSensor[address].DT_AB_14 = Parameter.daliParameter_File.daliSensor[address].DT_AB_14;
            Parameter.daliParameter.daliSensor[address].DT_BC_14 = Parameter.daliParameter_File.daliSensor[address].DT_BC_14;
            Parameter.daliParameter.daliSensor[address].DAP_A_14 = Parameter.daliParameter_File.daliSensor[address].DAP_A_14;
            Parameter.daliParameter.daliSensor[address].DAP_B_14 = Parameter.daliParameter_File.daliSensor[address].DAP_B_14;
            Parameter.daliParameter.daliSensor[address].DAP_C_14 = Parameter.daliParameter_File.daliSensor[address].DAP_C_14;

            Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_15 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET1_15;
            Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_15 = Parameter.daliParameter_File.daliSensor[address].SCENE_TARGET2_15;
            Parameter.daliParameter.daliSensor[address].TARGET1_15 = Parameter.daliParameter_File.daliSensor[address].TARGET1_15;
            Parameter.daliParameter.daliSensor[address].TARGET2_15 = Parameter.daliParameter_File.daliSensor[address].TARGET2_15;
            Parameter.daliParameter.daliSensor[address].COM_A_15 = Parameter.daliParameter_File.daliSensor[address].COM_A_15;
            Parameter.daliParameter.daliSensor[address].COM_B_15 = Parameter.daliParameter_File.daliSensor[address].COM_B_15;
            Parameter.daliParameter.daliSensor[address].COM_C_15 = Parameter.daliParameter_File.daliSensor[address].COM_C_15;
            Parameter.daliParameter.daliSensor[address].DT_AB_15 = Parameter.daliParameter_File.daliSensor[address].DT_AB_15;
            Parameter.daliParameter.daliSensor[address].DT_BC_15 = Parameter.daliParameter_File.daliSensor[address].DT_BC_15;
            Parameter.daliParameter.daliSensor[address].DAP_A_15 = Parameter.daliParameter_File.daliSensor[address].DAP_A_15;
            Parameter.daliParameter.daliSensor[address].DAP_B_15 = Parameter.daliParameter_File.daliSensor[address].DAP_B_15;
            // Last field copied; the live record for this sensor now matches the file record in
            // every field listed above.
            Parameter.daliParameter.daliSensor[address].DAP_C_15 = Parameter.daliParameter_File.daliSensor[address].DAP_C_15;
        }

        //Save PS
        private void SavePs(Byte address)
        {
            // SavePs sends PS slot address to bus address 0 as seven runs of three frames, each
            // carrying the slot number as its index. Selectors 2, 3 and 4 hold the first group's
            // device, command and value; 5, 6 and 7 hold the second group's; 8 holds Mode. The
            // device byte depends on whether the group's command is 3, which swaps the two end
            // values and the low bit of the others.
            Byte response = 0;
            Byte responseStatus = 0;

            // Device starts at 0 and is not reset before the second group. An Address1 outside 0
            // to 3 leaves the earlier value in place: 0 for the first group, and the first group's
            // result for the second.
            Byte Device = 0;

            // With command 3, Address1 0, 1, 2 and 3 map to 0xFE, n*2+0x80, n*2 and 0xFF.
            if (Parameter.daliParameter.daliPs[address].DA1_Command == 0x03)
            {
                if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 0)
                {

                    Device = 0xFE;
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 1)
                {
                    // For example, Address2 = 4 gives 136 (0x88) here, while the non-3 branch
                    // gives 137 for the same input.
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA1_Address2 * 2 + 0x80);
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 2)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA1_Address2 * 2);
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 3)
                {
                    Device = 0xFF;
                }
            }
            else
            {
                // With any other command, Address1 0, 1, 2 and 3 map to 0xFF, n*2+129, n*2+1 and
                // 0xFE.
                if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 0)
                {
                    Device = 0xFF;
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 1)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA1_Address2 * 2 + 129);
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 2)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA1_Address2 * 2 + 1);
                }
                else if (Parameter.daliParameter.daliPs[address].DA1_Address1 == 3)
                {
                    Device = 0xFE;
                }
            }
            // First group's device byte, selector 2, indexed by slot.
            WriteToDali(0, 0x02, 0x02, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, Device, false, out response, out responseStatus);

            Byte COMMAND1 = 0;
            // Command 13 is sent as 0xFF, and every other command as one higher; for example, 3
            // becomes 4. The byte cast wraps a command of 255 to 0.
            if (Parameter.daliParameter.daliPs[address].DA1_Command == 13)
            {
                COMMAND1 = 0xff;
            }
            else
            {
                COMMAND1 = (Byte)(Parameter.daliParameter.daliPs[address].DA1_Command + 1);
            }
            // First group's command, selector 3.
            WriteToDali(0, 0x02, 0x03, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, COMMAND1, false, out response, out responseStatus);

            // First group's value is sent unchanged with selector 4.
            WriteToDali(0, 0x02, 0x04, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, Parameter.daliParameter.daliPs[address].DA1_value, false, out response, out responseStatus);

            //=========第二组=========
            if (Parameter.daliParameter.daliPs[address].DA2_Command == 0x03)
            {
                // Second group uses the same device rules as the first, based on DA2_Command.
                if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 0)
                {
                    Device = 0xFE;
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 1)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA2_Address2 * 2 + 0x80);
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 2)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA2_Address2 * 2);
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 3)
                {
                    Device = 0xFF;
                }
            }
            else
            {
                if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 0)
                {
                    Device = 0xFF;
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 1)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA2_Address2 * 2 + 129);
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 2)
                {
                    Device = (Byte)(Parameter.daliParameter.daliPs[address].DA2_Address2 * 2 + 1);
                }
                else if (Parameter.daliParameter.daliPs[address].DA2_Address1 == 3)
                {
                    Device = 0xFE;
                }
            }
            // Second group's device byte, selector 5.
            WriteToDali(0, 0x02, 0x05, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, Device, false, out response, out responseStatus);
            // Same command mapping as the first group: 13 becomes 0xFF, and others are sent one
            // higher.
            if (Parameter.daliParameter.daliPs[address].DA2_Command == 13)
            {
                COMMAND1 = 0xff;
            }
            else
            {
                COMMAND1 = (Byte)(Parameter.daliParameter.daliPs[address].DA2_Command + 1);
            }
            // Second group's command, selector 6.
            WriteToDali(0, 0x02, 0x06, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, COMMAND1, false, out response, out responseStatus);

            // Second group's value is sent unchanged with selector 7.
            WriteToDali(0, 0x02, 0x07, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            WriteToDali(0, 0x04, Parameter.daliParameter.daliPs[address].DA2_value, false, out response, out responseStatus);

            WriteToDali(0, 0x02, 0x08, false, out response, out responseStatus);
            WriteToDali(0, 0x03, address, false, out response, out responseStatus);
            // Mode is 1, 2 or 3 here, because the tick calls SavePs only for those values; it is
            // cast to a byte for the frame.
            WriteToDali(0, 0x04, (Byte)Parameter.daliParameter.daliPs[address].Mode, false, out response, out responseStatus);
        }
        //When the saved data is read out,save the data again to make sure the data wouldn't error
        private void SavePs1(Int32 address)
        {
            // SavePs1 copies Mode and both groups' address, command and value fields, nine in all,
            // from the file record into the live record. The tick calls it for all 16 slots, so
            // the live record changes even for slots that are not then sent to the bus.
            Parameter.daliParameter.daliPs[address].Mode = Parameter.daliParameter_File.daliPs[address].Mode;
            Parameter.daliParameter.daliPs[address].DA1_Address1 = Parameter.daliParameter_File.daliPs[address].DA1_Address1;
            Parameter.daliParameter.daliPs[address].DA1_Address2 = Parameter.daliParameter_File.daliPs[address].DA1_Address2;
            Parameter.daliParameter.daliPs[address].DA1_Command = Parameter.daliParameter_File.daliPs[address].DA1_Command;
            Parameter.daliParameter.daliPs[address].DA1_value = Parameter.daliParameter_File.daliPs[address].DA1_value;

            Parameter.daliParameter.daliPs[address].DA2_Address1 = Parameter.daliParameter_File.daliPs[address].DA2_Address1;
            Parameter.daliParameter.daliPs[address].DA2_Address2 = Parameter.daliParameter_File.daliPs[address].DA2_Address2;
            Parameter.daliParameter.daliPs[address].DA2_Command = Parameter.daliParameter_File.daliPs[address].DA2_Command;
            Parameter.daliParameter.daliPs[address].DA2_value = Parameter.daliParameter_File.daliPs[address].DA2_value;
        }

        /// <summary>
        /// Releases the component container, which holds timer1, when disposing, and then lets the
        /// base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the check avoids a null
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 384x104 window with no border, placed top-most and centered, with a wait cursor
        /// and no taskbar entry. listBox1 fills the upper row, and buttonX1 sits in the middle 30%
        /// column of a 30-pixel bottom row. timer1 is created inside components and left disabled
        /// until Load starts it. The Load, Click and Tick handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Open4));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(382, 102);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.Controls.Add(this.buttonX1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 75);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(376, 24);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(134, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(106, 18);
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
            this.listBox1.Location = new System.Drawing.Point(3, 3);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(376, 66);
            this.listBox1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 104);
            this.panel1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Open4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 104);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Open4";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Load_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
