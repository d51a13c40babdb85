/*
 * Reads configuration from devices on a DALI bus through ToDali.Write and copies the replies into
 * the shared Parameter and DaliClass stores and into the grids of the parent Form_Main, while
 * showing progress in a small window. The caller sets state and AddressList before the form loads;
 * Form_Read_Load picks a first step, and timer1_Tick then runs one step of a state machine per
 * tick, stopping the timer on entry and re-arming it until the state returns to idle. Most modes
 * first probe addresses, then rebuild the parent grids with a Build_ method, then walk the grid
 * rows calling a Read method per device. When Parameter.CheckSensors is set and state is not 4,
 * sensors are polled and switched before the reads and switched back afterwards, and while they
 * are switched off Cancel routes through that restore step. Every frame and reply passes through
 * the WriteToDali wrappers, which log it to listBox1.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

namespace DaliSystem
{
    /// <summary>
    /// Form_Read 的摘要说明。
    /// </summary>
    public class Form_Read : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the Form_Main constructor; every builder and reader writes into this
        /// parent's grids, so the form has to be created with that constructor before it loads.
        /// </summary>
        private Form_Main frmParent;//调用父窗体
        /// <summary>
        /// Read mode chosen by the caller before the form loads: 0 gear properties, 1 groups, 2
        /// scenes, 3 motion controls, 4 sensors, 5 groups and 6 scenes without the probe and build
        /// steps. With sensor checking off, any other value leaves discoveryState idle, so the
        /// first tick matches no case and does not re-arm the timer.
        /// </summary>
        public int state;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Transcript of every frame sent and every reply received, one line each; both WriteToDali
        /// overloads append to it and select the newest line.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Drives the state machine; a WinForms timer ticks on the form's thread, so each step runs
        /// between UI messages. Load arms it at 10 or 15 ms and each handled step sets 10 or 30 ms
        /// before re-arming.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Position in AddressList during the probe and per-device steps of the gear, group and
        /// scene modes, reset to 0 before each pass; several Read methods have a parameter of the
        /// same name that shadows this field inside them.
        /// </summary>
        private int gear;
        /// <summary>
        /// Display mode for scene levels; the scene code compares it only with "Value" (raw 0–254,
        /// 255 as MASK) and "Percent" (converted), and any other text leaves those level cells
        /// unwritten.
        /// </summary>
        public string Scene_switch = "Value";
        /// <summary>
        /// Short addresses of control gear to visit, filled by the caller; each entry indexes
        /// daliECG directly and is sent on the bus as address*2+1, so entries are expected in 0–63.
        /// </summary>
        public List<int> AddressList = new List<int>();
        /// <summary>
        /// Holds a bus address from 1 to 112 during the motion-control probe, then is reset to 0
        /// and reused as a row index into dgvX_MC for the per-device reads.
        /// </summary>
        private int mc = 1;
        /// <summary>
        /// Sensor slot 1–64, whose bus address is sensor+64, during the probe, disable and enable
        /// passes; reset to 0 and reused as a row index into dgvX_Sensor during the per-sensor
        /// reads.
        /// </summary>
        private int sensor = 1;
        /// <summary>
        /// True from the end of the sensor disable pass until the enable pass has walked all 64
        /// slots; while set, Cancel schedules the enable pass instead of closing at once.
        /// </summary>
        private bool sensorsDisabled = false;

        /// <summary>
        /// Steps of the timer-driven reader. For each device kind, _START probes one address per
        /// tick, _BUILD refills the parent grids from the probe results, and the bare name reads
        /// one device per tick; DISABLESENSOR and ENABLESENSOR bracket the reads when sensor
        /// checking is on, and END closes the form.
        /// </summary>
        private enum discovery_state
        {
            DISCOVERY_IDLE,

            DISCOVERY_READGEAR_START,
            DISCOVERY_READGEAR_BUILD,
            DISCOVERY_READGEAR,

            DISCOVERY_READGROUP_START,
            DISCOVERY_READGROUP_BUILD,
            DISCOVERY_READGROUP,

            DISCOVERY_READSCENE_START,
            DISCOVERY_READSCENE_BUILD,
            DISCOVERY_READSCENE,

            DISCOVERY_READMC_START,
            DISCOVERY_READMC_BUILD,
            DISCOVERY_READMC,

            DISCOVERY_READSENSOR_START,
            DISCOVERY_READSENSOR_BUILD,
            DISCOVERY_READSENSOR,

            DISCOVERY_DISABLESENSOR_START,
            DISCOVERY_DISABLESENSOR,

            DISCOVERY_ENABLESENSOR_START,
            DISCOVERY_ENABLESENSOR,

            DISCOVERY_END
        };
        /// <summary>
        /// Current step; at the end of each tick the timer is re-armed only when this is not IDLE,
        /// so setting IDLE halts the machine.
        /// </summary>
        private discovery_state discoveryState = discovery_state.DISCOVERY_IDLE;

        /// <summary>
        /// Parameterless constructor for the designer; it leaves frmParent null, and every step
        /// that touches the parent grids dereferences frmParent.
        /// </summary>
        public Form_Read()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the parent whose grids dgvX_Connected, dgvX_Group, dgvX_Scene, dgvX_MC and
        /// dgvX_Sensor are rebuilt and updated during the read.
        /// </summary>
        public Form_Read(Form_Main Parent)
        {
            frmParent = Parent;
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the first step from state and Parameter.CheckSensors and arms timer1; no bus
        /// traffic happens in Load itself, it starts on the first tick after Load returns.
        /// </summary>
        private void Form_Read_Load(object sender, System.EventArgs e)
        {
            // The icon is loaded from the files folder under the start-up path; if that file is
            // missing the Icon constructor throws and Load ends before any step is chosen or the
            // timer is armed.
            System.Drawing.Icon IC = new System.Drawing.Icon(Application.StartupPath + "\\files\\icotupian.ico");
            this.Icon = IC;
            this.Text = Parameter.AppName;
            // Only the exact text "Chinese" selects the Chinese label; any other language value
            // keeps the English text.
            if (Parameter.language.Equals("Chinese"))
            {
                // The label is the only text switched here; the Cancel caption and the log lines
                // stay in English.
                this.labelX1.Text = "正在读取数据，请稍等。";
            }
            else
            {
                this.labelX1.Text = "Reading data, please wait a moment.";
            }
            // Sensor mode skips the CheckSensors disable pass entirely and starts polling slot 1;
            // its read path ends at END without an enable pass.
            if (state == 4)
            {
                discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                sensor = 1;
                // Sensor mode and the CheckSensors start wait 15 ms before the first tick; the
                // other modes below wait 10 ms.
                timer1.Interval = 15;
                timer1.Enabled = true;
                return;
            }
            // With sensor checking on, every mode other than 4 first runs the disable pass; the
            // mode-specific first step is then chosen at the end of DISCOVERY_DISABLESENSOR, which
            // repeats the branches below.
            if (Parameter.CheckSensors)
            {
                discoveryState = discovery_state.DISCOVERY_DISABLESENSOR_START;
                timer1.Interval = 15;
                timer1.Enabled = true;
                return;
            }
            // Modes 0–2 begin with a probe pass over AddressList; an empty list goes straight to
            // END, which closes the form on the first tick.
            if (state == 0)
            {
                if (AddressList.Count > 0)
                {
                    // gear is reset so the probe starts at the first AddressList entry.
                    discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                    gear = 0;
                }
                else
                {
                    discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            else if (state == 1)
            {
                if (AddressList.Count > 0)
                {
                    // Group mode runs the same probe as mode 0; its build step then rebuilds all
                    // three gear grids before reading groups.
                    discoveryState = discovery_state.DISCOVERY_READGROUP_START;
                    gear = 0;
                }
                else
                {
                    discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            else if (state == 2)
            {
                if (AddressList.Count > 0)
                {
                    discoveryState = discovery_state.DISCOVERY_READSCENE_START;
                    gear = 0;
                }
                else
                {
                    discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            else if (state == 3)
            {
                // Motion controls are not taken from AddressList; the probe scans bus addresses 1
                // to 112, so this mode runs even with an empty list.
                discoveryState = discovery_state.DISCOVERY_READMC_START;
                mc = 1;
            }
            else if (state == 5)
            {
                if (AddressList.Count > 0)
                {
                    // Mode 5 goes straight to the per-device group read, relying on dgvX_Group
                    // already holding rows from an earlier build; AddressList entries without a
                    // matching row are skipped.
                    discoveryState = discovery_state.DISCOVERY_READGROUP;
                    gear = 0;
                }
                else
                {
                    discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            else if (state == 6)
            {
                if (AddressList.Count > 0)
                {
                    // Mode 6 likewise reads scenes into the rows dgvX_Scene already holds, without
                    // probing or rebuilding.
                    discoveryState = discovery_state.DISCOVERY_READSCENE;
                    gear = 0;
                }
                else
                {
                    discoveryState = discovery_state.DISCOVERY_END;
                }
            }
            // Ten milliseconds until the first tick; every later step sets its own interval before
            // the timer is re-armed.
            timer1.Interval = 10;
            timer1.Enabled = true;
            return;
        }
        /// <summary>
        /// Cancel handler. With sensors still switched off it only redirects the machine to the
        /// enable pass, which ends at END and closes the form. Otherwise it sets END and closes the
        /// form at once.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            if (sensorsDisabled)
            {
                // ENABLESENSOR_START resets sensor to 1, so this guard keeps a second click from
                // sending a running enable pass back to slot 1.
                if (discoveryState != discovery_state.DISCOVERY_ENABLESENSOR)
                {
                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                }
                return;
            }
            discoveryState = discovery_state.DISCOVERY_END;
            Close();
        }

        //DALI发送命令
        private bool WriteToDali( byte daliAddress, byte daliCommand, bool responseExpected, out byte response, out byte responseStatus)
        {
            // Wraps ToDali.Write for a two-byte frame, logs the exchange and normalises failures:
            // a reply is kept only when its status is DALI_Handle.RESPONSE_YES or 3, and any other
            // status zeroes reply and status and returns false. No caller in this form uses the
            // return value; they test the status output, which this zeroing turns into 0 on
            // failure.
            bool write_ok = false;
            // The outputs are assigned first to satisfy C# out rules; ToDali.Write then overwrites
            // them.
            response = 0;
            responseStatus = 0;
            write_ok = ToDali.Write(daliAddress, daliCommand, responseExpected, out response, out responseStatus);
            if (write_ok)
            {
                // The sent bytes are logged as two-digit hex, for example address 11 with command
                // 154 becomes "Send:0B,9A".
                this.listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
                // Selecting the newest item scrolls the list to it, so the visible line follows
                // the latest frame.
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                // When no reply is expected, the status is neither logged nor checked, so a
                // successful write returns true whatever the status holds.
                if (responseExpected)
                {
                    // The reply line shows status first, then value, for example "
                    // Receive:02,FE" for status 2 and reply 0xFE.
                    this.listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                    this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                    // Status 3 is kept alongside RESPONSE_YES; the probe steps in timer1_Tick
                    // treat status 3 as an assigned address, so clearing it here would drop those
                    // devices.
                    if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                    {
                        response = 0;
                        responseStatus = 0;
                        write_ok = false;
                    }
                }
            }
            else
            {
                // A failed write logs the same send line followed by "Receive Error" with whatever
                // status and reply ToDali.Write left.
                this.listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                this.listBox1.Items.Add("    Receive Error:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                // After a failed write a status of RESPONSE_YES or 3 is kept together with its
                // reply while write_ok stays false; any other status is cleared to 0.
                if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                {
                    response = 0;
                    responseStatus = 0;
                    write_ok = false;
                }
            }
            return write_ok;
        }

        /// <summary>
        /// Three-byte variant used for motion controls and sensors, which are addressed by raw bus
        /// number rather than address*2+1; logging and failure handling follow the two-byte
        /// version.
        /// </summary>
        private bool WriteToDali(byte daliAddress, byte daliCommand1,byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
            bool write_ok = false;
            response = 0;
            responseStatus = 0;
            // There is no try here, so anything ToDali.Write throws reaches the calling step in
            // timer1_Tick.
            write_ok = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
            if (write_ok)
            {
                this.listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                if (responseExpected)
                {
                    this.listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                    this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                    // On a successful write this variant also keeps status 1, which the two-byte
                    // version clears; the failure branch below does not accept 1.
                    if (responseStatus != 1 && responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                    {
                        response = 0;
                        responseStatus = 0;
                        write_ok = false;
                    }
                }
            }
            else
            {
                this.listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                this.listBox1.Items.Add("    Receive Error:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
                if (responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                {
                    response = 0;
                    responseStatus = 0;
                    write_ok = false;
                }
            }
            return write_ok;
        }

        //Connect
        internal void Build_Connect()
        {
            // Rebuilds dgvX_Connected from cached daliECG data: one row per slot 0–63 whose
            // ADDRESS_ASSIGNED is set, in slot order, so row indices differ from slot numbers
            // whenever a slot is empty. Each value cell shows "N/A" unless its GearparameterRead
            // flag for that slot is set.
            if (frmParent.dgvX_Connected.RowCount > 0)
            {
                // Rows are removed from the top one at a time until none remain; the columns
                // themselves are kept.
                do
                {
                    frmParent.dgvX_Connected.Rows.RemoveAt(0);
                } while (frmParent.dgvX_Connected.RowCount > 0);
            }
            // Slot order fixes row order here; DISCOVERY_READGEAR later finds a device's row by
            // matching column 0, not by index.
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    // Rows.Add(1) appends one empty row whose cells are then filled by index, so
                    // the parent grid's column order has to match indices 0–15 used below.
                    frmParent.dgvX_Connected.Rows.Add(1);
                    // The new row is the last one, so its index is the row count minus one.
                    int last = frmParent.dgvX_Connected.Rows.Count - 1;
                    // Column 0 holds the short address as a number; DISCOVERY_READGEAR converts it
                    // back with Convert.ToInt32 to find the row.
                    frmParent.dgvX_Connected.Rows[last].Cells[0].Value = Parameter.daliParameter.daliECG[i].SHORT_ADDRESS;//address
                    frmParent.dgvX_Connected.Rows[last].Cells[0].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    // The name cell follows ECG_Special.Name, which ReadName sets only when a name
                    // was read and passed its checks.
                    frmParent.dgvX_Connected.Rows[last].Cells[1].Value = Parameter.daliParameter.ECG_Special[i].Name ? Output.OutputGearName(Parameter.daliParameter.daliECG[i].SHORT_ADDRESS) : "N/A";//Name
                    frmParent.dgvX_Connected.Rows[last].Cells[1].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    // GearparameterRead column flags used below: 2 physical minimum, 3 type, 4
                    // device version, 13 firmware, 5 DTR, 6 random address, 7 and 8 power-on and
                    // failure levels, 9–12 max, min, fade rate and fade time, 14 and 15 colour
                    // values; ReadDevice and the colour readers set them.
                    frmParent.dgvX_Connected.Rows[last].Cells[2].Value = Parameter.GearparameterRead[i, 2] ? Parameter.daliParameter.daliECG[i].PHYSICAL_MIN_LEVER.ToString() : "N/A";//Phy_Min
                    frmParent.dgvX_Connected.Rows[last].Cells[2].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    frmParent.dgvX_Connected.Rows[last].Cells[3].Value = Parameter.GearparameterRead[i, 3] ? Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[i].DEVICE_TYPE) : "N/A";//Type
                    frmParent.dgvX_Connected.Rows[last].Cells[3].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    frmParent.dgvX_Connected.Rows[last].Cells[4].Value = Parameter.GearparameterRead[i, 4] ? Parameter.daliParameter.daliECG[i].DEVICE_VERSION.ToString() : "N/A";//Device_Ver
                    frmParent.dgvX_Connected.Rows[last].Cells[4].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    // Firmware uses flag 13 although it sits in column 5, so from here on flag
                    // index and column number differ by one until column 14.
                    frmParent.dgvX_Connected.Rows[last].Cells[5].Value = Parameter.GearparameterRead[i, 13] ? Parameter.daliParameter.daliECG[i].FIRMWARE_VERSION : "N/A";//Firmware_Ver
                    frmParent.dgvX_Connected.Rows[last].Cells[5].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    frmParent.dgvX_Connected.Rows[last].Cells[6].Value = Parameter.GearparameterRead[i, 5] ? Parameter.daliParameter.daliECG[i].DTR.ToString() : "N/A";//DTR
                    frmParent.dgvX_Connected.Rows[last].Cells[6].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    // The random address is already hex text, stored by ReadDevice, so it is shown
                    // without conversion.
                    frmParent.dgvX_Connected.Rows[last].Cells[7].Value = Parameter.GearparameterRead[i, 6] ? Parameter.daliParameter.daliECG[i].RANDOM_ADDRESS : "N/A";//Random
                    frmParent.dgvX_Connected.Rows[last].Cells[7].Style.BackColor = System.Drawing.Color.LightSteelBlue;

                    // From column 8 on the cells keep their default style; only columns 0–7 are
                    // painted LightSteelBlue.
                    frmParent.dgvX_Connected.Rows[last].Cells[8].Value = Parameter.GearparameterRead[i, 7] ? Parameter.daliParameter.daliECG[i].POWER_ON_LEVER.ToString() : "N/A";//Power_On
                    frmParent.dgvX_Connected.Rows[last].Cells[9].Value = Parameter.GearparameterRead[i, 8] ? Parameter.daliParameter.daliECG[i].SYS_FAILURE_LEVEL.ToString() : "N/A";//SYS_FAILURE

                    // Device type 0x14 shows no level or fade values; ReadDevice stores that
                    // type's replies in ECG_Special fields instead of these.
                    if (Parameter.daliParameter.daliECG[i].DEVICE_TYPE != 0x14)
                    {
                        frmParent.dgvX_Connected.Rows[last].Cells[10].Value = Parameter.GearparameterRead[i, 9] ? Parameter.daliParameter.daliECG[i].MAX_LEVEL.ToString() : "N/A";//Max
                        frmParent.dgvX_Connected.Rows[last].Cells[11].Value = Parameter.GearparameterRead[i, 10] ? Parameter.daliParameter.daliECG[i].MIN_LEVEL.ToString() : "N/A";//Min
                        frmParent.dgvX_Connected.Rows[last].Cells[12].Value = Parameter.GearparameterRead[i, 11] ? Parameter.daliParameter.daliECG[i].FADE_RATE.ToString() : "N/A";//FDRATE
                        frmParent.dgvX_Connected.Rows[last].Cells[13].Value = Parameter.GearparameterRead[i, 12] ? Parameter.daliParameter.daliECG[i].FADE_TIME.ToString() : "N/A";//FDTIME
                    }
                    else
                    {
                        frmParent.dgvX_Connected.Rows[last].Cells[10].Value = "N/A";//Max
                        frmParent.dgvX_Connected.Rows[last].Cells[11].Value = "N/A";//Min
                        frmParent.dgvX_Connected.Rows[last].Cells[12].Value = "N/A";//FDRATE
                        frmParent.dgvX_Connected.Rows[last].Cells[13].Value = "N/A";//FDTIME
                    }

                    // Colour columns are filled only for device types 0x08 and 0xff, the two types
                    // for which ReadDevice calls a colour reader.
                    if (Parameter.daliParameter.daliECG[i].DEVICE_TYPE == 0x08 || Parameter.daliParameter.daliECG[i].DEVICE_TYPE == 0xff)
                    {
                        
                        frmParent.dgvX_Connected.Rows[last].Cells[14].Value = Parameter.GearparameterRead[i, 14] ? Parameter.daliParameter.daliECG[i].POWER_ON_COLOR.ToString():"N/A";//COLOR-POWER_ON
                        frmParent.dgvX_Connected.Rows[last].Cells[15].Value = Parameter.GearparameterRead[i, 15] ? Parameter.daliParameter.daliECG[i].SYS_FAILURE_COLOR.ToString() : "N/A";//COLOR-SYS_FAILURE
                    }
                    else
                    {
                        frmParent.dgvX_Connected.Rows[last].Cells[14].Value = "N/A";//COLOR-POWER_ON
                        frmParent.dgvX_Connected.Rows[last].Cells[15].Value = "N/A";//COLOR-SYS_FAILURE
                    }
                }
            }
        }
        //Connect - read device
        private void ReadDevice(int address, int gear)
        {
            // Reads one gear's properties in a fixed order into daliECG[address],
            // GearparameterRead[address, n] and row gear of dgvX_Connected. The type query runs
            // before the max, min and fade queries because those branch on DEVICE_TYPE, and
            // firmware is read before the colour readers because ReadColor1 checks it. Each
            // property is tried up to three times.
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte ran1, ran2, ran3;
            // Each random-address byte stays "??" if all three tries fail, so a partial read
            // shows, for example, as "A1??3C".
            string RandomAddress_3 = "??";
            string RandomAddress_2 = "??";
            string RandomAddress_1 = "??";

            //the address of each device should be a odd number for discovery.
            DaliAddress = (byte)((address * 2) | 0x01);

            //GET_PHYSICAL_MINIMUM_LEVEL
            for (int i = 0; i < 3; i++)
            {
                // Retry pattern used for each property: the first RESPONSE_YES stores the byte,
                // sets the flag and leaves the loop; each miss clears the flag and writes "N/A",
                // so three misses leave the cell at "N/A" and the stored value unchanged.
                WriteToDali(DaliAddress, 154, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].PHYSICAL_MIN_LEVER = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[2].Value = DaliResponse;
                    Parameter.GearparameterRead[address, 2] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 2] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[2].Value = "N/A";
                }
            }
            //QUERY_DEVICE_TYPE
            for (int i = 0; i < 3; i++)
            {
                // A failed type read leaves the previous DEVICE_TYPE in place, and the 0x14
                // branches below then use that older value.
                WriteToDali(DaliAddress, 153, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_TYPE = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[3].Value =Output.getDaliGearTypeString( DaliResponse);
                    Parameter.GearparameterRead[address, 3] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 3] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[3].Value = "N/A";
                }
            }

            //QUERY_DEVICE_VERSION_NUMBER
            for (int i = 0; i < 3; i++)
            {
                // Same three-try pattern; the version byte goes to column 4 with flag 4.
                WriteToDali(DaliAddress, 151, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_VERSION = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[4].Value = DaliResponse;
                    Parameter.GearparameterRead[address, 4] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 4] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[4].Value = "N/A";
                }
            }


            //QUERY_CONTENT_DTR
            for (int i = 0; i < 3; i++)
            {
                // DTR goes to column 6 with flag 5.
                WriteToDali(DaliAddress, 152, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DTR = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[6].Value = DaliResponse;
                    Parameter.GearparameterRead[address, 5] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 5] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[6].Value = "N/A";
                }
            }

            //QUERY_RANDOM_ADDRESS
            for (int i = 0; i < 3; i++)
            {
                // The three random-address bytes are queried one by one and joined as hex text in
                // query order; flag 6 becomes true if any byte answers, and this method does not
                // clear it.
                WriteToDali(DaliAddress, 0xc2, true, out ran1, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    RandomAddress_3 = ran1.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    RandomAddress_3 = "??";
                }
            }
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(DaliAddress, 0xc3, true, out ran2, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    RandomAddress_2 = ran2.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    RandomAddress_2 = "??";
                }
            }
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(DaliAddress, 0xc4, true, out ran3, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    RandomAddress_1 = ran3.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    RandomAddress_1 = "??";
                }
            }
            // Replies 0x12, 0x34 and 0x56 give the text "123456".
            Parameter.daliParameter.daliECG[address].RANDOM_ADDRESS = RandomAddress_3 + RandomAddress_2 + RandomAddress_1;
            frmParent.dgvX_Connected.Rows[gear].Cells[7].Value = RandomAddress_3 + RandomAddress_2 + RandomAddress_1;


            //QUERY_POWER_ON_LEVEL
            for (int i = 0; i < 3; i++)
            {
                // Power-on level goes to column 8 with flag 7, system failure level below to
                // column 9 with flag 8.
                WriteToDali(DaliAddress, 163, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].POWER_ON_LEVER = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[8].Value = DaliResponse;
                    Parameter.GearparameterRead[address, 7] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 7] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[8].Value = "N/A";
                }
            }

            //QUERY_SYSTEM_FAILURE_LEVEL
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(DaliAddress, 164, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL = DaliResponse;
                    frmParent.dgvX_Connected.Rows[gear].Cells[9].Value = DaliResponse;
                    Parameter.GearparameterRead[address, 8] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 8] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[9].Value = "N/A";
                }
            }

            //QUERY_MAX_LEVEL
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(DaliAddress, 161, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // For type 0x14 the reply goes to ECG_Special.RunningTime and the max-level
                    // cell is left as it was; the flag is still set.
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].MAX_LEVEL = DaliResponse;
                        frmParent.dgvX_Connected.Rows[gear].Cells[10].Value = DaliResponse;
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].RunningTime = DaliResponse;
                    }
                    Parameter.GearparameterRead[address, 9] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 9] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[10].Value = "N/A";
                }
            }

            //QUERY_MIN_LEVEL
            for (int i = 0; i < 3; i++)
            {
                WriteToDali(DaliAddress, 162, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].MIN_LEVEL = DaliResponse;
                        frmParent.dgvX_Connected.Rows[gear].Cells[11].Value = DaliResponse;
                    }
                    else
                    {
                        // For type 0x14 the min-level reply is kept in ECG_Special.ErrorValue
                        // instead of MIN_LEVEL.
                        Parameter.daliParameter.ECG_Special[address].ErrorValue = DaliResponse;
                    }
                    Parameter.GearparameterRead[address, 10] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 10] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[11].Value = "N/A";
                }
            }

            //QUERY_FADE_RATE AND FADE_TIME
            for (int i = 0; i < 3; i++)
            {
                // The reply is split by nibble: the low four bits become FADE_RATE and the high
                // four FADE_TIME, so 0x47 gives rate 7 and time 4; type 0x14 keeps the whole byte
                // in ECG_Special.FadeRate. Flags 11 and 12 rise and fall together.
                WriteToDali(DaliAddress, 165, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.daliParameter.daliECG[address].FADE_RATE = (byte)(DaliResponse & 0x0f);
                        frmParent.dgvX_Connected.Rows[gear].Cells[12].Value = DaliResponse & 0x0f;
                        Parameter.daliParameter.daliECG[address].FADE_TIME = (byte)((DaliResponse & 0xf0) >> 4);
                        frmParent.dgvX_Connected.Rows[gear].Cells[13].Value = (DaliResponse & 0xf0) >> 4;
                    }
                    else
                    {
                        Parameter.daliParameter.ECG_Special[address].FadeRate = DaliResponse;
                    }
                    Parameter.GearparameterRead[address, 11] = true;
                    Parameter.GearparameterRead[address, 12] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 11] = false;
                    Parameter.GearparameterRead[address, 12] = false;
                    frmParent.dgvX_Connected.Rows[gear].Cells[12].Value = "N/A";
                    frmParent.dgvX_Connected.Rows[gear].Cells[13].Value = "N/A";
                }
            }

            //QUERY_FAULT_STATUS AND version 
            byte FW1 = 0, FW2 = 0;
            // Firmware is read as two bytes, each by a three-frame sequence: a frame with first
            // byte 0xa3 carrying 9 (10 for the second byte), a frame with 0xc3 carrying 0, and a
            // 0xc5 query to the device whose reply is the byte. ReadName uses the same sequence
            // shape with other values.
            for (int i = 0; i < 3; i++)
            {
                WriteToDali((byte)0xa3, 9, false, out DaliResponse, out ResponseStatus);
                WriteToDali(0xc3, 0, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0xc5, true, out FW1, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, 13] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 13] = false;

                }

            }
            // For type 0x14 a missing second byte still counts as read and ends the loop, leaving
            // FW2 at the zero WriteToDali wrote.
            for (int i = 0; i < 3; i++)
            {
                WriteToDali((byte)0xa3, 10, false, out DaliResponse, out ResponseStatus);
                WriteToDali(0xc3, 0, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0xc5, true, out FW2, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, 13] = true;
                    break;
                }
                else
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                    {
                        Parameter.GearparameterRead[address, 13] = false;
                    }
                    else
                    {
                        Parameter.GearparameterRead[address, 13] = true;
                        break;
                    }
                }

            }
            // Joined as text, for example FW1 2 and FW2 3 give "2.3"; a byte whose reply was
            // rejected contributes 0.
            Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION = FW1 + "." + FW2;
            frmParent.dgvX_Connected.Rows[gear].Cells[5].Value = Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION;
            // Type-specific extras run after the common queries; ReadName runs for every type.
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x06)
            {
                // ReadLED needs only the slot; the colour readers also get the row so they can
                // write columns 14 and 15.
                ReadLED(address);
            }
            else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x08)
            {
                //Trandition Color
                ReadColor1(address, gear);
            }
            else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0xff)
            {
                //Write permanent
                ReadColor2(address, gear);
            }
            //Name
            ReadName(address);
        }

        /// <summary>
        /// Reads a stored gear name through three-frame sequences (0xa3 frame, 0xc3 frame, 0xc5
        /// query) and sets ECG_Special.Name to record whether one was found. Three gates have to
        /// pass: the first probe reply above 1, the second above 24, and a length byte plus the
        /// 0x9d reply after it summing to 255. There are no retries.
        /// </summary>
        private void ReadName(int address)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            /***********Name******************/
            DaliAddress = (byte)((address * 2) | 0x01);
            WriteToDali(0xa3, 2, false, out DaliResponse, out ResponseStatus);
            WriteToDali(0xc3, 0, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0xc5, true, out DaliResponse, out ResponseStatus);
            // A reply of 0 or 1, which includes a query whose reply WriteToDali zeroed, means no
            // name and clears the flag.
            if (DaliResponse > 1)
            {
                WriteToDali(0xa3, 0, false, out DaliResponse, out ResponseStatus);
                WriteToDali(0xc3, 2, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0xc5, true, out DaliResponse, out ResponseStatus);
                // Second gate, reached with values 0 and 2; Name is set true before the length
                // check and put back to false if that check fails.
                if (DaliResponse > 24)
                {
                    Parameter.daliParameter.ECG_Special[address].Name = true;
                    //读取当前灯具的名称
                    byte number = 0;
                    byte count = 0;
                    // Length read with values 4 and 2: the 0xc5 reply is the byte count and the
                    // 0x9d reply must complement it to 255, for example 8 and 247.
                    WriteToDali(0xa3, 4, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xc3, 2, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0xc5, true, out number, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x9d, true, out count, out ResponseStatus);
                    if (number + count == 255)
                    {
                        string name = "";
                        byte DaliResponseL = 0;
                        byte DaliResponseH = 0;
                        // Offsets start at 6 and step by 2, so a length of 8 reads pairs at 6, 8,
                        // 10 and 12, four characters; an odd length drops its last byte through
                        // integer division.
                        for (int m = 0; m < (number / 2); m++)
                        {
                            WriteToDali(0xa3, (byte)(6 + m * 2), false, out DaliResponse, out ResponseStatus);
                            WriteToDali(0xc3, 2, false, out DaliResponse, out ResponseStatus);
                            WriteToDali(DaliAddress, 0xc5, true, out DaliResponseL, out ResponseStatus);
                            WriteToDali(DaliAddress, 0x9d, true, out DaliResponseH, out ResponseStatus);
                            byte[] nameBytes = new byte[2];
                            // Encoding.Unicode is little-endian UTF-16, so the 0x9d reply becomes
                            // the low byte of the character and the 0xc5 reply the high byte; a
                            // 0xc5 reply of 0x00 with a 0x9d reply of 0x41 gives "A".
                            nameBytes[0] = DaliResponseH;
                            nameBytes[1] = DaliResponseL;
                            // Characters are appended in read order, so the name is built front to
                            // back.
                            name = name + System.Text.Encoding.Unicode.GetString(nameBytes);
                        }
                        Parameter.daliParameter.daliECG[address].DEVICE_NAME = name;
                        // The parent's RenameGear is called after DEVICE_NAME is stored; when any
                        // gate fails DEVICE_NAME is left as it was.
                        frmParent.RenameGear();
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
        /// Used for type 0x06: a frame with 0xc1 and 0x06 precedes the 0xee query, and the reply is
        /// kept in ECG_Special.Curve only on RESPONSE_YES; otherwise Curve keeps its earlier value.
        /// One attempt, no retries.
        /// </summary>
        private void ReadLED(int address)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            DaliAddress = (byte)((address * 2) | 0x01);
            WriteToDali(0xc1, 0x06, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0xee, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.ECG_Special[address].Curve = DaliResponse;
            }
        }

        /// <summary>
        /// Colour reader for type 0x08 that runs only when FIRMWARE_VERSION parses as at least 2.2.
        /// It reads two 16-bit values with the same frame sequence, the first opened by query 0xa3
        /// and the second by 0xa4, and stores them in POWER_ON_COLOR and SYS_FAILURE_COLOR, grid
        /// columns 14 and 15 and flags 14 and 15. The empty catch discards any exception, so a
        /// failure leaves earlier values and flags as they were.
        /// </summary>
        private void ReadColor1(int address, int gear)
        {
            try
            {
                // InvariantCulture makes "2.3" parse the same on systems whose decimal separator
                // is a comma.
                if (Convert.ToDouble(Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION, System.Globalization.CultureInfo.InvariantCulture) >= 2.2)
                {
                    byte byte_L;
                    byte responseStatus;

                    WriteToDali((byte)(address * 2 | 0x01), 0xa3, true, out byte_L, out responseStatus);//score select
                    // Each Thread.Sleep blocks the form's thread for 50 ms, so one value costs
                    // about 350 ms of waiting besides the bus time.
                    Thread.Sleep(50);
                    WriteToDali(0xa3, 0xf0, false, out byte_L, out responseStatus);//score select
                    Thread.Sleep(50);
                    WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//score valum
                    Thread.Sleep(50);
                    WriteToDali((byte)(address * 2 | 0x01), 0xfa, false, out byte_L, out responseStatus);//score valum
                    Thread.Sleep(50);
                    WriteToDali(0xa3, 0xe2, false, out byte_L, out responseStatus);//t valum
                    Thread.Sleep(50);
                    WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//t valum
                    Thread.Sleep(50);
                    WriteToDali((byte)(address * 2 | 0x01), 0x98, true, out byte_L, out responseStatus);//byte_L
                    Thread.Sleep(50);
                    // Only the status of the 0x98 query is tested; its reply is the low byte, and
                    // the reply to the 0x9c query that follows is the high byte.
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        byte byte_L_temp = byte_L;
                        WriteToDali((byte)(address * 2 | 0x01), 0x9c, true, out byte_L, out responseStatus);//byte_H
                        byte byte_H_temp = byte_L;
                        int temp = (byte_H_temp << 8) | byte_L_temp;
                        // Zero is not converted, which also keeps the division below from dividing
                        // by zero; 0xFFFF is stored as 65535 without conversion.
                        if (temp != 0)
                        {
                            if (byte_L_temp == 255 && byte_H_temp == 255)
                            {
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 65535;
                            }
                            else
                            {
                                // The value becomes 1,000,000 divided by the raw number, truncated
                                // to a multiple of 100 by integer division: raw 370 gives 2702,
                                // then 27, then 2700.
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = ((1000000 / temp) / 100) * 100;
                            }
                            frmParent.dgvX_Connected.Rows[gear].Cells[14].Value = Parameter.daliParameter.daliECG[address].POWER_ON_COLOR;
                            Parameter.GearparameterRead[address, 14] = true;
                        }
                    }

                    // The second block repeats the sequence opened by query 0xa4 and fills
                    // SYS_FAILURE_COLOR, column 15 and flag 15.
                    WriteToDali((byte)(address * 2 | 0x01), 0xa4, true, out byte_L, out responseStatus);//score select
                    Thread.Sleep(50);
                    WriteToDali(0xa3, 0xf0, false, out byte_L, out responseStatus);//score select
                    Thread.Sleep(50);
                    WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//score valum
                    Thread.Sleep(50);
                    WriteToDali((byte)(address * 2 | 0x01), 0xfa, false, out byte_L, out responseStatus);//score valum
                    Thread.Sleep(50);
                    WriteToDali(0xa3, 0xe2, false, out byte_L, out responseStatus);//t valum
                    Thread.Sleep(50);
                    WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//t valum
                    Thread.Sleep(50);
                    WriteToDali((byte)(address * 2 | 0x01), 0x98, true, out byte_L, out responseStatus);//byte_L
                    Thread.Sleep(50);
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        byte byte_L_temp = byte_L;
                        WriteToDali((byte)(address * 2 | 0x01), 0x9c, true, out byte_L, out responseStatus);//byte_H
                        byte byte_H_temp = byte_L;
                        int temp = (byte_H_temp << 8) | byte_L_temp;
                        if (temp != 0)
                        {
                            if (byte_L_temp == 255 && byte_H_temp == 255)
                            {
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 65535;
                            }
                            else
                            {
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = ((1000000 / temp) / 100) * 100;
                            }
                            frmParent.dgvX_Connected.Rows[gear].Cells[15].Value = Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR;
                            Parameter.GearparameterRead[address, 15] = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colour reader for type 0xff, with no firmware check. Its sequence follows ReadColor1's,
        /// but the last frame repeats the 0xfa query with a reply expected; that reply forms the
        /// upper byte of the value and the 0x98 reply that follows forms the lower byte.
        /// Conversion, storage and the empty catch match ReadColor1.
        /// </summary>
        private void ReadColor2(int address, int gear)
        {
            try
            {
                byte byte_L;
                byte responseStatus;

                WriteToDali((byte)(address * 2 | 0x01), 0xa3, true, out byte_L, out responseStatus);//score select
                Thread.Sleep(50);
                WriteToDali(0xa3, 0xf0, false, out byte_L, out responseStatus);//score select
                Thread.Sleep(50);
                WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);
                Thread.Sleep(50);
                WriteToDali((byte)(address * 2 | 0x01), 0xfa, false, out byte_L, out responseStatus);//score valum
                Thread.Sleep(50);
                WriteToDali(0xa3, 0xe2, false, out byte_L, out responseStatus);//t valum
                Thread.Sleep(50);
                WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//t valum
                Thread.Sleep(50);
                WriteToDali((byte)(address * 2 | 0x01), 0xfa, true, out byte_L, out responseStatus);//score valum
                Thread.Sleep(50);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    byte byte_L_temp = byte_L;
                    WriteToDali((byte)(address * 2 | 0x01), 0x98, true, out byte_L, out responseStatus);
                    byte byte_H_temp = byte_L;
                    // A 0xfa reply of 0x01 and a 0x98 reply of 0x72 give 0x0172 = 370, stored as
                    // 2700.
                    int temp = (byte_L_temp << 8) | byte_H_temp;
                    if (temp != 0)
                    {
                        if (byte_L_temp == 255 && byte_H_temp == 255)
                        {
                            Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 65535;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = ((1000000 / temp) / 100) * 100;
                        }
                        frmParent.dgvX_Connected.Rows[gear].Cells[14].Value = Parameter.daliParameter.daliECG[address].POWER_ON_COLOR;
                        Parameter.GearparameterRead[address, 14] = true;
                    }
                }

                // The second block, opened by 0xa4, fills SYS_FAILURE_COLOR and column 15 with the
                // same byte order as the first.
                WriteToDali((byte)(address * 2 | 0x01), 0xa4, true, out byte_L, out responseStatus);//score select
                Thread.Sleep(50);
                WriteToDali(0xa3, 0xf0, false, out byte_L, out responseStatus);//score select
                Thread.Sleep(50);
                WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);
                Thread.Sleep(50);
                WriteToDali((byte)(address * 2 | 0x01), 0xfa, false, out byte_L, out responseStatus);
                WriteToDali(0xa3, 0xe2, false, out byte_L, out responseStatus);//t valum
                Thread.Sleep(50);
                WriteToDali(0xc1, 0x08, false, out byte_L, out responseStatus);//t valum
                Thread.Sleep(50);
                WriteToDali((byte)(address * 2 | 0x01), 0xfa, true, out byte_L, out responseStatus);//score valum
                Thread.Sleep(50);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    byte byte_L_temp = byte_L;
                    WriteToDali((byte)(address * 2 | 0x01), 0x98, true, out byte_L, out responseStatus);
                    byte byte_H_temp = byte_L;
                    int temp = (byte_L_temp << 8) | byte_H_temp;
                    if (temp != 0)
                    {
                        if (byte_L_temp == 255 && byte_H_temp == 255)
                        {
                            Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 65535;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = ((1000000 / temp) / 100) * 100;
                        }
                        frmParent.dgvX_Connected.Rows[gear].Cells[15].Value = Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR;
                        Parameter.GearparameterRead[address, 15] = true;
                    }
                }
            }
            catch
            {
            }


        }

        //Group
        internal void Build_Group()
        {
            // Rebuilds dgvX_Group from the DaliClass group table: one row per assigned slot, a
            // label in column 0 and sixteen check cells in columns 1–16 for groups 0–15. The label
            // starts with the address as two digits in brackets, which DISCOVERY_READGROUP reads
            // back with Substring(1, 2).
            if (frmParent.dgvX_Group.RowCount > 0)
            {
                do
                {
                    frmParent.dgvX_Group.Rows.RemoveAt(0);
                } while (frmParent.dgvX_Group.RowCount > 0);
            }
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    frmParent.dgvX_Group.Rows.Add(1);
                    int temp = frmParent.dgvX_Group.RowCount - 1;
                    // Tens and units are concatenated separately as text, so 7 becomes "[07]-"
                    // followed by the name and 42 becomes "[42]-".
                    frmParent.dgvX_Group.Rows[temp].Cells[0].Value = "[" + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS / 10 + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS % 10 + "]-" + Output.OutputGearName(Parameter.daliParameter.daliECG[i].SHORT_ADDRESS);
                    for (int j = 0; j < 16; j++)
                    {
                        // DaliClass.getGroup(slot, group) supplies the cached membership that
                        // ReadGroup writes.
                        if (DaliClass.getGroup(i, j))
                        {
                            frmParent.dgvX_Group.Rows[temp].Cells[j + 1].Value = true;
                        }
                        else
                        {
                            frmParent.dgvX_Group.Rows[temp].Cells[j + 1].Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads group membership for one gear with two queries, 0xc0 for groups 0–7 and 0xc1 for
        /// groups 8–15, each bit of a reply mapping to one group. Results go to DaliClass.setGroup
        /// and row gear of dgvX_Group; a half without RESPONSE_YES leaves its cells and groupRead
        /// flag unchanged. One attempt per half, no retries.
        /// </summary>
        private void ReadGroup(int address, int gear)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;

            //计算二进制的地址
            DaliAddress = (byte)((address * 2) | 0x01);

            //get group
            WriteToDali(DaliAddress, 0xc0, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                String strTmp;   
                int intTmp = DaliResponse;   
                // The reply is padded to eight binary digits by a round trip through int: 5
                // becomes "101", the integer 101, then "00000101".
                strTmp = System.Convert.ToString(intTmp, 2);
                intTmp = int.Parse(strTmp);
                strTmp = intTmp.ToString("D8");
                for (int i = 0; i < 8; i++)
                {
                    // Character 7 − i is bit i, so a reply of 0x05 sets groups 0 and 2 and clears
                    // the rest; cell i + 1 holds group i.
                    char tempChar = strTmp[7 - i];
                    if (tempChar.ToString().Equals("1"))
                    {
                        DaliClass.setGroup(address, i, true);
                        frmParent.dgvX_Group.Rows[gear].Cells[i + 1].Value = true;
                    }
                    else
                    {
                        DaliClass.setGroup(address, i, false);
                        frmParent.dgvX_Group.Rows[gear].Cells[i + 1].Value = false;
                    }
                }
                // groupRead has one flag per reply byte, index 0 for groups 0–7 and 1 for groups
                // 8–15, so a half that fails can be told apart.
                Parameter.groupRead[address, 0] = true;
            }
            WriteToDali(DaliAddress, 0xc1, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                String strTmp;
                int intTmp = DaliResponse;
                strTmp = System.Convert.ToString(intTmp, 2);
                intTmp = int.Parse(strTmp);
                strTmp = intTmp.ToString("D8");
                for (int i = 0; i < 8; i++)
                {
                    if (strTmp[7 - i].ToString().Equals("1"))
                    {
                        // The second byte covers groups 8–15, shown in columns 9–16.
                        DaliClass.setGroup(address, i + 8, true);
                        frmParent.dgvX_Group.Rows[gear].Cells[i + 9].Value = true;
                    }
                    else
                    {
                        DaliClass.setGroup(address, i + 8, false);
                        frmParent.dgvX_Group.Rows[gear].Cells[i + 9].Value = false;
                    }
                }
                Parameter.groupRead[address, 1] = true;
            }
        }
        
        //Scene
        internal void Build_Scene()
        {
            // Rebuilds dgvX_Scene from cached scene levels: for each assigned slot a level row
            // with the label in column 0, type text in column 1 and scenes 0–15 in columns 2–17,
            // and for types 0x08 and 0xff a second row directly below holding colour values with
            // an empty type cell.
            if (frmParent.dgvX_Scene.RowCount > 0)
            {
                do
                {
                    frmParent.dgvX_Scene.Rows.RemoveAt(0);
                } while (frmParent.dgvX_Scene.RowCount > 0);
            }
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    frmParent.dgvX_Scene.Rows.Add(1);
                    int temp = frmParent.dgvX_Scene.RowCount - 1;
                    frmParent.dgvX_Scene.Rows[temp].Cells[0].Value = "[" + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS / 10 + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS % 10 + "]-" + Output.OutputGearName(Parameter.daliParameter.daliECG[i].SHORT_ADDRESS);
                    frmParent.dgvX_Scene.Rows[temp].Cells[1].Value = Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[i].DEVICE_TYPE);
                    for (int j = 0; j < 16; j++)
                    {
                        // sceneRead[slot, scene] is set by ReadScene; without it the cell shows
                        // "N/A" whatever the table holds.
                        if (Parameter.sceneRead[i, j])
                        {
                            if (Scene_switch.Equals("Value"))
                            {
                                // Value view shows the raw level 0–254, and 255 as MASK.
                                int temp1 = DaliClass.getScene(i, j);
                                if (temp1 == 255)
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = "MASK";
                                }
                                else
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = DaliClass.getScene(i, j);
                                }
                            }
                            else if (Scene_switch.Equals("Percent"))
                            {
                                // Percent view: 0 shows 0, 1–85 show 1, 255 shows MASK, and other
                                // levels use 10^((level − 1) × 3 / 253 − 1) rounded to a whole
                                // number; 254 gives 100 and 170 gives about 10.09, shown as 10.
                                int temp1 = DaliClass.getScene(i, j);
                                double temp2 = temp1;
                                temp2 = Math.Pow(10, ((temp2 - 1) * 3) / 253 - 1);
                                if (temp1 == 0)
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = 0;
                                }
                                else if (temp1 < 0x56)
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = 1;
                                }
                                else if (temp1 == 255)
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = "MASK";
                                }
                                else
                                {
                                    // The 3.0 literal keeps the exponent in floating point; with
                                    // integer division the result would only step between powers
                                    // of ten.
                                    string temp3 = (Math.Pow(10, (temp1 - 1) * 3.0 / 253 - 1)).ToString("F0");
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = temp3;
                                }
                            }

                        }
                        else
                        {
                            frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = "N/A";
                        }
                    }
                    if (Parameter.daliParameter.daliECG[i].DEVICE_TYPE == 0x08 || Parameter.daliParameter.daliECG[i].DEVICE_TYPE == 0xff)
                    {
                        // The colour row repeats the bracketed label, so a row lookup by address
                        // finds the level row first; the scene step passes j + 1 to reach this
                        // row.
                        frmParent.dgvX_Scene.Rows.Add(1);
                        temp = frmParent.dgvX_Scene.RowCount - 1;
                        frmParent.dgvX_Scene.Rows[temp].Cells[0].Value = "[" + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS / 10 + Parameter.daliParameter.daliECG[i].SHORT_ADDRESS % 10 + "]-" + Output.OutputGearName(Parameter.daliParameter.daliECG[i].SHORT_ADDRESS);
                        frmParent.dgvX_Scene.Rows[temp].Cells[1].Value = "";
                        for (int j = 0; j < 16; j++)
                        {
                            // Colour values have no percent view; 65535 shows MASK and anything
                            // else appears as stored.
                            if (Parameter.sceneCTRead[i, j])
                            {
                                if (DaliClass.getSceneColor_TC(i, j) == 65535)
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = "MASK";
                                }
                                else
                                {
                                    frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = DaliClass.getSceneColor_TC(i, j);
                                }
                            }
                            else
                            {
                                frmParent.dgvX_Scene.Rows[temp].Cells[j + 2].Value = "N/A";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queries scenes 0–15 of one gear once each, storing levels through DaliClass.setScene and
        /// a sceneRead flag per scene. The grid cell is written only on RESPONSE_YES, so a failed
        /// scene keeps its previous cell and only its flag turns false.
        /// </summary>
        private void ReadScene(int address, int gear)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;

            DaliAddress = (byte)((address * 2) | 0x01);
            //Read some of current configuration from the device.  Loop for each scene
            for (int sceneNum = 0; sceneNum < 0x10; sceneNum++)
            {
                // Scene n sits in column n + 2 because columns 0 and 1 hold the label and type.
                int sceneNum_Table = sceneNum + 2;
                // The scene number goes in the low nibble under 0xb0: scene 3 gives 0xB3, scene 15
                // gives 0xBF.
                byte sceneNum_temp = (byte)((byte)sceneNum | 0xb0);
                // One query per scene with no retries.
                WriteToDali(DaliAddress, sceneNum_temp, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // 255 is stored as 255 and shown as MASK in either display mode.
                    if (DaliResponse == 255)
                    {
                        DaliClass.setScene(address, sceneNum, 255);
                        frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "MASK";
                    }
                    else
                    {
                        DaliClass.setScene(address, sceneNum, DaliResponse);
                        if (Scene_switch == "Value")
                        {
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = DaliResponse;
                        }
                        else if (Scene_switch == "Percent")
                        {
                            // Same thresholds as the Percent view of Build_Scene; level 86 gives
                            // 10^(255/253 − 1) ≈ 1.02, shown as 1.
                            double temp = DaliResponse;
                            if (temp == 0)
                            {
                                frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = 0;
                            }
                            else if (temp < 0x56)
                            {
                                frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = 1;
                            }
                            else
                            {
                                string temp1 = (Math.Pow(10, ((temp - 1) * 3) / 253 - 1)).ToString("F0");
                                frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = temp1;
                            }
                        }
                    }
                    Parameter.sceneRead[address, sceneNum] = true;
                }
                else
                {
                    Parameter.sceneRead[address, sceneNum] = false;
                }
            }
        }

        /// <summary>
        /// Reads the colour value of each scene for type 0x08 into row gear, the colour row, and
        /// DaliClass.setSceneColor_TC. Each try sends the scene query and then the 0xa3 0xe2, 0xc1
        /// 0x08, 0xfa and 0x98 frames; only the 0x98 status decides, its reply being the low byte
        /// and the 0x9c reply the high byte. 0xFFFF is stored as 65535 and shown as MASK, other
        /// nonzero values are converted like the gear colours.
        /// </summary>
        private void ReadScene_CT1(int address, int gear)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;

            DaliAddress = (byte)((address * 2) | 0x01);
            for (int sceneNum = 0; sceneNum < 0x10; sceneNum++)
            {
                int sceneNum_Table = sceneNum + 2;
                byte sceneNum_temp = (byte)((byte)sceneNum | 0xb0);
                // Up to three tries per scene, each repeating the whole sequence rather than just
                // the final query.
                for (int i = 0; i < 3; i++)
                {
                    WriteToDali(DaliAddress, sceneNum_temp, true, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xa3, 0xe2, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xc1, 0x08, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0xfa, true, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x98, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {

                        byte DaliResponse_L = DaliResponse;
                        // A low byte of 0x72 with a high byte of 0x01 gives 370, stored as
                        // 1,000,000 / 370 = 2702, truncated to 2700.
                        WriteToDali(DaliAddress, 0x9c, true, out DaliResponse, out ResponseStatus);
                        byte DaliResponse_H = DaliResponse;
                        int temp = (DaliResponse_H << 8) | DaliResponse_L;
                        if (temp == 65535)
                        {
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "MASK";
                            DaliClass.setSceneColor_TC(address, sceneNum, 65535);
                            Parameter.sceneCTRead[address, sceneNum] = true;
                            break;
                        }
                        else if (temp != 0)
                        {
                            // Raw 250 gives 1,000,000 / 250 = 4000, unchanged by the rounding to
                            // hundreds.
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = ((1000000 / temp) / 100) * 100;
                            DaliClass.setSceneColor_TC(address, sceneNum, ((1000000 / temp) / 100) * 100);
                            Parameter.sceneCTRead[address, sceneNum] = true;
                            break;
                        }
                        else
                        {
                            // A zero value does not leave the loop, so the scene is asked again,
                            // up to three times in all, before it settles at "N/A".
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "N/A";
                            Parameter.sceneCTRead[address, sceneNum] = false;
                        }
                    }
                    else
                    {
                        frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "N/A";
                        Parameter.sceneCTRead[address, sceneNum] = false;

                    }
                }
            }
        }

        /// <summary>
        /// Colour scene reader for type 0xff. Compared with ReadScene_CT1, each try adds a leading
        /// 0xa3 0xf0, 0xc1 0x08, 0xfa sequence, and the value's upper byte comes from the last 0xfa
        /// reply and the lower byte from the 0x98 reply after it. Retry, mask and conversion rules
        /// match ReadScene_CT1.
        /// </summary>
        private void ReadScene_CT2(int address, int gear)
        {
            byte DaliAddress;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;

            DaliAddress = (byte)((address * 2) | 0x01);
            for (int sceneNum = 0; sceneNum < 0x10; sceneNum++)
            {
                int sceneNum_Table = sceneNum + 2;
                byte sceneNum_temp = (byte)((byte)sceneNum | 0xb0);
                for (int i = 0; i < 3; i++)
                {
                    // Each try repeats seven frames; only the status of the last 0xfa query is
                    // tested.
                    WriteToDali(DaliAddress, sceneNum_temp, true, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xa3, 0xf0, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xc1, 0x08, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0xfa, true, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xa3, 0xe2, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(0xc1, 0x08, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0xfa, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        byte DaliResponse_H = DaliResponse;
                        WriteToDali(DaliAddress, 0x98, true, out DaliResponse, out ResponseStatus);
                        byte DaliResponse_L = DaliResponse;
                        int temp = (DaliResponse_H << 8) | DaliResponse_L;
                        if (temp == 65535)
                        {
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "MASK";
                            DaliClass.setSceneColor_TC(address, sceneNum, 65535);
                            Parameter.sceneCTRead[address, sceneNum] = true;
                            break;
                        }
                        else if (temp != 0)
                        {
                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = ((1000000 / temp) / 100) * 100;
                            DaliClass.setSceneColor_TC(address, sceneNum, ((1000000 / temp) / 100) * 100);
                            Parameter.sceneCTRead[address, sceneNum] = true;
                            break;
                        }
                        else
                        {

                            frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "N/A";
                            Parameter.sceneCTRead[address, sceneNum] = false;
                        }
                    }
                    else
                    {
                        frmParent.dgvX_Scene.Rows[gear].Cells[sceneNum_Table].Value = "N/A";
                        Parameter.sceneCTRead[address, sceneNum] = false;
                    }
                }
            }
        }

        //Motion Control
        internal void Build_MC()
        {
            // Rebuilds dgvX_MC from cached daliMC entries marked assigned: address, name, target
            // text, voice and enable flags, then command and delay texts produced by Output
            // helpers.
            if (frmParent.dgvX_MC.RowCount > 0)
            {
                do
                {
                    frmParent.dgvX_MC.Rows.RemoveAt(0);
                } while (frmParent.dgvX_MC.RowCount > 0);
            }
            // Indices 1–112 match the probe range of DISCOVERY_READMC_START, so daliMC is indexed
            // up to 112.
            for (int i = 1; i <= 112; i++)
            {
                if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                {
                    frmParent.dgvX_MC.Rows.Add(1);
                    int temp = frmParent.dgvX_MC.RowCount - 1;
                    // Column 0 holds the bus address, which DISCOVERY_READMC reads back to reach
                    // the device.
                    frmParent.dgvX_MC.Rows[temp].Cells[0].Value = Parameter.daliParameter.daliMC[i].ADDRESS;
                    frmParent.dgvX_MC.Rows[temp].Cells[1].Value = Parameter.daliParameter.daliMC[i].NAME;
                    // TARGET1 0, 1 and 2 give "All", "Group n" and "Address n"; any other value
                    // leaves the cell empty.
                    if (Parameter.daliParameter.daliMC[i].TARGET1 == 0)
                    {
                        frmParent.dgvX_MC.Rows[temp].Cells[2].Value = "All";
                    }
                    else if (Parameter.daliParameter.daliMC[i].TARGET1 == 1)
                    {
                        frmParent.dgvX_MC.Rows[temp].Cells[2].Value = "Group " + Parameter.daliParameter.daliMC[i].TARGET2;
                    }
                    else if (Parameter.daliParameter.daliMC[i].TARGET1 == 2)
                    {
                        frmParent.dgvX_MC.Rows[temp].Cells[2].Value = "Address " + Parameter.daliParameter.daliMC[i].TARGET2;
                    }
                    // VOICE and ENABLE are shown as booleans.
                    frmParent.dgvX_MC.Rows[temp].Cells[3].Value = Parameter.daliParameter.daliMC[i].VOICE;
                    frmParent.dgvX_MC.Rows[temp].Cells[4].Value = Parameter.daliParameter.daliMC[i].ENABLE;
                    // Type 0x82, the type read by ReadRotate, shows commands in pairs: A with B in
                    // column 5 and C with D in column 6, while columns 8 and 9 show the text
                    // "null".
                    if (Parameter.daliParameter.daliMC[i].DEVICE_TYPE != 0x82)
                    {
                        // Output.getDeviceCommand_S turns a COM_ index into text for the named
                        // slot, and getDeviceTime_S does the same for a DT_ index.
                        frmParent.dgvX_MC.Rows[temp].Cells[5].Value = Output.getDeviceCommand_S("A", Parameter.daliParameter.daliMC[i].COM_A);
                        frmParent.dgvX_MC.Rows[temp].Cells[6].Value = Output.getDeviceCommand_S("B", Parameter.daliParameter.daliMC[i].COM_B);
                        frmParent.dgvX_MC.Rows[temp].Cells[7].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "AB", Parameter.daliParameter.daliMC[i].DT_AB);
                        frmParent.dgvX_MC.Rows[temp].Cells[8].Value = Output.getDeviceCommand_S("C", Parameter.daliParameter.daliMC[i].COM_C);
                        frmParent.dgvX_MC.Rows[temp].Cells[9].Value = Output.getDeviceCommand_S("D", Parameter.daliParameter.daliMC[i].COM_D);
                        frmParent.dgvX_MC.Rows[temp].Cells[10].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "CD", Parameter.daliParameter.daliMC[i].DT_CD);
                        frmParent.dgvX_MC.Rows[temp].Cells[11].Value = Output.getDeviceCommand_S("E", Parameter.daliParameter.daliMC[i].COM_E);
                        frmParent.dgvX_MC.Rows[temp].Cells[12].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "E", Parameter.daliParameter.daliMC[i].DT_E);
                    }
                    else
                    {
                        frmParent.dgvX_MC.Rows[temp].Cells[5].Value = Output.getDeviceCommand_S(Parameter.daliParameter.daliMC[i].COM_A, Parameter.daliParameter.daliMC[i].COM_B);
                        frmParent.dgvX_MC.Rows[temp].Cells[6].Value = Output.getDeviceCommand_S(Parameter.daliParameter.daliMC[i].COM_C, Parameter.daliParameter.daliMC[i].COM_D);
                        frmParent.dgvX_MC.Rows[temp].Cells[7].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "AB", Parameter.daliParameter.daliMC[i].DT_AB);
                        frmParent.dgvX_MC.Rows[temp].Cells[8].Value = "null";
                        frmParent.dgvX_MC.Rows[temp].Cells[9].Value = "null";
                        frmParent.dgvX_MC.Rows[temp].Cells[10].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "CD", Parameter.daliParameter.daliMC[i].DT_CD);
                        frmParent.dgvX_MC.Rows[temp].Cells[11].Value = Output.getDeviceCommand_S("E", Parameter.daliParameter.daliMC[i].COM_E);
                        frmParent.dgvX_MC.Rows[temp].Cells[12].Value = Output.getDeviceTime_S(Parameter.daliParameter, Parameter.daliParameter.daliMC[i].ADDRESS, "E", Parameter.daliParameter.daliMC[i].DT_E);
                    }
                }
            }

        }
        /// <summary>
        /// Decodes a target byte into daliMC[address].TARGET1 and TARGET2 and returns its lowest
        /// bit, which callers pass to getDeviceCommand as the target mode. Top bit 0 gives TARGET1
        /// 2 with bits 6–1 as number; top bit 1 with bits 6–1 all set gives TARGET1 0 and TARGET2
        /// −1; otherwise TARGET1 1 with bits 6–1 as number. 0x0A gives 2, 5, returns 0; 0x8B gives
        /// 1, 5, returns 1; 0xFE gives 0, −1, returns 0.
        /// </summary>
        private int getDeviceTarget(byte DaliResponse, byte address)
        {
            String strTmp = System.Convert.ToString(DaliResponse, 2).PadLeft(8, '0');
            int isSwitch = -1;
            if (strTmp[0].ToString().Equals("0"))
            {
                Parameter.daliParameter.daliMC[address].TARGET1 = 2;
                // Convert.ToInt32 with base 2 parses the six-character slice, so "000101" becomes
                // 5.
                Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(strTmp.Substring(1, 6), 2);
            }
            else
            {
                if (strTmp.Substring(1, 6).Equals("111111"))
                {
                    Parameter.daliParameter.daliMC[address].TARGET1 = 0;
                    Parameter.daliParameter.daliMC[address].TARGET2 = -1;
                }
                else
                {
                    Parameter.daliParameter.daliMC[address].TARGET1 = 1;
                    Parameter.daliParameter.daliMC[address].TARGET2 = Convert.ToInt32(strTmp.Substring(1, 6), 2);
                }
            }
            if (strTmp[7].ToString().Equals("0"))
            {
                isSwitch = 0;
            }
            else if (strTmp[7].ToString().Equals("1"))
            {
                isSwitch = 1;
            }
            return isSwitch;
        }
        /// <summary>
        /// Translates a command byte into a COM_ index for slot A, B, C, D or E (i = 1–5) of
        /// daliMC[address]. With target 1 the byte is looked up in a table; with any other target
        /// the raw byte is kept in the slot's DAP_ field and COM_ is set to 1. Slot E ignores
        /// target and uses its own table. Bytes missing from a table give −1.
        /// </summary>
        private void getDeviceCommand(byte address, byte Response, int target, int i)
        {
            switch (i)
            {
                case 1:
                    {
                        if (target == 1)
                        {
                            // Table shared by A–D: 0x00→0, 0x05→2, 0x06→3, 0x10–0x1f→4–19,
                            // 0x07→20, 0x08→21, 0x01→22, 0x02→23, 0x04→24, 0x03→25, 0x8f→26,
                            // 0x8e→27. The table never yields 1, which marks the raw-value case.
                            switch (Response)
                            {
                                case 0x00:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 0;
                                        break;
                                    }
                                case 0x05:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 2;
                                        break;
                                    }
                                case 0x06:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 3;
                                        break;
                                    }
                                case 0x07:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 20;
                                        break;
                                    }
                                case 0x08:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 21;
                                        break;
                                    }
                                case 0x10:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 4;
                                        break;
                                    }
                                case 0x11:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 5;
                                        break;
                                    }
                                case 0x12:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 6;
                                        break;
                                    }
                                case 0x13:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 7;
                                        break;
                                    }
                                case 0x14:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 8;
                                        break;
                                    }
                                case 0x15:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 9;
                                        break;
                                    }
                                case 0x16:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 10;
                                        break;
                                    }
                                case 0x17:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 11;
                                        break;
                                    }
                                case 0x18:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 12;
                                        break;
                                    }
                                case 0x19:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 13;
                                        break;
                                    }
                                case 0x1a:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 14;
                                        break;
                                    }
                                case 0x1b:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 15;
                                        break;
                                    }
                                case 0x1c:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 16;
                                        break;
                                    }
                                case 0x1d:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 17;
                                        break;
                                    }
                                case 0x1e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 18;
                                        break;
                                    }
                                case 0x1f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 19;
                                        break;
                                    }
                                case 0x01:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 22;
                                        break;
                                    }
                                case 0x02:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 23;
                                        break;
                                    }
                                case 0x04:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 24;
                                        break;
                                    }
                                case 0x03:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 25;
                                        break;
                                    }
                                case 0x8f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 26;
                                        break;
                                    }
                                case 0x8e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 27;
                                        break;
                                    }
                                // A and C also map 0xFF to 20, the index of 0x07; B and D have no
                                // 0xFF case, so 0xFF gives −1 there. ReadMC passes 255 with target
                                // 1 to mark a missing B or D, which therefore ends as −1.
                                case 0xFF:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = 20;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_A = -1;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // For any target other than 1 the byte is kept raw in DAP_A and COM_A
                            // is set to 1 to mark that case.
                            Parameter.daliParameter.daliMC[address].DAP_A = Response;
                            Parameter.daliParameter.daliMC[address].COM_A = 1;
                        }
                        break;
                    }
                case 2:
                    {
                        // Slot B repeats A's table without the 0xFF entry.
                        if (target == 1)
                        {
                            switch (Response)
                            {
                                case 0x00:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 0;
                                        break;
                                    }
                                case 0x05:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 2;
                                        break;
                                    }
                                case 0x06:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 3;
                                        break;
                                    }
                                case 0x07:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 20;
                                        break;
                                    }
                                case 0x08:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 21;
                                        break;
                                    }
                                case 0x10:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 4;
                                        break;
                                    }
                                case 0x11:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 5;
                                        break;
                                    }
                                case 0x12:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 6;
                                        break;
                                    }
                                case 0x13:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 7;
                                        break;
                                    }
                                case 0x14:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 8;
                                        break;
                                    }
                                case 0x15:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 9;
                                        break;
                                    }
                                case 0x16:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 10;
                                        break;
                                    }
                                case 0x17:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 11;
                                        break;
                                    }
                                case 0x18:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 12;
                                        break;
                                    }
                                case 0x19:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 13;
                                        break;
                                    }
                                case 0x1a:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 14;
                                        break;
                                    }
                                case 0x1b:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 15;
                                        break;
                                    }
                                case 0x1c:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 16;
                                        break;
                                    }
                                case 0x1d:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 17;
                                        break;
                                    }
                                case 0x1e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 18;
                                        break;
                                    }
                                case 0x1f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 19;
                                        break;
                                    }
                                case 0x01:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 22;
                                        break;
                                    }
                                case 0x02:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 23;
                                        break;
                                    }
                                case 0x04:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 24;
                                        break;
                                    }
                                case 0x03:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 25;
                                        break;
                                    }
                                case 0x8f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 26;
                                        break;
                                    }
                                case 0x8e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = 27;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            Parameter.daliParameter.daliMC[address].DAP_B = Response;
                            Parameter.daliParameter.daliMC[address].COM_B = 1;
                        }
                        break;
                    }
                case 3:
                    {
                        // Slot C repeats A's table, 0xFF included.
                        if (target == 1)
                        {
                            switch (Response)
                            {
                                case 0x00:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 0;
                                        break;
                                    }
                                case 0x05:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 2;
                                        break;
                                    }
                                case 0x06:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 3;
                                        break;
                                    }
                                case 0x07:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 20;
                                        break;
                                    }
                                case 0x08:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 21;
                                        break;
                                    }
                                case 0x10:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 4;
                                        break;
                                    }
                                case 0x11:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 5;
                                        break;
                                    }
                                case 0x12:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 6;
                                        break;
                                    }
                                case 0x13:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 7;
                                        break;
                                    }
                                case 0x14:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 8;
                                        break;
                                    }
                                case 0x15:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 9;
                                        break;
                                    }
                                case 0x16:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 10;
                                        break;
                                    }
                                case 0x17:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 11;
                                        break;
                                    }
                                case 0x18:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 12;
                                        break;
                                    }
                                case 0x19:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 13;
                                        break;
                                    }
                                case 0x1a:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 14;
                                        break;
                                    }
                                case 0x1b:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 15;
                                        break;
                                    }
                                case 0x1c:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 16;
                                        break;
                                    }
                                case 0x1d:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 17;
                                        break;
                                    }
                                case 0x1e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 18;
                                        break;
                                    }
                                case 0x1f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 19;
                                        break;
                                    }
                                case 0x01:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 22;
                                        break;
                                    }
                                case 0x02:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 23;
                                        break;
                                    }
                                case 0x04:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 24;
                                        break;
                                    }
                                case 0x03:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 25;
                                        break;
                                    }
                                case 0x8f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 26;
                                        break;
                                    }
                                case 0x8e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 27;
                                        break;
                                    }
                                case 0xFF:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = 20;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_C = -1;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            Parameter.daliParameter.daliMC[address].DAP_C = Response;
                            Parameter.daliParameter.daliMC[address].COM_C = 1;
                        }
                        break;
                    }
                case 4:
                    {
                        // Slot D repeats B's table, with no 0xFF entry.
                        if (target == 1)
                        {
                            switch (Response)
                            {
                                case 0x00:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 0;
                                        break;
                                    }
                                case 0x05:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 2;
                                        break;
                                    }
                                case 0x06:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 3;
                                        break;
                                    }
                                case 0x07:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 20;
                                        break;
                                    }
                                case 0x08:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 21;
                                        break;
                                    }
                                case 0x10:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 4;
                                        break;
                                    }
                                case 0x11:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 5;
                                        break;
                                    }
                                case 0x12:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 6;
                                        break;
                                    }
                                case 0x13:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 7;
                                        break;
                                    }
                                case 0x14:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 8;
                                        break;
                                    }
                                case 0x15:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 9;
                                        break;
                                    }
                                case 0x16:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 10;
                                        break;
                                    }
                                case 0x17:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 11;
                                        break;
                                    }
                                case 0x18:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 12;
                                        break;
                                    }
                                case 0x19:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 13;
                                        break;
                                    }
                                case 0x1a:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 14;
                                        break;
                                    }
                                case 0x1b:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 15;
                                        break;
                                    }
                                case 0x1c:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 16;
                                        break;
                                    }
                                case 0x1d:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 17;
                                        break;
                                    }
                                case 0x1e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 18;
                                        break;
                                    }
                                case 0x1f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 19;
                                        break;
                                    }
                                case 0x01:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 22;
                                        break;
                                    }
                                case 0x02:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 23;
                                        break;
                                    }
                                case 0x04:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 24;
                                        break;
                                    }
                                case 0x03:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 25;
                                        break;
                                    }
                                case 0x8f:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 26;
                                        break;
                                    }
                                case 0x8e:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = 27;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].COM_D = -1;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            Parameter.daliParameter.daliMC[address].DAP_D = Response;
                            Parameter.daliParameter.daliMC[address].COM_D = 1;
                        }
                        break;
                    }
                case 5:
                    {
                        // Slot E maps 0x40–0x4f to 0–15, so 0x4a gives 10; ReadMC's 255 for a
                        // missing E falls to −1.
                        switch (Response)
                        {
                            case 0x40:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 0;
                                    break;
                                }
                            case 0x41:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 1;
                                    break;
                                }
                            case 0x42:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 2;
                                    break;
                                }
                            case 0x43:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 3;
                                    break;
                                }
                            case 0x44:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 4;
                                    break;
                                }
                            case 0x45:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 5;
                                    break;
                                }
                            case 0x46:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 6;
                                    break;
                                }
                            case 0x47:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 7;
                                    break;
                                }
                            case 0x48:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 8;
                                    break;
                                }
                            case 0x49:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 9;
                                    break;
                                }
                            case 0x4a:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 10;
                                    break;
                                }
                            case 0x4b:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 11;
                                    break;
                                }
                            case 0x4c:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 12;
                                    break;
                                }
                            case 0x4d:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 13;
                                    break;
                                }
                            case 0x4e:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 14;
                                    break;
                                }
                            case 0x4f:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = 15;
                                    break;
                                }
                            default:
                                {
                                    Parameter.daliParameter.daliMC[address].COM_E = -1;
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Maps a delay byte to a list index for DT_AB (i = 1), DT_CD (i = 2) or DT_E (i = 3);
        /// bytes not in the list give −1.
        /// </summary>
        private void getDeviceTime(byte DaliResponse, byte address, int i)
        {
            switch (i)
            {
                case 1:
                    {
                        // AB list: 1→0, 3→1, 6→2, 12→3, 18→4, 24→5, 36→6, 48→7, so 24 gives 5.
                        switch (DaliResponse)
                        {
                            case 1:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 0;
                                    break;
                                }
                            case 3:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 1;
                                    break;
                                }
                            case 6:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 2;
                                    break;
                                }
                            case 12:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 3;
                                    break;
                                }
                            case 18:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 4;
                                    break;
                                }
                            case 24:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 5;
                                    break;
                                }
                            case 36:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 6;
                                    break;
                                }
                            case 48:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = 7;
                                    break;
                                }
                            default:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_AB = -1;
                                    break;
                                }
                        }
                        break;
                    }
                case 2:
                    {
                        // DT_CD chooses its list from COM_A and COM_B, so those have to be decoded
                        // first: with either not −1 the list is 10, 20, 40, 60, 80, 100 (indices
                        // 0–5), otherwise 2, 5, 10, 20, 40, 60, 80, 100 (0–7). A byte of 20
                        // therefore gives 1 or 3.
                        if (Parameter.daliParameter.daliMC[address].COM_A != -1 || Parameter.daliParameter.daliMC[address].COM_B != -1)
                        {
                            switch (DaliResponse)
                            {
                                case 10:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                        break;
                                    }
                                case 20:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                        break;
                                    }
                                case 40:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                        break;
                                    }
                                case 60:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                        break;
                                    }
                                case 80:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                        break;
                                    }
                                case 100:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            switch (DaliResponse)
                            {
                                case 2:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 0;
                                        break;
                                    }
                                case 5:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 1;
                                        break;
                                    }
                                case 10:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 2;
                                        break;
                                    }
                                case 20:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 3;
                                        break;
                                    }
                                case 40:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 4;
                                        break;
                                    }
                                case 60:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 5;
                                        break;
                                    }
                                case 80:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 6;
                                        break;
                                    }
                                case 100:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = 7;
                                        break;
                                    }
                                default:
                                    {
                                        Parameter.daliParameter.daliMC[address].DT_CD = -1;
                                        break;
                                    }
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        // E list: 2–9 give 0–7 in order and 16 gives 8; 10–15 are not in the list
                        // and give −1.
                        switch (DaliResponse)
                        {
                            case 2:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 0;
                                    break;
                                }
                            case 3:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 1;
                                    break;
                                }
                            case 4:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 2;
                                    break;
                                }
                            case 5:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 3;
                                    break;
                                }
                            case 6:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 4;
                                    break;
                                }
                            case 7:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 5;
                                    break;
                                }
                            case 8:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 6;
                                    break;
                                }
                            case 9:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 7;
                                    break;
                                }
                            case 16:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = 8;
                                    break;
                                }
                            default:
                                {
                                    Parameter.daliParameter.daliMC[address].DT_E = -1;
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Reads one motion-control device into daliMC[address]: voice and enable flags, then a
        /// status byte (query 136) whose bits decide which targets, commands and delays are
        /// fetched. The three-byte WriteToDali returns its status through the second out parameter,
        /// and these calls compare it with 2 directly. A and B are decoded before the CD delay
        /// because its list depends on them.
        /// </summary>
        private void ReadMC(byte address)
        {
            // Motion controls are addressed by raw bus number, with no doubling or +1 as used for
            // gear.
            byte DaliAddress = address;
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte DaliResponse2 = 0;
            byte DaliResponse3 = 0;
            string temp;
            // All thirteen MCparameterRead flags for this address are set true up front,
            // independent of the replies that follow.
            for (int i = 0; i < 13; i++)
            {
                Parameter.MCparameterRead[address, i] = true;
            }
            //############判断设备状态#############
            WriteToDali(DaliAddress, 0x00, 14, true, out DaliResponse, out ResponseStatus);
            // VOICE is true only when the 155 query replies 1 with status 2.
            WriteToDali(DaliAddress, 0x00, 155, true, out DaliResponse2, out DaliResponse3);
            if (DaliResponse2 == 0x01 && DaliResponse3 == 2)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }
            // ENABLE tests only the reply value 1; a rejected reply is zeroed by WriteToDali and
            // so reads as disabled.
            WriteToDali(DaliAddress, 0x00, 162, true, out DaliResponse, out DaliResponse2);
            if (DaliResponse == 1)
            {
                Parameter.daliParameter.daliMC[address].ENABLE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].ENABLE = false;
            }

            //Read Status_Trigger_A_B
            WriteToDali(DaliAddress, 0x00, 136, true, out DaliResponse, out DaliResponse2);
            if (DaliResponse2 == 2)
            {
                int target = 0;
                // The status byte as eight binary digits, index k being bit 7 − k: indices 6 and 7
                // gate the A/B reads, 2 the AB delay, 4 and 5 the C/D reads, 3 the E reads. 0x23
                // (00100011) sets indices 2, 6 and 7.
                temp = System.Convert.ToString(DaliResponse, 2).PadLeft(8, '0');
                // With bit 1 set the target (140) is read, then B (142), and A (141) only if bit 0
                // is also set, both using the mode getDeviceTarget returned; if the target read
                // fails, target stays 0 and both commands are kept as raw DAP values.
                if (temp[6].ToString().Equals("1"))
                {
                    WriteToDali(DaliAddress, 0x00, 140, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        target = getDeviceTarget(DaliResponse, address);
                    }
                    WriteToDali(DaliAddress, 0x00, 142, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceCommand(address, DaliResponse, target, 2);
                    }
                    // A is queried after B here but decoded into its own slot; the two share only
                    // the target mode.
                    if (temp[7].ToString().Equals("1"))
                    {
                        WriteToDali(DaliAddress, 0x00, 141, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            getDeviceCommand(address, DaliResponse, target, 1);
                        }
                    }
                }
                else
                {
                    // Without bit 1, B is marked missing by passing 255 with target 1, which B's
                    // table turns into −1; A is still read when bit 0 is set.
                    getDeviceCommand(address, Convert.ToByte(255), 1, 2);
                    if (temp[7].ToString().Equals("1"))
                    {
                        WriteToDali(DaliAddress, 0x00, 140, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            target = getDeviceTarget(DaliResponse, address);
                        }
                        WriteToDali(DaliAddress, 0x00, 141, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            getDeviceCommand(address, DaliResponse, target, 1);
                        }
                    }
                }

                // Bit 5 gates the AB delay; without it DT_AB keeps its previous value.
                if (temp[2].ToString().Equals("1"))
                {
                    WriteToDali(DaliAddress, 0x00, 151, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceTime(DaliResponse, address, 1);
                    }
                    else
                    {
                        // When the delay query's status is not 2, 255 is decoded instead, which no
                        // delay list holds, so DT_AB becomes −1.
                        getDeviceTime(Convert.ToByte(255), address, 1);
                    }
                }
                // With bit 3 set the target (143), D (145), C (144) and CD delay (137) are read;
                // otherwise D is marked −1 and C with its delay are read only if bit 2 is set.
                if (temp[4].ToString().Equals("1"))
                {
                    WriteToDali(DaliAddress, 0x00, 143, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        target = getDeviceTarget(DaliResponse, address);
                    }
                    WriteToDali(DaliAddress, 0x00, 145, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceCommand(address, DaliResponse, target, 4);
                    }
                    WriteToDali(DaliAddress, 0x00, 144, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceCommand(address, DaliResponse, target, 3);
                    }
                    // The CD delay comes after the C and D commands, but its list choice looks
                    // only at A and B.
                    WriteToDali(DaliAddress, 0x00, 137, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceTime(DaliResponse, address, 2);
                    }
                }
                else
                {
                    getDeviceCommand(address, Convert.ToByte(255), 1, 4);
                    if (temp[5].ToString().Equals("1"))
                    {
                        WriteToDali(DaliAddress, 0x00, 143, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            target = getDeviceTarget(DaliResponse, address);
                        }
                        WriteToDali(DaliAddress, 0x00, 144, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            getDeviceCommand(address, DaliResponse, target, 3);
                        }
                        WriteToDali(DaliAddress, 0x00, 137, true, out DaliResponse, out DaliResponse2);
                        if (DaliResponse2 == 2)
                        {
                            getDeviceTime(DaliResponse, address, 2);
                        }
                    }
                }

                // With bit 4 set the E target (0x92) is read and two command queries follow; only
                // the second (0x94) reply reaches slot E, followed by the E delay. Without bit 4,
                // E is set to −1 through 255.
                if (temp[3].ToString().Equals("1"))
                {
                    WriteToDali(DaliAddress, 0x00, 0x92, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        target = getDeviceTarget(DaliResponse, address);
                    }
                    WriteToDali(DaliAddress, 0x00, 0x93, true, out DaliResponse, out DaliResponse2);//第一个控制信号
                    WriteToDali(DaliAddress, 0x00, 0x94, true, out DaliResponse, out DaliResponse2);//第二个控制信号
                    if (DaliResponse2 == 2)
                    {

                        getDeviceCommand(address, DaliResponse, target, 5);
                    }
                    // The E delay (138) is decoded with the E list.
                    WriteToDali(DaliAddress, 0x00, 138, true, out DaliResponse, out DaliResponse2);
                    if (DaliResponse2 == 2)
                    {
                        getDeviceTime(DaliResponse, address, 3);
                    }
                }
                else
                {
                    // Slot E ignores the target argument, so the leftover target passed here has
                    // no effect.
                    getDeviceCommand(address, Convert.ToByte(255), target, 5);
                }

            }
        }

        //protion Control
        internal void Build_Sensor()
        {
            // Rebuilds dgvX_Sensor from daliSensor slots marked assigned. Each event cell shows
            // Enable, Disable or Mask from the matching ENABLE and MASK bits; a bit set in both
            // leaves the cell empty. Types 0x84 and 0x85 have eight events from one byte pair,
            // other types sixteen from two pairs, and their enabled events get a tooltip built
            // from the DaliClass sensor tables.
            if (frmParent.dgvX_Sensor.RowCount > 0)
            {
                do
                {
                    frmParent.dgvX_Sensor.Rows.RemoveAt(0);
                } while (frmParent.dgvX_Sensor.RowCount > 0);
            }
            // Slots 1–64 correspond to sensor bus addresses 65–128.
            for (int i = 1; i <= 64; i++)
            {
                if (Parameter.daliParameter.daliSensor[i].ADDRESS_ASSIGNED)
                {
                    frmParent.dgvX_Sensor.Rows.Add(1);
                    int temp = frmParent.dgvX_Sensor.RowCount - 1;
                    // Types 0x84 and 0x85 use a single enable and mask byte, read by
                    // ReadSensor_Open and ReadSensor_Close.
                    if (Parameter.daliParameter.daliSensor[i].TYPE == 0x84 || Parameter.daliParameter.daliSensor[i].TYPE == 0x85)
                    {
                        frmParent.dgvX_Sensor.Rows[temp].Cells[0].Value = Parameter.daliParameter.daliSensor[i].ADDRESS;
                        string temp1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].ENABLE1, 2).PadLeft(8, '0');
                        string temp3 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].MASK1, 2).PadLeft(8, '0');
                        // Bit j is character 7 − j of the padded string. With ENABLE1 0x05 and
                        // MASK1 0x02, event 0 shows Enable, event 1 Mask, event 2 Enable and
                        // events 3–7 Disable.
                        for (int j = 0; j <= 7; j++)
                        {
                            if (temp1[7 - j].ToString().Equals("1") && temp3[7 - j].ToString().Equals("0"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Enable";
                            }
                            else if (temp1[7 - j].ToString().Equals("0") && temp3[7 - j].ToString().Equals("0"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Disable";
                            }
                            else if (temp1[7 - j].ToString().Equals("0") && temp3[7 - j].ToString().Equals("1"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Mask";
                            }
                            // Columns 9–16 get "-" because these types have no events 8–15.
                            frmParent.dgvX_Sensor.Rows[temp].Cells[j + 9].Value = "-";
                        }
                        temp++;
                    }
                    else
                    {
                        frmParent.dgvX_Sensor.Rows[temp].Cells[0].Value = Parameter.daliParameter.daliSensor[i].ADDRESS;
                        string temp1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].ENABLE1, 2).PadLeft(8, '0');
                        string temp2 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].ENABLE2, 2).PadLeft(8, '0');
                        string temp3 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].MASK1, 2).PadLeft(8, '0');
                        string temp4 = System.Convert.ToString(Parameter.daliParameter.daliSensor[i].MASK2, 2).PadLeft(8, '0');
                        for (int j = 0; j <= 7; j++)
                        {
                            if (temp1[7 - j].ToString().Equals("1") && temp3[7 - j].ToString().Equals("0"))
                            {
                                // The DaliClass sensor tables are indexed by slot, so the bus
                                // address minus 64 is passed; a sensor at bus address 70 uses slot
                                // 6.
                                int[] scene_command = DaliClass.getSensor_command(j, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64));
                                int[] scene_time = DaliClass.getSensor_time(j, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64));
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Enable";
                                // The tooltip lists target, commands A, B and C and the delays
                                // between them, each turned into text by Output helpers.
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].ToolTipText = "Target " + Output.getSensorTarget_S(DaliClass.getSensor_target(j, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64))) +
                                     "\r\n" + "Command A -" + Output.getSensorCommand_S((byte)scene_command[0]) + "\r\n" + "Delay Time A-B -" + Output.getSensorTime_S((byte)scene_time[0]) +
                                    "\r\n" + "Command B -" + Output.getSensorCommand_S((byte)scene_command[1]) + "\r\n" + "Delay Time B-C -" + Output.getSensorTime_S((byte)scene_time[1]) +
                                     "\r\n" + "Command C -" + Output.getSensorCommand_S((byte)scene_command[2]);
                            }
                            else if (temp1[7 - j].ToString().Equals("0") && temp3[7 - j].ToString().Equals("0"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Disable";
                            }
                            else if (temp1[7 - j].ToString().Equals("0") && temp3[7 - j].ToString().Equals("1"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 1].Value = "Mask";
                            }
                        }
                        // Events 8–15 use ENABLE2 and MASK2 and fill columns 9–16.
                        for (int j = 0; j <= 7; j++)
                        {
                            if (temp2[7 - j].ToString().Equals("1") && temp4[7 - j].ToString().Equals("0"))
                            {
                                int[] scene_command = DaliClass.getSensor_command(j + 8, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64));
                                int[] scene_time = DaliClass.getSensor_time(j + 8, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64));
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 9].Value = "Enable";
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 9].ToolTipText = "Target -" + Output.getSensorTarget_S(DaliClass.getSensor_target(j + 8, (Byte)(Parameter.daliParameter.daliSensor[i].ADDRESS - 64))) +
                                    "\r\n" + "Command A -" + Output.getSensorCommand_S((byte)scene_command[0]) + "\r\n" + "Delay Time A-B -" + Output.getSensorTime_S((byte)scene_time[0]) +
                                    "\r\n" + "Command B -" + Output.getSensorCommand_S((byte)scene_command[1]) + "\r\n" + "Delay Time B-C -" + Output.getSensorTime_S((byte)scene_time[1])+
                                    "\r\n" + "Command C -" + Output.getSensorCommand_S((byte)scene_command[2]);
                            }
                            else if (temp2[7 - j].ToString().Equals("0") && temp4[7 - j].ToString().Equals("0"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 9].Value = "Disable";
                            }
                            else if (temp2[7 - j].ToString().Equals("0") && temp4[7 - j].ToString().Equals("1"))
                            {
                                frmParent.dgvX_Sensor.Rows[temp].Cells[j + 9].Value = "Mask";
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a sensor of any type other than 0x84 and 0x85 into daliSensor and the DaliClass
        /// tables. Most values come from a pair of frames: a write carrying 0x02 and a selector,
        /// then a query carrying 0x05 and an index whose reply is the value. The index is 0 or 1
        /// for the enable and mask bytes and the event number 0–15 for per-event data; details are
        /// fetched only for events that are enabled and not masked.
        /// </summary>
        private void ReadSensor(byte address)
        {
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte DaliAddress = address;
            // From here address is the slot, 1–64, for daliSensor and SensorparameterRead, while
            // DaliAddress keeps the bus number.
            address -= 64;
            // These arrays are reused for every event of the sensor and refilled field by field,
            // so a field whose query fails keeps the previous event's value.
            int[] target = new int[2];
            int[] target_1 = new int[2];
            int[] action_target = new int[2];
            int[] command = new int[3];
            int[] time = new int[2];
            byte[] DAP = new byte[3];
            // flag starts at 1 and is replaced by the third element of each successful
            // action-target decode.
            int flag = 1;
            // VERSION is queried here and again after the status query; when both succeed the
            // later reply is what stays.
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x00, 136, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                // ENABLE records whether the 136 reply equals 0x03; the enable pass later writes
                // 0x03 back to sensors recorded this way.
                if (DaliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            // Selector 0x06 with index 0 and 1 gives ENABLE1 and ENABLE2 (events 0–7 and 8–15);
            // selector 0x07 gives MASK1 and MASK2 the same way.
            WriteToDali(DaliAddress, 0x02, 0x06, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = DaliResponse;
            }
            //*------>
            WriteToDali(DaliAddress, 0x02, 0x06, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x01, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE2 = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x02, 0x07, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x02, 0x07, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x01, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK2 = DaliResponse;
            }
            //获取光传感器传感器扫描的输入事件
            string enable_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string enable_2 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE2, 2).PadLeft(8, '0');
            string mask_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            string mask_2 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK2, 2).PadLeft(8, '0');
            for (int j = 0; j <= 7; j++)
            {
                // Each event's read flag is set true before its queries, whatever their outcome.
                Parameter.SensorparameterRead[address, j] = true;
                // Selector 0x08 reads the event's scene target; on a failed reply target keeps the
                // previous event's values.
                WriteToDali(DaliAddress, 0x02, 0x08, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    target_1 = new int[2];
                    target_1 = Output.getSensorTarget(DaliResponse);
                    target[0] = target_1[0];
                    target[1] = target_1[1];
                }
                // The scene target is stored for each of the eight events, enabled or not.
                DaliClass.setSensor_scene_target(j, address, target);
                // Enabled, unmasked events get an action target (selector 0x00), commands A, B and
                // C (0x01, 0x03, 0x05) and two delays (0x02, 0x04); the third element of
                // Output.getSensorTarget's result is the flag that tells getSensorCommand how to
                // decode the commands.
                if (enable_1[7 - j].ToString().Equals("1") && mask_1[7 - j].ToString().Equals("0"))
                {
                    //a
                    WriteToDali(DaliAddress, 0x02, 0x00, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        // The initial array is replaced by Output.getSensorTarget's result at
                        // once; flag changes only on RESPONSE_YES.
                        int[] target_2 = {  - 1  ,  - 1  , 1  };
                        target_2 = Output.getSensorTarget(DaliResponse);
                        action_target[0] = target_2[0];
                        action_target[1] = target_2[1];
                        flag = target_2[2];
                    }
                    WriteToDali(DaliAddress, 0x02, 0x01, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[0] = Output.getSensorCommand(DaliResponse, flag);
                        // With flag 0 the raw byte is also kept in DAP at the same position as the
                        // command.
                        if (flag == 0)
                        {
                            DAP[0] = DaliResponse;
                        }
                    }
                    //b
                    WriteToDali(DaliAddress, 0x02, 0x03, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[1] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[1] = DaliResponse;
                        }
                    }
                    //c
                    WriteToDali(DaliAddress, 0x02, 0x05, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[2] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[2] = DaliResponse;
                        }
                    }
                    //time
                    WriteToDali(DaliAddress, 0x02, 0x02, false, out DaliResponse, out ResponseStatus);
                    // Delay A–B uses selector 0x02 and delay B–C 0x04, matching the tooltip labels
                    // in Build_Sensor.
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        time[0] = Output.getSensorTime(DaliResponse);
                    }
                    WriteToDali(DaliAddress, 0x02, 0x04, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        time[1] = Output.getSensorTime(DaliResponse);
                    }
                    // All four tables are written for the event at the end, so a failure earlier
                    // in the event still stores the arrays as they stand.
                    DaliClass.setSensor_target(j, address, action_target);
                    DaliClass.setSensor_command(j, address, command);
                    DaliClass.setSensor_time(j, address, time);
                    DaliClass.setSensor_DAP(j, address, DAP);
                }
            }
            // Second half: events 8–15 use ENABLE2 and MASK2 with index j + 8 and the same
            // selectors.
            for (int j = 0; j <= 7; j++)
            {
                Parameter.SensorparameterRead[address, j + 8] = true;
                WriteToDali(DaliAddress, 0x02, 0x08, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    target_1 = new int[2];
                    target_1 = Output.getSensorTarget(DaliResponse);
                    target[0] = target_1[0];
                    target[1] = target_1[1];
                }
                DaliClass.setSensor_scene_target(j + 8, address, target);
                if (enable_2[7 - j].ToString().Equals("1") && mask_2[7 - j].ToString().Equals("0"))
                {
                    //a
                    WriteToDali(DaliAddress, 0x02, 0x00, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        int[] target_2 = {  - 1  ,  - 1  , 1  };
                        target_2 = Output.getSensorTarget(DaliResponse);
                        action_target[0] = target_2[0];
                        action_target[1] = target_2[1];
                        flag = target_2[2];
                    }
                    WriteToDali(DaliAddress, 0x02, 0x01, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[0] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[0] = DaliResponse;
                        }
                    }
                    //b
                    WriteToDali(DaliAddress, 0x02, 0x03, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[1] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[1] = DaliResponse;
                        }
                    }
                    //c
                    WriteToDali(DaliAddress, 0x02, 0x05, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[2] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[2] = DaliResponse;
                        }
                    }
                    //time
                    WriteToDali(DaliAddress, 0x02, 0x02, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        time[0] = Output.getSensorTime(DaliResponse);
                    }
                    WriteToDali(DaliAddress, 0x02, 0x04, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)(j + 8), true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        time[1] = Output.getSensorTime(DaliResponse);
                    }
                    DaliClass.setSensor_target(j + 8, address, action_target);
                    DaliClass.setSensor_command(j + 8, address, command);
                    DaliClass.setSensor_time(j + 8, address, time);
                    DaliClass.setSensor_DAP(j + 8, address, DAP);
                }
            }
        }
        /// <summary>
        /// Reader for type 0x84 with one enable byte (selector 0x10), one mask byte (0x13) and
        /// eight events. Per event it stores a scene target (0x14) and, for enabled unmasked
        /// events, an action target (0x07), two commands (0x0c, 0x0d), the 16-bit values LMIN and
        /// LMAX and two single bytes for SENSITIVITY_LUX and SENSITIVITY_T.
        /// </summary>
        private void ReadSensor_Open(byte address)
        {
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte DaliAddress = address;
            address -= 64;
            int[] target = new int[2];
            int[] target_1 = new int[2];
            int[] action_target = new int[2];
            int[] command = new int[3];
            byte[] DAP = new byte[3];
            // lmax and lmin are rebuilt from two bytes for each enabled event; lux and tim carry
            // over between events unless a reply arrives.
            int lmax = 0, lmin = 0;
            byte lux = 0, tim = 0;

            int flag = 1;
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x00, 136, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (DaliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            // There is no second enable or mask byte because these types have only eight events.
            WriteToDali(DaliAddress, 0x02, 0x10, false, out DaliResponse, out ResponseStatus);//scan
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x02, 0x13, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = DaliResponse;
            }
            //获取光传感器传感器扫描的输入事件
            string enable_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string mask_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            for (int j = 0; j <= 7; j++)
            {
                Parameter.SensorparameterRead[address, j] = true;
                // Selector 0x14 reads each event's scene target here, where ReadSensor uses 0x08.
                WriteToDali(DaliAddress, 0x02, 0x14, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    target_1 = new int[2];
                    target_1 = Output.getSensorTarget(DaliResponse);
                    target[0] = target_1[0];
                    target[1] = target_1[1];
                }
                DaliClass.setSensor_scene_target(j, address, target);
                if (enable_1[7 - j].ToString().Equals("1") && mask_1[7 - j].ToString().Equals("0"))
                {
                    //action

                    WriteToDali(DaliAddress, 0x02, 0x07, false, out DaliResponse, out ResponseStatus);
                    // The action target uses selector 0x07 in this type, and its flag controls how
                    // the 0x0c and 0x0d commands are decoded.
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        int[] target_2 = {  - 1  ,  - 1  , 1  };
                        target_2 = Output.getSensorTarget(DaliResponse);
                        action_target[0] = target_2[0];
                        action_target[1] = target_2[1];
                        flag = target_2[2];
                    }
                    WriteToDali(DaliAddress, 0x02, 0x0c, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[0] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[0] = DaliResponse;
                        }
                    }
                    WriteToDali(DaliAddress, 0x02, 0x0d, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[1] = Output.getSensorCommand(DaliResponse, flag);
                        if (flag == 0)
                        {
                            DAP[1] = DaliResponse;
                        }
                    }
                    WriteToDali(DaliAddress, 0x02, 0x08, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    // LMIN takes selector 0x08 as low byte and 0x09 as high byte without status
                    // checks, so a rejected reply counts as 0; 0x20 and 0x03 give 0x0320 = 800.
                    lmin = DaliResponse;
                    WriteToDali(DaliAddress, 0x02, 0x09, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    lmin = ((DaliResponse << 8) | lmin);
                    WriteToDali(DaliAddress, 0x02, 0x0a, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    // LMAX is built the same way from 0x0a (low) and 0x0b (high).
                    lmax = DaliResponse;
                    WriteToDali(DaliAddress, 0x02, 0x0b, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    lmax = (DaliResponse << 8) | lmax;
                    WriteToDali(DaliAddress, 0x02, 0x0e, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    // lux and tim change only on RESPONSE_YES and otherwise keep the previous
                    // event's value, starting at 0.
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        lux = DaliResponse;
                    }
                    WriteToDali(DaliAddress, 0x02, 0x0f, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        tim = DaliResponse;
                    }
                    // The tables receive this event's target, commands, DAP bytes, LMAX, LMIN and
                    // both sensitivity bytes.
                    DaliClass.setSensor_target(j, address, action_target);
                    DaliClass.setSensor_command(j, address, command);
                    DaliClass.setSensor_DAP(j, address, DAP);
                    DaliClass.setSensor_LMAX(j, address, lmax);
                    DaliClass.setSensor_LMIN(j, address, lmin);
                    DaliClass.setSensor_SENSITIVITY_LUX(j, address, lux);
                    DaliClass.setSensor_SENSITIVITY_T(j, address, tim);
                }
            }
        }
        /// <summary>
        /// Reader for type 0x85, laid out like ReadSensor_Open: per enabled event it reads an
        /// action target, a 16-bit LUX (0x08 low, 0x09 high), a 16-bit DEVIATION (0x0a low, 0x0b
        /// high), two commands (0x0c, 0x0d) through the getSensorCommand overload that also yields
        /// a mode, and a sensitivity byte (0x0f).
        /// </summary>
        private void ReadSensor_Close(byte address)
        {
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte DaliAddress = address;
            address -= 64;
            int[] target = new int[2];
            int[] target_1 = new int[2];
            int[] action_target = new int[2];
            int[] command = new int[3];
            byte[] DAP = new byte[3];
            int Lux_pr = 0;
            int T = 0;
            byte Lult = 0;
            // mode starts true and is set by each command decode through getSensorCommand's out
            // parameter.
            bool mode = true;

            int flag = 1;
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x00, 136, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                if (DaliResponse == 0x03)
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = true;
                }
                else
                {
                    Parameter.daliParameter.daliSensor[address].ENABLE = false;
                }
            }
            WriteToDali(DaliAddress, 0x00, 0x0e, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].VERSION = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x02, 0x10, false, out DaliResponse, out ResponseStatus);//scan
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].ENABLE1 = DaliResponse;
            }
            WriteToDali(DaliAddress, 0x02, 0x13, false, out DaliResponse, out ResponseStatus);
            WriteToDali(DaliAddress, 0x05, 0x00, true, out DaliResponse, out ResponseStatus);
            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliSensor[address].MASK1 = DaliResponse;
            }
            //获取光传感器传感器扫描的输入事件
            string enable_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].ENABLE1, 2).PadLeft(8, '0');
            string mask_1 = System.Convert.ToString(Parameter.daliParameter.daliSensor[address].MASK1, 2).PadLeft(8, '0');
            for (int j = 0; j <= 7; j++)
            {
                Parameter.SensorparameterRead[address, j] = true;
                WriteToDali(DaliAddress, 0x02, 0x14, false, out DaliResponse, out ResponseStatus);
                WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                {
                    target_1 = new int[2];
                    target_1 = Output.getSensorTarget(DaliResponse);
                    target[0] = target_1[0];
                    target[1] = target_1[1];
                }
                DaliClass.setSensor_scene_target(j, address, target);
                if (enable_1[7 - j].ToString().Equals("1") && mask_1[7 - j].ToString().Equals("0"))
                {
                    //action

                    WriteToDali(DaliAddress, 0x02, 0x07, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        int[] target_2 = {  - 1  ,  - 1  , 1  };
                        target_2 = Output.getSensorTarget(DaliResponse);
                        action_target[0] = target_2[0];
                        action_target[1] = target_2[1];
                        flag = target_2[2];
                    }
                    WriteToDali(DaliAddress, 0x02, 0x08, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    // Neither LUX nor DEVIATION is status-checked, so a rejected byte adds 0 to
                    // the value.
                    Lux_pr = DaliResponse;
                    WriteToDali(DaliAddress, 0x02, 0x09, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    Lux_pr = (DaliResponse << 8) | Lux_pr;
                    WriteToDali(DaliAddress, 0x02, 0x0a, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    T = DaliResponse;
                    WriteToDali(DaliAddress, 0x02, 0x0b, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    T = (DaliResponse << 8) | T;

                    WriteToDali(DaliAddress, 0x02, 0x0c, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        // mode ends as set by whichever command decoded last; if both command
                        // reads fail it keeps the value from the previous event.
                        command[0] = Output.getSensorCommand(DaliResponse, flag, out mode);
                        if (flag == 0)
                        {
                            DAP[0] = DaliResponse;
                        }
                    }
                    WriteToDali(DaliAddress, 0x02, 0x0d, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        command[1] = Output.getSensorCommand(DaliResponse, flag, out mode);
                        if (flag == 0)
                        {
                            DAP[1] = DaliResponse;
                        }
                    }
                    WriteToDali(DaliAddress, 0x02, 0x0f, false, out DaliResponse, out ResponseStatus);
                    WriteToDali(DaliAddress, 0x05, (byte)j, true, out DaliResponse, out ResponseStatus);
                    // The sensitivity byte is stored without a status check.
                    Lult = DaliResponse;
                    DaliClass.setSensor_target(j, address, action_target);
                    DaliClass.setSensor_command(j, address, command);
                    DaliClass.setSensor_DAP(j, address, DAP);
                    DaliClass.setSensor_LUX(j, address, Lux_pr);
                    DaliClass.setSensor_DEVIATION(j, address, T);
                    DaliClass.setSensor_SENSITIVITY(j, address, Lult);
                    DaliClass.setSensor_MODE(j, address, mode);
                }
            }
        }
        //Rotate Control
        private void ReadRotate(int address)
        {
            // Reader for motion-control type 0x82 at a raw bus address. After voice and enable,
            // the 136 reply with status 2 selects a layout: 0x01 reads target 0x8c and command A
            // 0x8d, and 0x03 also reads command C 0x8e. B, and for 0x03 D, are decided from direct
            // replies rather than getDeviceCommand.
            byte DaliAddress = (byte)address;
            byte DaliResponse = 0;
            byte DaliResponse1 = 0;
            byte ResponseStatus = 0;
            // As in ReadMC, all thirteen read flags are set true before any query.
            for (int i = 0; i < 13; i++)
            {
                Parameter.MCparameterRead[address, i] = true;
            }
            //########判断设备状态##########
            WriteToDali(DaliAddress, 0x00, 155, true, out DaliResponse, out ResponseStatus);
            // Voice here needs reply 1 with status RESPONSE_YES, read through the ordinary status
            // output.
            if (DaliResponse == 0x01 && ResponseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }
            // ENABLE follows the reply value 1 alone, as in ReadMC.
            WriteToDali(DaliAddress, 0x00, 162, true, out DaliResponse, out DaliResponse1);
            if (DaliResponse == 1)
            {
                Parameter.daliParameter.daliMC[address].ENABLE = true;
            }
            else
            {
                Parameter.daliParameter.daliMC[address].ENABLE = false;
            }

            // The 136 reply selects a layout by its whole value, 0x01 or 0x03, rather than bit by
            // bit as in ReadMC; any other value reads nothing more.
            WriteToDali(DaliAddress, 0, 136, true, out DaliResponse, out DaliResponse1);
            if (DaliResponse1 == 2)
            {
                //触发器类型是动态传感器
                int target = 0;
                if (DaliResponse == 0x01)
                {
                    WriteToDali(DaliAddress, 0x00, 0x8c, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse1 == 2)
                    {
                        target = getDeviceTarget(DaliResponse, (byte)address);
                    }
                    WriteToDali(DaliAddress, 0x00, 0x8d, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse1 == 2)
                    {
                        getDeviceCommand((byte)address, DaliResponse, target, 1);
                    }
                    //A到B
                    WriteToDali(DaliAddress, 0x00, 156, true, out DaliResponse, out DaliResponse1);
                    // The 157 reply decides COM_B: 0x02 gives 0, 0x8F gives 1, anything else −1;
                    // the reply to the 156 query before it is overwritten.
                    WriteToDali(DaliAddress, 0x00, 157, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0;
                    }
                    else if (DaliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 1;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                    }
                }
                //触发器类型是静态传感器
                else if (DaliResponse == 0x03)
                {
                    //读取目标
                    WriteToDali(DaliAddress, 0x00, 0x8c, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse1 == 2)
                    {
                        target = getDeviceTarget(DaliResponse, (byte)address);
                    }
                    //读取上升沿指令
                    WriteToDali(DaliAddress, 0x00, 0x8e, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse1 == 2)
                    {
                        getDeviceCommand((byte)address, DaliResponse, target, 3);
                    }
                    //正转
                    WriteToDali(DaliAddress, 0x00, 0x8d, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse1 == 2)
                    {
                        getDeviceCommand((byte)address, DaliResponse, target, 1);
                    }
                    //A到B
                    WriteToDali(DaliAddress, 0x00, 156, true, out DaliResponse, out DaliResponse1);
                    WriteToDali(DaliAddress, 0x00, 157, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 0;
                    }
                    else if (DaliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = 1;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                    }
                    //B到D
                    WriteToDali(DaliAddress, 0x00, 156, true, out DaliResponse, out DaliResponse1);
                    // D is decided the same way from the 159 reply.
                    WriteToDali(DaliAddress, 0x00, 159, true, out DaliResponse, out DaliResponse1);
                    if (DaliResponse == 0x02)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 0;
                    }
                    else if (DaliResponse == 0x8F)
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = 1;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = -1;
                    }
                }
                

            }
        }

        /// <summary>
        /// Runs one step per tick: the step does its bus work, sets the next state and interval,
        /// and the timer is re-armed at the end unless the state is IDLE. Probe steps handle one
        /// address per tick and read steps one grid row per tick, so the form's message loop runs
        /// between devices.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            byte DaliResponse = 0;
            byte ResponseStatus = 0;
            byte address;

            // Stopping the timer here and starting it again at the end makes each interval count
            // from the end of a step, however long its bus traffic took.
            timer1.Enabled = false;
            // Delegate for calling the grid builders through Invoke; the timer already ticks on
            // the form's thread, so Invoke runs them synchronously.
            Form_Main.MyMethod mtd;
            switch (discoveryState)
            {
                //Connect
                case discovery_state.DISCOVERY_READGEAR_START:
                    {

                        // Probe: entry 5 is sent as address 11 with query 0x91. A RESPONSE_YES
                        // reply of 0xFF marks the slot assigned and fetches its type with 0x99;
                        // status 3 also marks it assigned; anything else marks it unassigned.
                        WriteToDali((byte)(((byte)AddressList[gear]) * 2 + 1), 0x91, true, out DaliResponse, out ResponseStatus);
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES && DaliResponse == 0xFF)
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                            // Only a slot answering 0xFF gets its type refreshed; for status 3
                            // DEVICE_TYPE stays as it was.
                            WriteToDali((byte)(((byte)AddressList[gear]) * 2 + 1), 0x99, true, out DaliResponse, out ResponseStatus);
                            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                Parameter.daliParameter.daliECG[(int)(AddressList[gear])].DEVICE_TYPE = DaliResponse;
                            }
                        }
                        else if (ResponseStatus == 0x03)
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = false;
                        }

                        // gear advances once per tick; after the last entry the machine moves to
                        // the build step.
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR_BUILD;
                        }
                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READGEAR_BUILD:
                    {
                        // All three gear grids are rebuilt from the fresh ADDRESS_ASSIGNED flags
                        // in this mode, so the group and scene views match the probe too.
                        mtd = new Form_Main.MyMethod(Build_Connect);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Group);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Scene);
                        this.Invoke(mtd);
                        // An empty grid means no slot is marked assigned; the machine then goes to
                        // the enable pass if sensor checking is on, otherwise to END.
                        if (frmParent.dgvX_Connected.RowCount > 0)
                        {
                            gear = 0;
                            discoveryState = discovery_state.DISCOVERY_READGEAR;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                // Finds AddressList[gear] in column 0 of dgvX_Connected, focuses that row and
                // passes its index to ReadDevice; an entry with no row is skipped but still
                // counted.
                case discovery_state.DISCOVERY_READGEAR:
                    {
                        for (int j = 0; j < frmParent.dgvX_Connected.RowCount; j++)
                        {
                            if (Convert.ToInt32(AddressList[gear]) == Convert.ToInt32(frmParent.dgvX_Connected.Rows[j].Cells[0].Value))
                            {
                                // Setting CurrentCell selects the row being read and scrolls the
                                // parent grid to it.
                                frmParent.dgvX_Connected.CurrentCell = frmParent.dgvX_Connected[0, j];
                                address = (byte)Convert.ToInt32(frmParent.dgvX_Connected.Rows[j].Cells[0].Value);
                                ReadDevice(address, j);
                                break;
                            }
                        }
                        // gear advances whether or not a row matched, so this step ends after
                        // AddressList.Count ticks.
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGEAR;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                //Group
                case discovery_state.DISCOVERY_READGROUP_START:
                    {
                        // Group probe, same rules as the gear probe.
                        WriteToDali((byte)(((byte)(AddressList[gear])) * 2 + 1), 0x91, true, out DaliResponse, out ResponseStatus);

                        if (ResponseStatus == DALI_Handle.RESPONSE_YES && DaliResponse == 0xFF)
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                            WriteToDali((byte)(((byte)(AddressList[gear])) * 2 + 1), 0x99, true, out DaliResponse, out ResponseStatus);
                            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                Parameter.daliParameter.daliECG[(int)(AddressList[gear])].DEVICE_TYPE = DaliResponse;
                            }
                        }
                        else if (ResponseStatus == 0x03)
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = false;
                        }

                        
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGROUP_START;
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_READGROUP_BUILD;
                        }
                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READGROUP_BUILD:
                    {
                        mtd = new Form_Main.MyMethod(Build_Connect);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Group);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Scene);
                        this.Invoke(mtd);
                        // Only dgvX_Group decides whether group reads follow, although all three
                        // grids were rebuilt.
                        if (frmParent.dgvX_Group.RowCount > 0)
                        {
                            gear = 0;
                            discoveryState = discovery_state.DISCOVERY_READGROUP;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READGROUP:
                    {

                        for (int j = 0; j < frmParent.dgvX_Group.RowCount; j++)
                        {
                            // Column 0 holds text such as "[07]-name", so characters 1–2 give the
                            // address, 7 here.
                            if (Convert.ToInt32(AddressList[gear]) == Convert.ToInt32(frmParent.dgvX_Group.Rows[j].Cells[0].Value.ToString().Substring(1, 2)))
                            {
                                frmParent.dgvX_Group.CurrentCell = frmParent.dgvX_Group[0, j];
                                address = (byte)Convert.ToInt32(frmParent.dgvX_Group.Rows[j].Cells[0].Value.ToString().Substring(1, 2));
                                // The row index j is passed so ReadGroup writes the cells of that
                                // row.
                                ReadGroup(address, j);
                                break;
                            }
                        }
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READGROUP;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                //Scene
                case discovery_state.DISCOVERY_READSCENE_START:
                    {
                        WriteToDali((byte)(((byte)(AddressList[gear])) * 2 + 1), 0x91, true, out DaliResponse, out ResponseStatus);
                        // Here a RESPONSE_YES reply other than 0xFF leaves ADDRESS_ASSIGNED as it
                        // was; status 3 sets it and other statuses clear it.
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            if (DaliResponse == 0xFF)
                            {
                                Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                                WriteToDali((byte)(((byte)(AddressList[gear])) * 2 + 1), 0x99, true, out DaliResponse, out ResponseStatus);
                                if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                                {
                                    Parameter.daliParameter.daliECG[(int)(AddressList[gear])].DEVICE_TYPE = DaliResponse;
                                }
                            }
                        }
                        else if (ResponseStatus == 0x03)
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = true;
                        }
                        else
                        {
                            Parameter.daliParameter.daliECG[(int)(AddressList[gear])].ADDRESS_ASSIGNED = false;
                        }
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READSCENE_START;
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_READSCENE_BUILD;
                        }

                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READSCENE_BUILD:
                    {
                        mtd = new Form_Main.MyMethod(Build_Connect);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Group);
                        this.Invoke(mtd);
                        mtd = new Form_Main.MyMethod(Build_Scene);
                        this.Invoke(mtd);
                        if (frmParent.dgvX_Scene.RowCount > 0)
                        {
                            gear = 0;
                            discoveryState = discovery_state.DISCOVERY_READSCENE;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READSCENE:
                    {
                        // The first row with the address is the level row, because the colour row
                        // below repeats the label.
                        for (int j = 0; j < frmParent.dgvX_Scene.RowCount; j++)
                        {
                            if (Convert.ToInt32(AddressList[gear]) == Convert.ToInt32(frmParent.dgvX_Scene.Rows[j].Cells[0].Value.ToString().Substring(1, 2)))
                            {
                                frmParent.dgvX_Scene.CurrentCell = frmParent.dgvX_Scene[0, j];
                                address = (byte)Convert.ToInt32(frmParent.dgvX_Scene.Rows[j].Cells[0].Value.ToString().Substring(1, 2));
                                // Types 0x08 and 0xff own a colour row directly below the level
                                // row, hence j + 1 for their colour readers.
                                if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x08)//Tc
                                {
                                    ReadScene(address, j);
                                    ReadScene_CT1(address, j + 1);
                                }
                                else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0xff)//Write permanent
                                {
                                    ReadScene(address, j);
                                    ReadScene_CT2(address, j + 1);
                                }
                                else
                                {
                                    ReadScene(address, j);
                                }
                                break;
                            }
                        }
                        gear++;
                        if (gear < AddressList.Count)
                        {
                            discoveryState = discovery_state.DISCOVERY_READSCENE;
                        }
                        else
                        {
                            if (Parameter.CheckSensors)
                            {
                                discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_END;
                            }
                        }
                        timer1.Interval = 30;
                        break;
                    }
                //MC
                case discovery_state.DISCOVERY_READMC_START:
                    {
                        // Motion-control probe: a three-byte frame to bus address mc with 0x24 and
                        // mc again; reply 1 with RESPONSE_YES, or status 3, marks it assigned. The
                        // type query (0x00, 0x06) runs for every address and stores 0 when it
                        // fails.
                        WriteToDali((byte)mc, 0x24, (byte)mc, true, out DaliResponse, out ResponseStatus);
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES && DaliResponse == 1)
                        {
                            Parameter.daliParameter.daliMC[mc].ADDRESS_ASSIGNED = true;
                        }
                        else if (ResponseStatus == 0x03)
                        {
                            Parameter.daliParameter.daliMC[mc].ADDRESS_ASSIGNED = true;
                        }
                        else
                        {
                            Parameter.daliParameter.daliMC[mc].ADDRESS_ASSIGNED = false;
                        }

                        //读取设备类型
                        WriteToDali((byte)mc, 0x00, 0x06, true, out DaliResponse, out ResponseStatus);
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            Parameter.daliParameter.daliMC[mc].DEVICE_TYPE = DaliResponse;
                        }
                        else
                        {
                            Parameter.daliParameter.daliMC[mc].DEVICE_TYPE = 0x00;
                        }

                        mc++;
                        // 112 addresses, one per tick; at 30 ms per tick this pass takes at least
                        // 3.4 seconds besides bus time.
                        if (mc <= 112)
                        {
                            discoveryState = discovery_state.DISCOVERY_READMC_START;
                        }
                        else
                        {

                            discoveryState = discovery_state.DISCOVERY_READMC_BUILD;
                        }

                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READMC_BUILD:
                    {
                        // The grid is built once from the probe and again after the reads, so the
                        // command and delay texts show the decoded values.
                        mtd = new Form_Main.MyMethod(Build_MC);
                        this.Invoke(mtd);
                        // mc switches here from bus address to row index.
                        mc = 0;
                        discoveryState = discovery_state.DISCOVERY_READMC;

                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READMC:
                    {
                        // Row mc gives the bus address; the type is read again and chooses
                        // ReadRotate for 0x82 and ReadMC otherwise, and a failed type read keeps
                        // the type from the probe.
                        if (frmParent.dgvX_MC.RowCount > 0)
                        {
                            frmParent.dgvX_MC.CurrentCell = frmParent.dgvX_MC[0, mc];
                            address = (byte)Convert.ToInt32(frmParent.dgvX_MC.Rows[mc].Cells[0].Value.ToString());
                            WriteToDali(address, 0x00, 0x06, true, out DaliResponse, out ResponseStatus);
                            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                Parameter.daliParameter.daliMC[address].DEVICE_TYPE = DaliResponse;
                            }

                            if (Parameter.daliParameter.daliMC[address].DEVICE_TYPE != 0x82)
                            {
                                ReadMC(address);
                            }
                            else
                            {
                                //旋钮
                                ReadRotate(address);
                            }

                        }
                        // With an empty grid mc goes from 0 to 1, which is not below a row count
                        // of 0, so the grid is rebuilt and the enable pass follows.
                        mc++;
                        if (mc < frmParent.dgvX_MC.RowCount)
                        {
                            discoveryState = discovery_state.DISCOVERY_READMC;
                        }
                        else
                        {
                            mtd = new Form_Main.MyMethod(Build_MC);
                            this.Invoke(mtd);
                            // This mode ends through the enable pass whether or not sensor
                            // checking is on; that pass writes only to sensors whose ENABLE flag
                            // is set.
                            discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                        }
                        timer1.Interval = 30;
                        break;
                    }
                //read sensor
                case discovery_state.DISCOVERY_READSENSOR_START:
                    {
                        // Sensor probe: slot sensor is bus address sensor + 64, so slot 1 is 65
                        // and slot 64 is 128; the frame repeats the address as its third byte, and
                        // assigned slots also store their bus address for the grid.
                        WriteToDali((byte)(sensor + 64), 0x24, (byte)(sensor + 64), true, out DaliResponse, out ResponseStatus);
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES && DaliResponse == 1)
                        {
                            Parameter.daliParameter.daliSensor[sensor].ADDRESS_ASSIGNED = true;
                            Parameter.daliParameter.daliSensor[sensor].ADDRESS = (byte)(sensor + 64);
                        }
                        else if (ResponseStatus == 0x03)
                        {
                            Parameter.daliParameter.daliSensor[sensor].ADDRESS_ASSIGNED = true;
                            Parameter.daliParameter.daliSensor[sensor].ADDRESS = (byte)(sensor + 64);
                        }
                        else
                        {
                            Parameter.daliParameter.daliSensor[sensor].ADDRESS_ASSIGNED = false;
                        }
                        // 64 slots at 30 ms each, about 1.9 seconds besides bus time.
                        sensor++;
                        if (sensor <= 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_READSENSOR_START;
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_READSENSOR_BUILD;
                        }

                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READSENSOR_BUILD:
                    {
                        mtd = new Form_Main.MyMethod(Build_Sensor);
                        this.Invoke(mtd);
                        // sensor switches here from slot number to row index.
                        sensor = 0;
                        discoveryState = discovery_state.DISCOVERY_READSENSOR;

                        timer1.Interval = 30;
                        break;
                    }
                case discovery_state.DISCOVERY_READSENSOR:
                    {
                        // With no assigned sensors the grid is empty; sensor goes from 0 to 1, the
                        // test below fails and the form closes after one more rebuild.
                        if (frmParent.dgvX_Sensor.RowCount > 0)
                        {
                            frmParent.dgvX_Sensor.CurrentCell = frmParent.dgvX_Sensor[0, sensor];
                            address = (byte)Convert.ToInt32(frmParent.dgvX_Sensor.Rows[sensor].Cells[0].Value.ToString());
                            // address_1 is the slot (bus address − 64) used for daliSensor; the
                            // type chooses ReadSensor_Open for 0x84, ReadSensor_Close for 0x85 and
                            // ReadSensor otherwise.
                            int address_1 = Convert.ToInt32(frmParent.dgvX_Sensor.Rows[sensor].Cells[0].Value.ToString()) - 64;
                            //device type
                            WriteToDali(address, 0x00, 0x06, true, out DaliResponse, out ResponseStatus);
                            if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                            {
                                // A failed type read keeps the stored TYPE from any earlier read.
                                Parameter.daliParameter.daliSensor[address_1].TYPE = DaliResponse;
                            }

                            if (Parameter.daliParameter.daliSensor[address_1].TYPE == 0x84)
                            {
                                ReadSensor_Open(address);
                            }
                            else if (Parameter.daliParameter.daliSensor[address_1].TYPE == 0x85)
                            {
                                ReadSensor_Close(address);
                            }
                            else 
                            {
                                ReadSensor(address);
                            }
                        }
                        sensor++;
                        if (sensor < frmParent.dgvX_Sensor.RowCount)
                        {
                            discoveryState = discovery_state.DISCOVERY_READSENSOR;
                        }
                        else
                        {
                            // The grid is rebuilt after all rows are read so the event cells and
                            // tooltips show the new bytes; this mode then closes without an enable
                            // pass.
                            mtd = new Form_Main.MyMethod(Build_Sensor);
                            this.Invoke(mtd);
                            discoveryState = discovery_state.DISCOVERY_END;
                        }
                        timer1.Interval = 30;
                        break;
                    }
                // sensor work mode
                case discovery_state.DISCOVERY_DISABLESENSOR_START:
                    {
                        sensor = 1;
                        discoveryState = discovery_state.DISCOVERY_DISABLESENSOR;
                        timer1.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_DISABLESENSOR:
                    {
                        // Records each sensor's state from the 136 query before anything is
                        // switched: reply 0x03 sets ENABLE, any other reply clears it, and a
                        // failed query leaves it unchanged.
                        WriteToDali((byte)(sensor + 64), 0x00, 136, true, out DaliResponse, out ResponseStatus);
                        if (ResponseStatus == DALI_Handle.RESPONSE_YES)
                        {
                            if (DaliResponse == 0x03)
                            {
                                Parameter.daliParameter.daliSensor[sensor].ENABLE = true;
                            }
                            else
                            {
                                Parameter.daliParameter.daliSensor[sensor].ENABLE = false;
                            }
                        }
                        // 64 slots, one per tick at 10 ms.
                        sensor++;
                        if (sensor <= 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_DISABLESENSOR;
                        }
                        else
                        {
                            // After slot 64, three frames with 134 and 0x00 go to bus addresses
                            // 131, 132 and 133 with no reply expected, and sensorsDisabled is
                            // raised so Cancel and the read paths finish through the enable pass.
                            WriteToDali(131, 134, 0x00, false, out DaliResponse, out ResponseStatus);
                            WriteToDali(132, 134, 0x00, false, out DaliResponse, out ResponseStatus);
                            WriteToDali(133, 134, 0x00, false, out DaliResponse, out ResponseStatus);
                            sensorsDisabled = true;
                            // The mode branches repeat those in Form_Read_Load, except that an
                            // empty AddressList goes to the enable pass rather than END, so the
                            // sensors are switched back.
                            if (state == 0)
                            {
                                if (AddressList.Count > 0)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READGEAR_START;
                                    gear = 0;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                                }
                            }
                            else if (state == 1)
                            {
                                if (AddressList.Count > 0)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READGROUP_START;
                                    gear = 0;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                                }
                            }
                            else if (state == 2)
                            {
                                if (AddressList.Count > 0)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READSCENE_START;
                                    gear = 0;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                                }
                            }
                            else if (state == 3)
                            {
                                // Mode 3 needs no AddressList, as in Form_Read_Load.
                                discoveryState = discovery_state.DISCOVERY_READMC_START;
                                mc = 1;
                            }
                            else if (state == 5)
                            {
                                if (AddressList.Count > 0)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READGROUP;
                                    gear = 0;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                                }
                            }
                            else if (state == 6)
                            {
                                if (AddressList.Count > 0)
                                {
                                    discoveryState = discovery_state.DISCOVERY_READSCENE;
                                    gear = 0;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_ENABLESENSOR_START;
                                }
                            }
                        }

                        timer1.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_ENABLESENSOR_START:
                    {
                        // Starts from slot 1 each time it is entered, including from Cancel.
                        sensor = 1;
                        discoveryState = discovery_state.DISCOVERY_ENABLESENSOR;
                        timer1.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_ENABLESENSOR:
                    {
                        // Writes 134 with 0x03 only to sensors recorded as enabled; the others are
                        // left as the disable pass set them.
                        if (Parameter.daliParameter.daliSensor[sensor].ENABLE)
                        {
                            WriteToDali((byte)(sensor + 64), 134, 0x03, false, out DaliResponse, out ResponseStatus);
                        }
                        sensor++;
                        if (sensor <= 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_ENABLESENSOR;
                        }
                        else
                        {
                            // Cleared only after slot 64, so a Cancel during this pass does not
                            // restart it.
                            sensorsDisabled = false;
                            discoveryState = discovery_state.DISCOVERY_END;
                        }
                        timer1.Interval = 10;
                        break;
                    }
                //End
                case discovery_state.DISCOVERY_END:
                    {
                        // IDLE keeps the end-of-tick check from re-arming the timer once Close has
                        // run.
                        discoveryState = discovery_state.DISCOVERY_IDLE;
                        Close();
                        timer1.Interval = 30;
                        break;
                    }
            }
            // Any step that leaves a state other than IDLE schedules the next tick with the
            // interval it set.
            if (discoveryState != discovery_state.DISCOVERY_IDLE)
            {
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes timer1, which InitializeComponent created
        /// with it, so the timer is stopped once the form is disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Read));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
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
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.labelX1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.listBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(298, 127);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.UseWaitCursor = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(23, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(252, 19);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Reading data, please wait a moment.";
            this.labelX1.UseWaitCursor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.buttonX1, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(23, 95);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(252, 29);
            this.tableLayoutPanel2.TabIndex = 1;
            this.tableLayoutPanel2.UseWaitCursor = true;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(94, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(64, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "Cancel";
            this.buttonX1.UseWaitCursor = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(23, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(252, 61);
            this.listBox1.TabIndex = 2;
            this.listBox1.UseWaitCursor = true;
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
            this.panel1.Size = new System.Drawing.Size(300, 129);
            this.panel1.TabIndex = 1;
            // 
            // Form_Read
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 129);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Read";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.Form_Read_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
