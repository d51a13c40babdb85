/*
 * After prompting the user to press a button, polls the DALI gateway until query (0, 5) answers 1,
 * then finds the assigned address that confirms command 36 and loads that device's stored settings
 * into the shared Parameter.daliParameter.daliMC table. Form load starts Search on a background
 * thread, and the found device's type selects ReadRotate or ReadMC. Those readers query registers
 * through WriteToDali and decode the replies with getDeviceTarget, getDeviceCommand and
 * getDeviceTime. Every exchange is logged to the list box. Search's end, reLoad and the End button
 * each send command 26 twice.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace DaliSystem
{
    public partial class Form_Search : Form
    {
        /// <summary>
        /// Stays empty unless a button is found. Search then sets it to the address in brackets,
        /// built from the tens digit and the ones digit. Address 7 gives "[" + 0 + 7 + "]" =
        /// "[07]". Address 112 gives 11 then 2, so "[112]".
        /// </summary>
        public string name = "";//添加名字
        /// <summary>
        /// The thread currently running Search. Form_Search_Load creates it, reLoad replaces it
        /// with a fresh one, and OnFormClosing aborts whichever thread it holds at that moment.
        /// </summary>
        Thread threadToPlay;
        /// <summary>
        /// Used only by the End button handler, to record the click in the log file.
        /// </summary>
        WriteLogFile writeLogFile = new WriteLogFile();
        public Form_Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every close, whether it comes from the End button on the form's thread or from
        /// the Close that Search posts at its end. Aborting the search thread first stops its
        /// polling loop from sending more frames once the form is going away. A null field, meaning
        /// load has not run, is skipped.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (threadToPlay != null)
            {
                threadToPlay.Abort();
            }
            base.OnFormClosing(e);
        }
// 向dali总线发送数据
        private bool WriteToDali(byte daliAddress, byte daliCommand1, byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
            // Every bus exchange in this form goes through here. ToDali.Write performs the send
            // and fills both outputs, then the frame and, for queries, the reply are logged
            // through Log. No caller in this class uses the returned flag; each one tests Response
            // and ResponseStatus instead.
            bool ok = false;
            response = 0;
            responseStatus = 0;
            ok = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
            // Each byte is written as two hex digits, so address 0xff with bytes 0 and 5 logs as
            // "Send:FF,00,05". The line is added after the write, so it appears only once the
            // exchange has returned.
            Log("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
            if (responseExpected)
            {
                // The status byte is logged before the reply byte, indented under its Send line. A
                // send with no expected reply adds no Receive line.
                Log("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                // Only statuses 1, 2 and 3 count as a reply. For anything else both outputs are
                // zeroed and the result is false, so callers testing ResponseStatus == DALI_Handle.RESPONSE_YES or
                // Response == 1 see a failed read as a mismatch. The list entry above shows the
                // raw values from before this reset.
                if (responseStatus != 1 && responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                {
                    response = 0;
                    responseStatus = 0;
                    ok = false;
                }

            }
            return ok;
        }

        // The search runs on its own thread, so the list is written on the form's thread.
        private void Log(string line)
        {
            // Invoke blocks the calling thread until the item is added, so log lines stay in send
            // order. When called from the form's thread, as the End button does, the delegate runs
            // directly. Selecting the last index keeps the newest line scrolled into view.
            Invoke((MethodInvoker)delegate
            {
                listBox1.Items.Add(line);
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
            });
        }

        /// <summary>
        /// Sets the icon, title and prompt language, then starts Search on a new background thread
        /// and returns at once, so the form appears while the bus is being polled.
        /// </summary>
        private void Form_Search_Load(object sender, EventArgs eventArgs)
        {
            // The icon comes from the files folder beside the executable and replaces the one the
            // designer loaded from resources.
            Icon icon = new Icon(Application.StartupPath + @"\files\icotupian.ico");
            this.Icon = icon;
            this.Text = Parameter.AppName;
            // Only the exact string "Chinese" switches the texts. Any other value of
            // Parameter.language leaves them in English.
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "请触动你选择的按键。";
                buttonX1.Text = "结束";
            }
            else
            {
                labelX1.Text = "Please press the selected button.";
                buttonX1.Text = "End";
            }

            ThreadStart threadStart = new ThreadStart(Search);
            threadToPlay = new Thread(threadStart);
            // A background thread does not keep the process alive, so exiting the application does
            // not wait for a search that is still polling.
            threadToPlay.IsBackground = true;
            threadToPlay.Start();
            this.Cursor = Cursors.Default;
        }

// 寻找选择的按键
        private void Search()
        {
            // Response and ResponseStatus are reused by every exchange below, so each test reads
            // the outcome of the most recent WriteToDali call only.
            byte Response = 0;
            byte ResponseStatus = 0;
            byte address = 0;
            Stopwatch stopWatch = new Stopwatch();

            // Commands 27, 37 and, at the end, 26 are each sent twice in a row to address 0xff
            // without waiting for a reply. The same command-26 pair appears in reLoad and in the
            // End button handler.
            WriteToDali(0xff, 27, 0, false, out Response, out ResponseStatus); 
            WriteToDali(0xff, 27, 0, false, out Response, out ResponseStatus); 
            // Started after the command-27 pair, the stopwatch bounds the wait below at 900000 ms,
            // which is 15 minutes.
            stopWatch.Start();

            bool ok = false;
            WriteToDali(0xff, 37, 0, false, out Response, out ResponseStatus); 
            WriteToDali(0xff, 37, 0, false, out Response, out ResponseStatus); 
            // A 30 ms pause separates the command-37 pair from the first query.
            Thread.Sleep(30);

            // The first query is sent before the loop, so an immediate reply of 1 skips the loop
            // altogether.
            WriteToDali(0xff, 0, 5, true, out Response, out ResponseStatus); //存储地址在网关指定查询时记录
            // Polls until the reply is RESPONSE_YES with value 1, or until the stopwatch passes
            // 900000 ms. WriteToDali zeroes both outputs for an unrecognised status, so a failed
            // read counts as not yet and keeps the loop going. There is no pause between queries,
            // so the polling rate is set by the round-trip time of ToDali.Write.
            while ((ResponseStatus != DALI_Handle.RESPONSE_YES || Response != 1) && stopWatch.ElapsedMilliseconds < 900000)
            {
                WriteToDali(0xff, 0, 5, true, out Response, out ResponseStatus);
                // Checked after each query. When the TCP client reports no connection, FindTheHid
                // is tried. A false result leaves the loop early with the last reply, which then
                // leads to the retry prompt below unless that reply was already a yes with value
                // 1.
                if (!ToDali.clientTcp.Connected)
                {
                    if (!ToDali.FindTheHid())
                    {
                        break;
                    }
                }
            }

            // Reached only with a yes-and-1 reply. A timeout or a failed FindTheHid goes to the
            // retry prompt instead.
            if (ResponseStatus == DALI_Handle.RESPONSE_YES && Response == 1)
            {
                // Tries addresses 1 to 112 in ascending order, skipping any whose ADDRESS_ASSIGNED
                // is false, so daliMC is indexed up to 112. An address is accepted only when two
                // consecutive command-36 queries carrying it each return RESPONSE_YES with value
                // 1, and the first address to pass ends the scan. For example, if address 3
                // answers once and then fails, the scan moves on to 4.
                for (int i = 1; i <= 112; i++)
                {
                    if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED == true)
                    {
                        WriteToDali(0xff, 36, (byte)i, true, out Response, out ResponseStatus); 
                        if (Response == 1 && ResponseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            WriteToDali(0xff, 36, (byte)i, true, out Response, out ResponseStatus); 
                            if (Response == 1 && ResponseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                ok = true;
                                address = (byte)i;
                                break;
                            }
                        }
                    }
                }

                if (ok)
                {
                    name ="[" +  address / 10 + address % 10+ "]"; 
                    // Query (0, 6) at the found address gives the device type. A failed read
                    // stores 0, which takes the ReadMC path, because only 130 selects ReadRotate.
                    WriteToDali(address, 0, 6, true, out Response, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        Parameter.daliParameter.daliMC[address].DEVICE_TYPE = Response;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].DEVICE_TYPE = 0;
                    }

                    if (Parameter.daliParameter.daliMC[address].DEVICE_TYPE != 130)
                    {
                        ReadMC(address);
                    }
                    else
                    {
                        ReadRotate(address);
                    }
                }
                else
                {
                    // No assigned address confirmed twice, so only a one-button notice is shown.
                    // Its result is ignored, and the form still closes below.
                    if (Parameter.language.Equals("Chinese"))
                    {
                        ShowMessage("确定", "按键没被编址。", "提示信息");
                    }
                    else
                    {
                        ShowMessage("Confirm", "The selceted button had not be addressed.", "Prompt information");
                    }
                }
            }
            else
            {
                // The wait ended without a yes-and-1 reply, through a timeout or a lost
                // connection. Choosing Yes calls reLoad, which aborts this thread, so execution
                // does not come back here. Choosing No falls through to the closing sends.
                if (Parameter.language.Equals("Chinese"))
                {
                    if (ShowMessage("确定", "取消", "收到错误信号，是否重新搜索？", "提示信息"))
                    {
                        reLoad();
                    }
                }
                else
                {
                    if (ShowMessage("Confirm", "Cancel", "You receive an error signal, whether or not to search?", "Prompt information"))
                    {
                        reLoad();
                    }
                }
            }

            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus);//在单按钮或多按钮搜索时，调用此命令来搜索出正确的设备地址
            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus);//在单按钮或多按钮搜索时，调用此命令来搜索出正确的设备地址
            // BeginInvoke posts Close to the form's thread and returns without waiting, so this
            // thread is free to end. The resulting OnFormClosing then aborts whatever thread
            // threadToPlay holds.
            BeginInvoke(new MethodInvoker(Close));
        }

        // 搜索图标以重新搜索
        private void reLoad()
        {
            byte Response = 0;
            byte ResponseStatus = 0;

            // Ends the current search on the bus with the command-26 pair before the new Search
            // sends its own 27 and 37 pairs.
            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus);
            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus);
            // reLoad runs on the search thread itself, so the new search starts before that
            // thread is ended.
            Thread old = threadToPlay;
            ThreadStart threadStart = new ThreadStart(Search);
            threadToPlay = new Thread(threadStart);
            threadToPlay.IsBackground = true;
            threadToPlay.Start();
            // old is the thread executing this very call, so Abort ends it here. The Search that
            // called reLoad does not reach its own closing sends and Close, and the new thread
            // carries on the search for the form.
            if (old != null)
            {
                old.Abort();
            }
        }
        // 退出搜索函数
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Runs on the form's thread, so its sends and Log calls happen directly there. After
            // the command-26 pair, Close triggers OnFormClosing, which aborts the search thread
            // wherever it is in its polling or reading.
            writeLogFile.writeLogFile("buttonX1_Click");
            byte Response = 0;
            byte ResponseStatus = 0;

            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus); //在单按钮或多按钮搜索时，调用此命令来搜索出正确的设备地址
            WriteToDali(0xff, 26, 0, false, out Response, out ResponseStatus); //在单按钮或多按钮搜索时，调用此命令来搜索出正确的设备地址
            Close();
        }


//读取MC
        private void ReadMC(byte address)
        {
            // Decodes a device that is not of type 130 at address. The register-136 byte is split
            // into bits, and each bit chooses which registers are read for buttons one, two and
            // three. Each reply is stored into daliMC[address] through getDeviceTarget,
            // getDeviceCommand and getDeviceTime. Fields whose bits are clear are mostly set to
            // -1. A failed 136 read leaves everything except VOICE and the read flags untouched.
            string bin;
            byte Response = 0;
            byte ResponseStatus = 0;

            // All 13 flags for this address in Parameter.MCparameterRead are set to true before
            // any query, whether or not the reads below succeed.
            for (int i = 0; i < 13; i++)
            {
                Parameter.MCparameterRead[address, i] = true;
            }

            WriteToDali(address, 0, 14, true, out Response, out ResponseStatus); //读取 最小亮度
            // VOICE is true only for a RESPONSE_YES reply of exactly 1. Any other value, or a
            // failed read, gives false.
            WriteToDali(address, 0, 155, true, out Response, out ResponseStatus); //读取 语音提示
            if (ResponseStatus == DALI_Handle.RESPONSE_YES && Response == 1)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }

            WriteToDali(address, 0, 136, true, out Response, out ResponseStatus); //读取 按键一类型
            // bin holds the reply as eight binary digits, most significant first, so bin[0] is bit
            // 7 and bin[7] is bit 0. For a reply of 0x0B, "00001011", bin[6] and bin[7] are 1, so
            // button one is double with a single event. bin[4] is 1, so button two is double.
            // bin[3] is 0, so COM_E becomes -1.
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                bin = Convert.ToString(Response, 2).PadLeft(8, '0');
                // target is shared by all three buttons. If a channel read fails, that button's
                // commands are decoded with the value left by the previous button, or with 0 at
                // the start.
                int target = 0;
                bin = Convert.ToString(Response, 2).PadLeft(8, '0');
                if (bin[6].ToString().Equals("1"))// 按键一是双按键。
                {
                    // For a double button one, register 140 supplies the channel and 142 feeds
                    // slot 2 (COM_B). Register 141 feeds slot 1 (COM_A) only when bin[7] is set,
                    // and 151 gives the press time for DT_AB.
                    WriteToDali(address, 0, 140, true, out Response, out ResponseStatus); //读取 按键通道
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, address); }
                    WriteToDali(address, 0, 142, true, out Response, out ResponseStatus); //读取 命令1
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 2); }
                    if (bin[7].ToString().Equals("1")) // 有单击事件
                    {
                        WriteToDali(address, 0, 141, true, out Response, out ResponseStatus); 
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 1); }
                    }
                    WriteToDali(address, 0, 151, true, out Response, out ResponseStatus); //读取 按键按下最大时间
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceTime(Response, address, 1); }
                    else { getDeviceTime(255, address, 1); }// if the data is no Response ,value=255
                }
                else
                {
                    // Passing 255 with target 1 sends it through the command table, where it
                    // matches no case, so COM_B becomes -1. The same 255 gives -1 for COM_A, COM_D
                    // and COM_E below.
                    getDeviceCommand(address, 255, 1, 2);// if the button is one ,Command A is 'no Response'
                    if (bin[7].ToString().Equals("1"))// 有单击事件
                    {
                        // A single button one still reads its channel and register 141 into COM_A.
                        // No press time is read, so DT_AB keeps its previous value.
                        WriteToDali(address, 0, 140, true, out Response, out ResponseStatus); //读取 按键通道
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, address); }
                        WriteToDali(address, 0, 141, true, out Response, out ResponseStatus); //读取 命令1
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 1); }
                    }
                    else
                    {
                        getDeviceCommand(address, 255, 1, 1);// if the button don't have the single event ,Command B is 'no Response'
                    }
                }

                // Button two uses registers 143 to 145 and 137: 145 goes to slot 4 (COM_D) and 144
                // to slot 3 (COM_C). Its time is decoded after button one because getDeviceTime
                // case 2 picks its table from COM_A and COM_B.
                if (bin[4].ToString().Equals("1"))// 按键二是双按键。  04
                {
                    WriteToDali(address, 0, 143, true, out Response, out ResponseStatus); //读取 按键通道
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, address); }
                    WriteToDali(address, 0, 145, true, out Response, out ResponseStatus); //读取 命令1
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 4); }
                    WriteToDali(address, 0, 144, true, out Response, out ResponseStatus); //读取 命令2
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 3); }
                    WriteToDali(address, 0, 137, true, out Response, out ResponseStatus); //读取 按键按下最大时间
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceTime(Response, address, 2); }
                }
                else
                {
                    // COM_D becomes -1 for a button two that is not double. If bin[5] is also
                    // clear, COM_C and DT_CD are left as they were.
                    getDeviceCommand(address, 255, 1, 4);

                    if (bin[5].ToString().Equals("1"))// 按键二有单击事件  05
                    {
                        WriteToDali(address, 0, 143, true, out Response, out ResponseStatus); //读取 按键通道
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, address); }

                        WriteToDali(address, 0, 144, true, out Response, out ResponseStatus); //01读取 命令2
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(address, Response, target, 3); }
                        WriteToDali(address, 0, 137, true, out Response, out ResponseStatus); //读取 按键按下最大时间
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceTime(Response, address, 2); }
                    }
                }

                // Button three reads its channel from 146 and its command from 148 into slot 5,
                // which ignores target and maps 0x40 to 0x4F onto COM_E.
                if (bin[3].ToString().Equals("1")) // 按键三有事件 03
                {
                    WriteToDali(address, 0, 146, true, out Response, out ResponseStatus); 
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, address); }
                    WriteToDali(address, 0, 147, true, out Response, out ResponseStatus); 
                    WriteToDali(address, 0, 148, true, out Response, out ResponseStatus); //读取 命令
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        getDeviceCommand(address, Response, target, 5);
                    }
                }
                else
                {
                    getDeviceCommand(address, 255, target, 5);
                }
            }
        }

// 读取DALI命令
        private void getDeviceCommand(byte address, byte DaliResponse, int target, int i)
        {
            // Translates one command reply into the slot selected by i. Values 1 to 4 write COM_A
            // to COM_D, 5 writes COM_E, and any other i changes nothing. For slots 1 to 4, target
            // 1 decodes the byte through a fixed table into codes 0 and 2 to 25, or -1 for an
            // unknown byte. Any other target stores the byte unchanged in DAP_x and sets COM_x to
            // 1, so within this method code 1 only marks a stored level.
            switch (i)
            {
                #region CommandA
                // Example: with target 1, reply 0x1A gives COM_A = 14. With target 0, the same
                // reply sets DAP_A = 26 and COM_A = 1.
                case 1:
                    if (target == 1)//group 1
                    {
                        switch (DaliResponse)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_A = 0;//recall max level
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_A = 2;//step up and on
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_A = 3;//step down and off 
                                break;

                            // Codes 20 and 21 for 0x07 and 0x08 come after the scene range, so
                            // codes do not follow byte order.
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_A = 20;//Change 1% /second UP
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_A = 21;//Change 1% / second down
                                break;
                            // Scene bytes 0x10 to 0x1F become codes 4 to 19, which is the byte
                            // minus 12: 0x10 gives 4 and 0x1F gives 19.
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_A = 4;//go to scene 1
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_A = 5;//go to scene 2
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_A = 6;//go to scene 3
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_A = 7;//go to scene 4
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_A = 8;//go to scene 5
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_A = 9;//go to scene 6
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_A = 10;//go to scene 7
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_A = 11;//go to scene 8
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_A = 12;//go to scene 9
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_A = 13;//go to scene 10
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_A = 14;//go to scene 11
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_A = 15;//go to scene 12
                                break;

                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_A = 16;//go to scene 13
                                break;

                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_A = 17;//go to scene 14
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_A = 18;//go to scene 15
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_A = 19;//go to scene 16
                                break;
                            // Bytes 0x01 to 0x04 map to 22, 23, 25 and 24, so 0x03 and 0x04 are
                            // swapped relative to byte order.
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_A = 22;//ON
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_A = 23;//OFF
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_A = 24;//Step UP
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_A = 25;//Down UP
                                break;
                            // Any byte outside the listed ones, including the 255 that ReadMC
                            // passes for a missing command, gives -1.
                            default: Parameter.daliParameter.daliMC[address].COM_A = -1;
                                break;
                        }

                    }
                    else // 获取地址状态和按键播放的照度值。
                    {
                        // With target 0, the reply is kept unchanged in DAP_A and COM_A is set to
                        // 1 to mark that.
                        Parameter.daliParameter.daliMC[address].DAP_A = DaliResponse;
                        Parameter.daliParameter.daliMC[address].COM_A = 1;
                    }
                    break;
                #endregion CommandA
                #region CommandB
                // Slot 2 uses the same table as slot 1, written to COM_B and DAP_B. A change to
                // one slot's mapping has to be repeated in the other three.
                case 2:
                    if (target == 1)//group 1
                    {
                        switch (DaliResponse)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_B = 0;//recall max level
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_B = 2;//step up and on
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_B = 3;//step down and off 
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_B = 20;//Change 1% /second UP
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_B = 21;//Change 1% / second down
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_B = 4;//go to scene 1
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_B = 5;//go to scene 2
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_B = 6;//go to scene 3
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_B = 7;//go to scene 4
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_B = 8;//go to scene 5
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_B = 9;//go to scene 6
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_B = 10;//go to scene 7
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_B = 11;//go to scene 8
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_B = 12;//go to scene 9
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_B = 13;//go to scene 10
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_B = 14;//go to scene 11
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_B = 15;//go to scene 12
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_B = 16;//go to scene 13
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_B = 17;//go to scene 14
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_B = 18;//go to scene 15
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_B = 19;//go to scene 16
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_B = 22;//ON
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_B = 23;//OFF
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_B = 24;//Step UP
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_B = 25;//Down UP
                                break;
                            default: Parameter.daliParameter.daliMC[address].COM_B = -1;
                                break;
                        }

                    }
                    else // 获取地址状态和按键播放的照度值。
                    {
                        Parameter.daliParameter.daliMC[address].DAP_B = DaliResponse;
                        Parameter.daliParameter.daliMC[address].COM_B = 1;
                    }

                    break;

                #endregion CommandB
                #region CommandC
                // Slot 3 writes COM_C and DAP_C with the same table. ReadMC feeds it register 144,
                // and ReadRotate feeds it register 142.
                case 3:
                    if (target == 1)//group 1
                    {
                        switch (DaliResponse)
                        {
                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_C = 0;//recall max level
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_C = 2;//step up and on
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_C = 3;//step down and off 
                                break;

                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_C = 20;//Change 1% /second UP
                                break;

                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_C = 21;//Change 1% / second down
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_C = 4;//go to scene 1
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_C = 5;//go to scene 2
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_C = 6;//go to scene 3
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_C = 7;//go to scene 4
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_C = 8;//go to scene 5
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_C = 9;//go to scene 6
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_C = 10;//go to scene 7
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_C = 11;//go to scene 8
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_C = 12;//go to scene 9
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_C = 13;//go to scene 10
                                break;
                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_C = 14;//go to scene 11
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_C = 15;//go to scene 12
                                break;

                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_C = 16;//go to scene 13
                                break;

                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_C = 17;//go to scene 14
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_C = 18;//go to scene 15
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_C = 19;//go to scene 16
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_C = 22;//ON
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_C = 23;//OFF
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_C = 24;//Step UP
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_C = 25;//Down UP
                                break;
                            default: Parameter.daliParameter.daliMC[address].COM_C = -1;
                                break;
                        }

                    }
                    else // 获取地址状态和按键播放的照度值。
                    {
                        Parameter.daliParameter.daliMC[address].DAP_C = DaliResponse;
                        Parameter.daliParameter.daliMC[address].COM_C = 1;
                    }

                    break;
                #endregion CommandC
                #region CommandD
                // Slot 4 writes COM_D and DAP_D. ReadMC uses it for register 145 of a double
                // button two.
                case 4:
                    if (target == 1)//group 1
                    {
                        switch (DaliResponse)
                        {

                            case 0x00:
                                Parameter.daliParameter.daliMC[address].COM_D = 0;//recall max level
                                break;
                            case 0x05:
                                Parameter.daliParameter.daliMC[address].COM_D = 2;//step up and on
                                break;
                            case 0x06:
                                Parameter.daliParameter.daliMC[address].COM_D = 3;//step down and off 
                                break;
                            case 0x07:
                                Parameter.daliParameter.daliMC[address].COM_D = 20;//Change 1% /second UP
                                break;
                            case 0x08:
                                Parameter.daliParameter.daliMC[address].COM_D = 21;//Change 1% / second down
                                break;
                            case 0x10:
                                Parameter.daliParameter.daliMC[address].COM_D = 4;//go to scene 1
                                break;
                            case 0x11:
                                Parameter.daliParameter.daliMC[address].COM_D = 5;//go to scene 2
                                break;
                            case 0x12:
                                Parameter.daliParameter.daliMC[address].COM_D = 6;//go to scene 3
                                break;
                            case 0x13:
                                Parameter.daliParameter.daliMC[address].COM_D = 7;//go to scene 4
                                break;
                            case 0x14:
                                Parameter.daliParameter.daliMC[address].COM_D = 8;//go to scene 5
                                break;
                            case 0x15:
                                Parameter.daliParameter.daliMC[address].COM_D = 9;//go to scene 6
                                break;
                            case 0x16:
                                Parameter.daliParameter.daliMC[address].COM_D = 10;//go to scene 7
                                break;
                            case 0x17:
                                Parameter.daliParameter.daliMC[address].COM_D = 11;//go to scene 8
                                break;
                            case 0x18:
                                Parameter.daliParameter.daliMC[address].COM_D = 12;//go to scene 9
                                break;
                            case 0x19:
                                Parameter.daliParameter.daliMC[address].COM_D = 13;//go to scene 10
                                break;

                            case 0x1A:
                                Parameter.daliParameter.daliMC[address].COM_D = 14;//go to scene 11
                                break;
                            case 0x1B:
                                Parameter.daliParameter.daliMC[address].COM_D = 15;//go to scene 12
                                break;
                            case 0x1C:
                                Parameter.daliParameter.daliMC[address].COM_D = 16;//go to scene 13
                                break;
                            case 0x1D:
                                Parameter.daliParameter.daliMC[address].COM_D = 17;//go to scene 14
                                break;
                            case 0x1E:
                                Parameter.daliParameter.daliMC[address].COM_D = 18;//go to scene 15
                                break;
                            case 0x1F:
                                Parameter.daliParameter.daliMC[address].COM_D = 19;//go to scene 16
                                break;
                            case 0x01:
                                Parameter.daliParameter.daliMC[address].COM_D = 22;//ON
                                break;
                            case 0x02:
                                Parameter.daliParameter.daliMC[address].COM_D = 23;//OFF
                                break;
                            case 0x04:
                                Parameter.daliParameter.daliMC[address].COM_D = 24;//Step UP
                                break;
                            case 0x03:
                                Parameter.daliParameter.daliMC[address].COM_D = 25;//Down UP
                                break;
                            default: Parameter.daliParameter.daliMC[address].COM_D = -1;
                                break;
                        }

                    }
                    else // 获取地址状态和按键播放的照度值。
                    {
                        Parameter.daliParameter.daliMC[address].DAP_D = DaliResponse;
                        Parameter.daliParameter.daliMC[address].COM_D = 1;
                    }

                    break;
                #endregion CommandD
                #region CommandE
                // Slot 5 never looks at target. Bytes 0x40 to 0x4F become codes 0 to 15, which is
                // the byte minus 64, so 0x47 gives 7. Everything else, 255 included, gives -1.
                case 5:
                    #region Instance type Z2
                    switch (DaliResponse)
                    {

                        // 64 is written in decimal here but equals 0x40, the bottom of the range.
                        case 64:
                            Parameter.daliParameter.daliMC[address].COM_E = 0;
                            break;
                        case 0x41:
                            Parameter.daliParameter.daliMC[address].COM_E = 1;
                            break;
                        case 0x42:
                            Parameter.daliParameter.daliMC[address].COM_E = 2;
                            break;
                        case 0x43:
                            Parameter.daliParameter.daliMC[address].COM_E = 3;
                            break;
                        case 0x44:
                            Parameter.daliParameter.daliMC[address].COM_E = 4;
                            break;
                        case 0x45:
                            Parameter.daliParameter.daliMC[address].COM_E = 5;
                            break;
                        case 0x46:
                            Parameter.daliParameter.daliMC[address].COM_E = 6;
                            break;
                        case 0x47:
                            Parameter.daliParameter.daliMC[address].COM_E = 7;
                            break;
                        case 0x48:
                            Parameter.daliParameter.daliMC[address].COM_E = 8;
                            break;
                        case 0x49:
                            Parameter.daliParameter.daliMC[address].COM_E = 9;
                            break;
                        case 0x4A:
                            Parameter.daliParameter.daliMC[address].COM_E = 10;
                            break;
                        case 0x4B:
                            Parameter.daliParameter.daliMC[address].COM_E = 11;
                            break;
                        case 0x4C:
                            Parameter.daliParameter.daliMC[address].COM_E = 12;
                            break;
                        case 0x4D:
                            Parameter.daliParameter.daliMC[address].COM_E = 13;
                            break;
                        case 0x4E:
                            Parameter.daliParameter.daliMC[address].COM_E = 14;
                            break;
                        case 0x4F:
                            Parameter.daliParameter.daliMC[address].COM_E = 15;
                            break;
                        default: Parameter.daliParameter.daliMC[address].COM_E = -1;

                            break;
                    }
                    #endregion Instance type Z2
                    break;
                #endregion CommandE
            }
        }

// 返回目标变量
        private int getDeviceTarget(byte DaliResponse, byte address)
        {
            // Decodes a channel byte, most significant bit first. For addresses up to 64 it
            // records where the button points. Bit 7 clear gives TARGET1 = 2, with bits 6 to 1 as
            // TARGET2. Bit 7 set gives TARGET1 = 1 with that number, or TARGET1 = 0 and TARGET2 =
            // -1 when bits 6 to 1 are all ones. Example: 0x8B, "10001011", gives TARGET1 1 and
            // TARGET2 5.
            string bin = Convert.ToString(DaliResponse, 2).PadLeft(8, '0');
            int target = -1;
            // Addresses 65 to 112 leave TARGET1 and TARGET2 unchanged but still get a return
            // value.
            if (address <= 64)
            {
                if (bin[0].ToString().Equals("0"))
                {
                    Parameter.daliParameter.daliMC[address].TARGET1 = 2; // 地址
                    Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(bin.Substring(1, 6), 2);
                }
                else
                {
                    if (bin.Substring(1, 6).Equals("111111"))
                    {
                        Parameter.daliParameter.daliMC[address].TARGET1 = 0; // 0-所有接口
                        Parameter.daliParameter.daliMC[address].TARGET2 = -1;// -1-指有没有组
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].TARGET1 = 1; // 组
                        Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(bin.Substring(1, 6), 2);
                    }
                }
            }
            // The return value is bit 0 alone, and it tells getDeviceCommand whether to decode the
            // command byte (1) or store it unchanged (0). bin[7] is always 0 or 1, so the initial
            // -1 is never returned. Example: 0x14, "00010100", at an address up to 64 sets TARGET1
            // 2 and TARGET2 10, then returns 0.
            if (bin[7].ToString().Equals("0"))//决定执行方式?
            {
                target = 0;
            }
            else if (bin[7].ToString().Equals("1"))
            {
                target = 1;
            }
            return target;

        }
// 读取按钮响应时间
        void getDeviceTime(byte DaliResponse, byte address, int i)
        {
            // Maps a press-time reply onto an index for one slot: 1 for DT_AB, 2 for DT_CD and 3
            // for DT_E. Any other i changes nothing, and unlisted replies give -1.
            switch (i)
            {
                case 1:
                    // Replies 1, 3, 6, 12, 18, 24, 36 and 48 (units of 5 s, register 151 as Form_Read
                    // reads it) map to 0 to 7. Anything else, including the 255 passed after a
                    // failed read, gives -1.
                    switch (DaliResponse)
                    {
                        case 1:
                            Parameter.daliParameter.daliMC[address].DT_AB = 0; // 单击事件
                            break;
                        case 3:
                            Parameter.daliParameter.daliMC[address].DT_AB = 1;
                            break;
                        case 6:
                            Parameter.daliParameter.daliMC[address].DT_AB = 2;
                            break;
                        case 12:
                            Parameter.daliParameter.daliMC[address].DT_AB = 3;
                            break;
                        case 18:
                            Parameter.daliParameter.daliMC[address].DT_AB = 4;
                            break;
                        case 24:
                            Parameter.daliParameter.daliMC[address].DT_AB = 5;
                            break;
                        case 36:
                            Parameter.daliParameter.daliMC[address].DT_AB = 6;
                            break;
                        case 48:
                            Parameter.daliParameter.daliMC[address].DT_AB = 7;
                            break;
                        default: Parameter.daliParameter.daliMC[address].DT_AB = -1;
                            break;
                    }
                    break;
                case 2:
                    // DT_CD's table depends on button one. If COM_A or COM_B holds anything other
                    // than -1, replies 10, 20, 40, 60, 80 and 100 give 0 to 5. If both are -1,
                    // replies 2 and 5 and then 10 to 100 give 0 to 7. So reply 20 gives 1 in the
                    // first case and 3 in the second. Both fields are read as they stand,
                    // including values left from earlier.
                    if ((Parameter.daliParameter.daliMC[address].COM_A != -1) || (Parameter.daliParameter.daliMC[address].COM_B != -1))
                    {
                        switch (DaliResponse)
                        {
                            case 10:
                                Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                break;
                            case 20:
                                Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                break;
                            case 40:
                                Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                break;
                            case 60:
                                Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                break;
                            case 80:
                                Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                break;
                            case 100:
                                Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                break;
                            default: Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                break;
                        }
                    }
                    else
                    {
                        switch (DaliResponse)
                        {
                            case 2:
                                Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                break;
                            case 5:
                                Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                break;
                            case 10:
                                Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                break;
                            case 20:
                                Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                break;
                            case 40:
                                Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                break;
                            case 60:
                                Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                break;
                            case 80:
                                Parameter.daliParameter.daliMC[address].DT_CD = 6;
                                break;
                            case 100:
                                Parameter.daliParameter.daliMC[address].DT_CD = 7;
                                break;
                            default: Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                break;
                        }
                    }
                    break;
                case 3:
                    // DT_E maps replies 2 to 9 onto 0 to 7, which is the reply minus 2, and maps
                    // 16 onto 8.
                    switch (DaliResponse)
                    {
                        case 2:
                            Parameter.daliParameter.daliMC[address].DT_E = 0;
                            break;
                        case 3:
                            Parameter.daliParameter.daliMC[address].DT_E = 1;
                            break;
                        case 4:
                            Parameter.daliParameter.daliMC[address].DT_E = 2;
                            break;
                        case 5:
                            Parameter.daliParameter.daliMC[address].DT_E = 3;
                            break;
                        case 6:
                            Parameter.daliParameter.daliMC[address].DT_E = 4;
                            break;
                        case 7:
                            Parameter.daliParameter.daliMC[address].DT_E = 5;
                            break;
                        case 8:
                            Parameter.daliParameter.daliMC[address].DT_E = 6;
                            break;
                        case 9:
                            Parameter.daliParameter.daliMC[address].DT_E = 7;
                            break;
                        case 16:
                            Parameter.daliParameter.daliMC[address].DT_E = 8;
                            break;
                        default: Parameter.daliParameter.daliMC[address].DT_E = -1;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads a device of type 130. Register 136 selects one of two layouts. Reply 1 reads
        /// channel 140, puts command 141 into COM_A and sets COM_B from 157. Reply 3 adds command
        /// 142 into COM_C and sets COM_D from 159. Any other reply, or a failed 136 read, leaves
        /// everything except VOICE and the MCparameterRead flags as it was.
        /// </summary>
        private void ReadRotate(int address)
        {
            // add is the same address as a byte, for WriteToDali and the decoders. Search passes
            // at most 112, so the cast loses nothing.
            byte add = (byte)address;
            byte Response, ResponseStatus;
            for (int j = 0; j < 13; j++)
            {
                Parameter.MCparameterRead[address, j] = true;
            }

            WriteToDali(add, 0, 155, true, out Response, out ResponseStatus); //读取 语音提示
            if (ResponseStatus == DALI_Handle.RESPONSE_YES && Response == 1)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }
            WriteToDali(add, 0, 136, true, out Response, out ResponseStatus); //读取 按键一类型
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                int target = 0;
                if (Response == 1)//按独立键①。
                {
                    WriteToDali(add, 0, 140, true, out Response, out ResponseStatus); //读取 按键为旋转按键按下后，所存储的地址。
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, add); }
                    WriteToDali(add, 0, 141, true, out Response, out ResponseStatus); //读取 按②调节DIM值 向下
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(add, Response, target, 1); }

                    WriteToDali(add, 0, 156, true, out Response, out ResponseStatus); //读取建渐明渐暗
                    WriteToDali(add, 0, 157, true, out Response, out ResponseStatus); //读取建渐明渐暗
                    // COM_B is written directly, not through getDeviceCommand: reply 2 gives 0,
                    // 143 gives 1 and anything else gives -1. ResponseStatus is not checked, but a
                    // read whose status WriteToDali rejects arrives as 0 and so gives -1.
                    if (Response == 2)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0; // 旋转停止
                    }
                    else if (Response == 143)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 1; //循环键变暗变亮
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1; // 没旋转
                    }
                }
                else if (Response == 3)//按组合键③
                {
                    // Uses the same channel and 141 reads as the reply-1 layout, with register 142
                    // read into slot 3 (COM_C) between them.
                    WriteToDali(add, 0, 140, true, out Response, out ResponseStatus); //读取 按键为旋转按键按下后，所存储的地址。
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { target = getDeviceTarget(Response, add); }
                    WriteToDali(add, 0, 142, true, out Response, out ResponseStatus); //读取 按③调节DIM值 上升
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(add, Response, target, 3); }
                    WriteToDali(add, 0, 141, true, out Response, out ResponseStatus); //读取 按②单击播放场景
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES) { getDeviceCommand(add, Response, target, 1); }

                    WriteToDali(add, 0, 156, true, out Response, out ResponseStatus); //读取建渐明渐暗
                    WriteToDali(add, 0, 157, true, out Response, out ResponseStatus); //读取建渐明渐暗(标志)
                    if (Response == 2)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0; // 旋转停止
                    }
                    else if (Response == 143)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 1; //循环键变暗变亮
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1; // 没旋转
                    }

                    WriteToDali(add, 0, 156, true, out Response, out ResponseStatus); //读取 建渐明渐暗(标志)掉电记忆下次上电上次操作
                    WriteToDali(add, 0, 159, true, out Response, out ResponseStatus); //读取 建渐明渐暗最近一次变化方向
                    // Register 159 fills COM_D with the same mapping of 2, 143 and any other value
                    // used for COM_B above.
                    if (Response == 2)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 0; // 旋转停止
                    }
                    else if (Response == 143)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 1; //循环键变暗变亮
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = -1; // 没旋转
                    }
                }
            }
        }
// 搜索界面显示提示信息(指定查询功能)
        bool ShowMessage(string button1, string button2, string Message, string title)
        {
            // Sets the Yes and No captions on Form_MessageBox before showing it. Returns true only
            // if CYReturnButton is DialogResult.Yes afterwards. In this form it is called from the
            // search thread.
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNo);
            if (Form_MessageBox.CYReturnButton == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Always returns true, whatever the user does, and its single caller ignores the result.
        /// </summary>
        bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }

    }
}
