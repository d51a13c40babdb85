/*
 * Runs device discovery on a DALI bus as a state machine that advances one step per tick of
 * timerDiscovery. Each step sends its frames through WriteToDali, which also logs them in the list
 * box, and then sets the next state and the delay before the next tick. With all set, the parent
 * form's grid and the shared address flags are cleared first; otherwise the existing grid rows are
 * re-checked address by address. A 24-bit binary search, held in the four discoverySearchAddr
 * fields, then narrows to one value at a time. Each value found gets the lowest free address in
 * MinAddress..MaxAddress, and GET_INFO reads that device's settings through ReadDevice1 into
 * Parameter.daliParameter before the search starts over. The run ends through STOP and END, which
 * close the form, when the first comparison gets no reply, no free address is left, all 64 flags
 * are set, a search passes 30 comparisons, or the user picks Cancel.
 */
using System;
using System.Threading;
using System.Text;


using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

using DevComponents.DotNetBar;

namespace DaliSystem
{
    /// <summary>
    /// All discovery progress lives in instance fields so the timer handler can resume between
    /// ticks. Construct the form with its parent and set all, Mode, MinAddress and MaxAddress
    /// before showing it, because Load schedules the first step.
    /// </summary>
    public class Form_Random : Form
    {
        #region Variables
        /// <summary>
        /// States run in the order listed from START to GET_INFO, with two exceptions. A run with
        /// all cleared jumps from INITIALISE straight to the search setup, and GET_INFO loops back
        /// to SEARCH_ADDR for the next device. IDLE is the only state in which the tick handler
        /// leaves the timer off.
        /// </summary>
        enum discovery_state 
        {
            DISCOVERY_IDLE = 0,
            DISCOVERY_START,
            DISCOVERY_TERMINATE,
            DISCOVERY_INITIALISE,
            DISCOVERY_RESET_DTR,
            DISCOVERY_STORE_DTR_AS_SHORT_ADDRESS,
            DISCOVERY_REMOVE_FROM_GROUP,
            DISCOVERY_SEARCH_ADDR,
            DISCOVERY_PROGRAM_SHORT_ADDRESS,
            DISCOVERY_GET_INFO,
            DISCOVERY_STOP,
            DISCOVERY_END,
        }
        /// <summary>
        /// Supplies dgvX_Connected, the grid that every list helper reads and rewrites, and
        /// RenameGear; the parameterless constructor leaves this null.
        /// </summary>
        Form_Main frmParent;
        /// <summary>
        /// Lower end of the inclusive range that CheckAddress and getNewDaliAddress1 scan for a
        /// free address. Both use it to index daliECG directly, so it must be a valid index into
        /// that array.
        /// </summary>
        public int MinAddress=0;
        /// <summary>
        /// Read and replaced once per tick. END and the Cancel button set it to IDLE, and IDLE
        /// stops the tick handler from re-arming the timer.
        /// </summary>
        private discovery_state discoveryState;
        /// <summary>
        /// Address chosen for the value the search has just isolated. It is sent in the 0xB7 and
        /// 0xB9 frames and then copied to dev_addr.
        /// </summary>
        private byte new_dali_device_addr;
        /// <summary>
        /// A step counter for REMOVE_FROM_GROUP, not an address. STORE sets it to 0 and each tick
        /// increments it: values 1 to 15 send frames 0x71 to 0x7F, and 16 starts the search. The
        /// path taken when all is false sets it to 15, so the very next tick reaches 16.
        /// </summary>
        private byte discoveryGroupAddress;
        /// <summary>
        /// Search value last sent to the bus, built up one byte per tick. A byte is sent only when
        /// it differs from the same byte of discoverySearchAddrNew.
        /// </summary>
        private uint discoverySearchAddrCurrent;
        /// <summary>
        /// Next search value to compare against. SEARCH_ADDR copies it into
        /// discoverySearchAddrCurrent one byte per tick before the comparison query is sent.
        /// </summary>
        private uint discoverySearchAddrNew;
        /// <summary>
        /// Upper bound of the search window. It is 0x1000000, one above the largest 24-bit value,
        /// after each reset, and it moves down to the current value whenever the 0xA9 query is
        /// answered.
        /// </summary>
        private uint discoverySearchAddrUpper;
        /// <summary>
        /// Lower bound of the search window. It is 0 after each reset and moves up to the current
        /// value whenever the 0xA9 query gets no reply; the search has converged once Upper equals
        /// Lower plus one.
        /// </summary>
        private uint discoverySearchAddrLower;
        /// <summary>
        /// Address being worked on. INITIALISE uses it for the grid row it is comparing against,
        /// and PROGRAM_SHORT_ADDRESS sets it to the newly programmed device, which GET_INFO then
        /// queries.
        /// </summary>
        private byte dev_addr;
        /// <summary>
        /// Row counter used only to choose the grid cell that becomes current after an insert in
        /// createNewPlaceInDeviceList.
        /// </summary>
        private int kk;
        /// <summary>
        /// True starts from scratch: the address flags, gear groups, scenes, parameters and grid
        /// are cleared, and the run passes through the RESET_DTR, STORE and 0x71..0x7F steps. False
        /// keeps the grid, re-checks each of its addresses, and sends 0xA5 with 0xFF instead of 0.
        /// </summary>
        public bool all = true;
        /// <summary>
        /// Compare_num1 counts 0xA9 queries since the search window was last reset. A query that
        /// gets no reply while the count is above 30 ends the run.
        /// </summary>
        private int Compare_num1, Compare_num2;
        /// <summary>
        /// With Mode 2, a Form_Address2 dialog lets the user change the chosen address after the
        /// 0xB7 frames have gone out; any other value keeps the automatic choice.
        /// </summary>
        public int Mode = 1;
        /// <summary>
        /// Upper end, inclusive, of the free-address range. With MinAddress at 0, the default of 63
        /// covers the 64 entries that the rest of the code walks.
        /// </summary>
        public int MaxAddress = 63;
        #endregion Variables
        #region Controls
        /// <summary>
        /// Designer container that owns timerDiscovery; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Maximum is 64. INITIALISE starts it at the current row count when all is false, and
        /// GET_INFO adds one per device found.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Not enabled until Load. The tick handler stops it on entry and restarts it on exit, so
        /// steps never overlap even when a step waits on a dialog or on the bus.
        /// </summary>
        private System.Windows.Forms.Timer timerDiscovery;
        /// <summary>
        /// Running log of every frame sent and every reply received, written by WriteToDali.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        #endregion Controls
        #region Functions
        /// <summary>
        /// Leaves frmParent null. Every discovery step that touches the grid dereferences
        /// frmParent, so discovery needs the other constructor.
        /// </summary>
        public Form_Random()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parent is stored before InitializeComponent; nothing reads it until Load starts the
        /// timer.
        /// </summary>
        public Form_Random(Form_Main Parent)
        {
            frmParent = Parent;
            InitializeComponent();
        }
        
        /// <summary>
        /// Sends one frame (address byte, then command byte) through ToDali.Write and logs it in
        /// hex; for example 0xA3 and 0xFF log as Send:A3,FF. When a reply is expected, the status
        /// and reply are logged too. Any status other than RESPONSE_YES or 3 zeroes response and
        /// responseStatus and makes the method return false, so callers can test either the result
        /// or responseStatus.
        /// </summary>
        private bool WriteToDali(byte daliAddress, byte daliCommand, 
            bool responseExpected, 
            out byte response, out byte responseStatus,
            out bool Error)
        {
            bool returnValue = false;

            response = 0;
            responseStatus = 0;
            Error = false;
            
            // ToDali.Write does the transfer. Its result is passed on unchanged unless the reply
            // check below replaces it with false.
            returnValue = ToDali.Write(daliAddress, daliCommand, 
                responseExpected, out response, out responseStatus, out Error);

            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
            // Selecting the newest entry keeps the log scrolled to it.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            if (responseExpected == true)
            {
                listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
                // Status 3 is accepted like RESPONSE_YES, so its reply byte is kept and ToDali's
                // result stands. Because other failures zero the reply, later checks such as
                // response > 1 also reject a device that did not answer.
                if ((responseStatus != DALI_Handle.RESPONSE_YES) && (responseStatus != 3))
                {
                    response = 0;
                    responseStatus = 0;
                    returnValue =false;
                }
                
            }
            // While Error is set, the same frame is sent again. The out values and the returned
            // flag come from the last attempt.
            if (Error == true)
            {
                returnValue = WriteToDali(daliAddress, daliCommand, 
                    responseExpected, 
                    out response, out responseStatus, 
                    out Error);
            }
            return returnValue;
        }
        #endregion Functions
        #region Event Handlers
        /// <summary>
        /// Sets the icon, title and Cancel caption, then starts the run by arming the timer with
        /// START as the first step, 15 ms away.
        /// </summary>
        private void Form_Random_Load(object sender, EventArgs e)
        {
            // The icon file must exist under files next to the executable; otherwise the Icon
            // constructor throws and this handler stops before the timer is started.
            System.Drawing.Icon MyIcon = new Icon(Application.StartupPath + "\\files\\" + "icotupian.ico");
            this.Icon = MyIcon;
            //窗口title 
            this.Text = Parameter.AppName;
            // Only the exact value Chinese gets the Chinese caption; every other language setting
            // gets English.
            if (Parameter.language.Equals("Chinese") == true)
            {
                this.buttonX1.Text = "取消";
            }
            else
            {
                this.buttonX1.Text = "Cancel";
            }
            discoveryState = discovery_state.DISCOVERY_START;
            timerDiscovery.Interval = 15;
            timerDiscovery.Enabled = true;
 
        }

        /// <summary>
        /// Runs one state per tick. The timer is stopped on entry, the case sends its frames and
        /// sets discoveryState and the next Interval, and the timer is restarted at the end unless
        /// the state has become IDLE. Most cases follow the same pattern when Error is set after a
        /// frame: a Continue/Cancel prompt, where Continue goes to the state success would have
        /// reached and Cancel goes to STOP.
        /// </summary>
        private void timerDiscovery_Tick(object sender, EventArgs e)
        {
            // The cursor stays a wait cursor until END restores it.
            this.Cursor = Cursors.WaitCursor;
            bool write_result = false;
            byte response=0;
            byte responseStatus=0;
            bool Error = false;

            // Stopping the timer first keeps a second tick from starting while this step waits on
            // the bus or on a prompt.
            timerDiscovery.Enabled = false;
            switch (discoveryState)
            {
                case discovery_state.DISCOVERY_START:
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The first frame of the run is 0xA1,0x00; its reply is not read.
                        WriteToDali(0xA1, 0, false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_TERMINATE;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_TERMINATE;
                        }
                        // Interval set here is the delay before the next step; each case sets its
                        // own.
                        timerDiscovery.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_TERMINATE:
                    {

                        // The only difference between the two modes in this step is the data byte:
                        // 0 when all is set, 0xFF otherwise.
                        if (all == true)
                        {
                            WriteToDali(0xA5, 0, false, out response, out responseStatus, out Error);
                        }
                        else
                        {
                            WriteToDali(0xA5, 0xFF, false, out response, out responseStatus, out Error);
                        }
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_INITIALISE;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_INITIALISE;
                        }
                        // This step waits 60 ms before INITIALISE, longer than any other step.
                        timerDiscovery.Interval = 60;
                        break;
                    }
                case discovery_state.DISCOVERY_INITIALISE:
                    {
                        uint i;
                        if (all == true)
                        {
                            // Clearing the 64 flags makes every address free for CheckAddress and
                            // getNewDaliAddress1 and restarts the count that GET_INFO compares
                            // with 64.
                            for (int j = 0; j < 64; j++)
                            {
                                Parameter.daliParameter.daliECG[j].ADDRESS_ASSIGNED = false;
                            }

                            DaliClass.resetGearGroup();
                            DaliClass.resetGearScene();
                            DaliClass.resetGearParameter();

                            // The grid starts empty, so in this mode rows are added only by
                            // PROGRAM_SHORT_ADDRESS, one per device found.
                            clearDaliDeviceList();

                            // Frame 0xA3,0xFF is sent just before the RESET_DTR and STORE steps
                            // that follow.
                            WriteToDali(0xA3, 0xFF, false, out response, out responseStatus, out Error);
                            if (Error==true)
                            {
                                if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_RESET_DTR;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_STOP;
                                }
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_RESET_DTR;
                            }
                            timerDiscovery.Interval = 10;
                            break;
                        }
                        else
                        {
                            // row_num indexes the grid, which is kept sorted by column 0, and
                            // points at the lowest listed address not yet passed.
                            byte row_num = 0;
                            // The bar starts at the number of rows already listed, so GET_INFO's
                            // increments add only newly found devices.
                            progressBar1.Value = frmParent.dgvX_Connected.RowCount;
                            for (i = 0; i < 64; i++)
                            {
                                bool insert = false;
                                // insert is true only when row_num's row is for address i, meaning
                                // the address is already listed. Past the last row it stays false.
                                if (row_num < frmParent.dgvX_Connected.RowCount)
                                {
                                    // Column 0 must hold numeric text, or byte.Parse throws.
                                    dev_addr = byte.Parse(frmParent.dgvX_Connected.Rows[row_num].Cells[0].Value.ToString());
                                    if (i == dev_addr)
                                    {
                                        insert = true;
                                    }
                                }

                                // The address byte is (i << 1) | 1; for example i = 5 gives 0x0B.
                                // A reply means an answering device sits at this address.
                                write_result = WriteToDali((byte)((i << 1) | 0x01), 0x91, true, out response, out responseStatus, out Error);
                                if (write_result == true)
                                {
                                    // An answering address that is not listed gets a sorted row,
                                    // then a type query (0x99) and a version query (0x97). The
                                    // other columns are filled from whatever GearparameterRead
                                    // flags are already cached; ReadDevice1 is not run here.
                                    if (insert == false)
                                    {
                                        createNewPlaceInDeviceList(i);
                                        write_result = WriteToDali((byte)((i * 2) | 0x01), 0x99, true, out response, out responseStatus, out Error);
                                        if (write_result == true)
                                        {
                                            setDaliDeviceListType(i, response);
                                        }

                                        write_result = WriteToDali((byte)((i * 2) | 0x01), 0x97, true, out response, out responseStatus, out Error);
                                        if (write_result == true)
                                        {
                                            setDaliDeviceListVersion(i, response);
                                        }

                                        setDaliDeviceParameter(i);
                                    }
                                    // row_num advances for every answering address, including one
                                    // just inserted, because the new row took row_num's place. For
                                    // example, with rows 3 and 7, if address 1 answers, a row for
                                    // 1 goes in at position 0, row_num becomes 1, and row 1 is 3
                                    // again.
                                    row_num++;
                                }
                                else
                                {
                                    if (insert == true)
                                    {
                                        // A listed address that no longer answers loses its row
                                        // and its flag. row_num stays put because the next row
                                        // moves into its place.
                                        frmParent.dgvX_Connected.Rows.RemoveAt(row_num);
                                        Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED = false;
                                    }
                                }

                            }
                            // Setting 15 makes REMOVE_FROM_GROUP reach 16 on its first tick. This
                            // mode therefore skips RESET_DTR, STORE and the 0x71 to 0x7F frames
                            // and goes straight to the search setup.
                            discoveryGroupAddress = 15;

                            
                            if (Error==true)
                            {
                                if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                                {
                                    discoveryState = discovery_state.DISCOVERY_REMOVE_FROM_GROUP;
                                }
                                else
                                {
                                    discoveryState = discovery_state.DISCOVERY_STOP;
                                }
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_REMOVE_FROM_GROUP;
                            }
                            timerDiscovery.Interval = 10;
                            break;
                        }
                    }
                case discovery_state.DISCOVERY_RESET_DTR:
                    {
                        // Sends 0x80 with address byte 0xFF, then moves on to STORE.
                        WriteToDali((byte)0xFF, 0x80, false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_STORE_DTR_AS_SHORT_ADDRESS;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_STORE_DTR_AS_SHORT_ADDRESS;
                        }
                        timerDiscovery.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_STORE_DTR_AS_SHORT_ADDRESS:
                    {
                        // The counter restarts at 0, and this step's 0x70 frame is the first of
                        // the sixteen frames 0x70 to 0x7F sent one per tick.
                        discoveryGroupAddress = 0;
                        WriteToDali((byte)0xFF, 0x70, false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_REMOVE_FROM_GROUP;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_REMOVE_FROM_GROUP;
                        }
                        timerDiscovery.Interval = 10;
                        break;
                    }
                case discovery_state.DISCOVERY_REMOVE_FROM_GROUP:
                    {
                        // One increment per tick, so each value below selects one frame; the state
                        // does not change until 16.
                        discoveryGroupAddress++;
                        switch (discoveryGroupAddress)
                        {
                            // Values 1 to 15 send 0x70 plus the value and check no error. The
                            // state stays put and the interval keeps its last value of 10 ms.
                            case 1:
                                { WriteToDali((byte)0xFF, 0x71, false, out response, out responseStatus, out Error); break; }
                            case 2:
                                { WriteToDali((byte)0xFF, 0x72, false, out response, out responseStatus, out Error); break; }
                            case 3:
                                { WriteToDali((byte)0xFF, 0x73, false, out response, out responseStatus, out Error); break; }
                            case 4:
                                { WriteToDali((byte)0xFF, 0x74, false, out response, out responseStatus, out Error); break; }
                            case 5:
                                { WriteToDali((byte)0xFF, 0x75, false, out response, out responseStatus, out Error); break; }
                            case 6:
                                { WriteToDali((byte)0xFF, 0x76, false, out response, out responseStatus, out Error); break; }
                            case 7:
                                { WriteToDali((byte)0xFF, 0x77, false, out response, out responseStatus, out Error); break; }
                            case 8:
                                { WriteToDali((byte)0xFF, 0x78, false, out response, out responseStatus, out Error); break; }
                            case 9:
                                { WriteToDali((byte)0xFF, 0x79, false, out response, out responseStatus, out Error); break; }
                            case 10:
                                { WriteToDali((byte)0xFF, 0x7A, false, out response, out responseStatus, out Error); break; }
                            case 11:
                                { WriteToDali((byte)0xFF, 0x7B, false, out response, out responseStatus, out Error); break; }
                            case 12:
                                { WriteToDali((byte)0xFF, 0x7C, false, out response, out responseStatus, out Error); break; }
                            case 13:
                                { WriteToDali((byte)0xFF, 0x7D, false, out response, out responseStatus, out Error); break; }
                            case 14:
                                { WriteToDali((byte)0xFF, 0x7E, false, out response, out responseStatus, out Error); break; }
                            case 15:
                                { WriteToDali((byte)0xFF, 0x7F, false, out response, out responseStatus, out Error); break; }
                            case 16:
                                {
                                    // Current 0 against new 0xFFFFFF makes all three bytes differ,
                                    // so the next three ticks send 0xFF for the low, middle and
                                    // high bytes, and the first comparison is at 0xFFFFFF.
                                    discoverySearchAddrCurrent = 0;
                                    discoverySearchAddrNew = 0xFFFFFF;
                                    discoverySearchAddrUpper = 0x1000000;
                                    discoverySearchAddrLower = 0x000000;
                                    // 0xA7,0x00 is sent once per run, here. Later restarts after
                                    // PROGRAM_SHORT_ADDRESS or GET_INFO reset the window without
                                    // sending it again.
                                    WriteToDali((byte)0xA7, 0x00, false, out response, out responseStatus, out Error);
                                    if (Error==true)
                                    {
                                        if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                                        {
                                            discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                                        }
                                        else
                                        {
                                            discoveryState = discovery_state.DISCOVERY_STOP;
                                        }
                                    }
                                    else
                                    {
                                        discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                                    }
                                    // The comparison count starts from zero for the new search.
                                    Compare_num1 = 0;
                                    timerDiscovery.Interval = 10;
                                    break;
                                }
                            default:
                                { break; }
                        }
                        break;
                    }
                case discovery_state.DISCOVERY_SEARCH_ADDR:
                    
                    // One byte is sent per tick, checked low, then middle, then high, and only if
                    // it differs. Going from 0xFFFFFF to 0x800000, the low 00 goes first (current
                    // 0xFFFF00), then the middle 00 (0xFF0000), then the high 80 (0x800000); the
                    // fourth tick sends the comparison.
                    if ((byte)(discoverySearchAddrCurrent & 0xFF) != (byte)(discoverySearchAddrNew & 0xFF))
                    {
                        // Keeping the other two bytes leaves current equal to what the bus was
                        // last sent.
                        discoverySearchAddrCurrent &= 0xFFFF00;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0xFF);

                        WriteToDali((byte)0xB5, (byte)(discoverySearchAddrCurrent & 0xFF), false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            // Continue leaves the state unchanged. The byte is already recorded in
                            // current, so the next tick moves on to the next byte instead of
                            // resending it.
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == false)
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        timerDiscovery.Interval = 15;
                    }
                    else if ((byte)((discoverySearchAddrCurrent >> 8) & 0xFF) != (byte)((discoverySearchAddrNew >> 8) & 0xFF))
                    {
                        discoverySearchAddrCurrent &= 0xFF00FF;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0xFF00);

                        WriteToDali((byte)0xB3, (byte)((discoverySearchAddrCurrent >> 8) & 0xFF), false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == false)
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        
                        timerDiscovery.Interval = 15;
                    }
                    else if ((byte)((discoverySearchAddrCurrent >> 16) & 0xFF) != (byte)((discoverySearchAddrNew >> 16) & 0xFF))
                    {
                        discoverySearchAddrCurrent &= 0x00FFFF;
                        discoverySearchAddrCurrent |= (discoverySearchAddrNew & 0xFF0000);

                        WriteToDali((byte)0xB1, (byte)((discoverySearchAddrCurrent >> 16) & 0xFF), false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == false)
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        timerDiscovery.Interval = 15;
                    }
                    else
                    {
                        System.Diagnostics.Stopwatch s = new System.Diagnostics.Stopwatch();
                        s.Restart();
                        // Only the success flag matters here: true for RESPONSE_YES or status 3.
                        // It alone decides how the window moves.
                        write_result = WriteToDali((byte)0xA9, 0x00, true, out response, out responseStatus,out Error);
                        Compare_num1++;
                        if (s.ElapsedMilliseconds > 500)
                        {
                            Compare_num2++;
                        }
                        else
                        {
                            Compare_num2 = 0;
                        }
                        // The first comparison is at 0xFFFFFF, the top of the range. No reply ends
                        // the run; a reply sets new to (0x1000000 - 0) / 2 = 0x800000.
                        if (discoverySearchAddrCurrent == 0xFFFFFF)
                        {
                            if (write_result == true)
                            {
                                discoverySearchAddrNew = (discoverySearchAddrUpper - discoverySearchAddrLower) / 2;
                                timerDiscovery.Interval = 15;
                                
                            }
                            else
                            {
                                // This 0xA1 frame is followed by another one when STOP runs.
                                WriteToDali((byte)0xA1, 0x00, false, out response, out responseStatus, out Error);
                                discoveryState = discovery_state.DISCOVERY_STOP;
                                timerDiscovery.Interval = 10;
                            }
                        }
                        else
                        {
                            if (write_result == true)
                            {
                                // A reply moves the upper bound down to the value just compared.
                                discoverySearchAddrUpper = discoverySearchAddrCurrent;
                                // The search has converged when the window is one wide; the value
                                // found is upper, which equals current. The upper == 0 test covers
                                // a reply at 0, where lower cannot fall below 0. For example, with
                                // lower 4 and upper 6, a reply at 5 gives upper 5, which equals
                                // lower + 1.
                                if ((discoverySearchAddrUpper == (discoverySearchAddrLower + 1)) || (discoverySearchAddrUpper == 0))
                                {
                                    // When no address in MinAddress..MaxAddress is free, the run
                                    // ends instead of programming.
                                    if (CheckAddress() == true)
                                    {
                                        // The lowest free address is sent twice in the 0xB7
                                        // frame's data byte as (address << 1) | 1; address 2 gives
                                        // 0x05.
                                        new_dali_device_addr = getNewDaliAddress1();
                                        WriteToDali((byte)0xB7, (byte)((new_dali_device_addr << 1) | 0x01), false, out response, out responseStatus, out Error);
                                        WriteToDali((byte)0xB7, (byte)((new_dali_device_addr << 1) | 0x01), false, out response, out responseStatus, out Error);
                                        // The dialog opens after both 0xB7 frames have gone out.
                                        // Its returned address is the one that
                                        // PROGRAM_SHORT_ADDRESS checks with 0xB9 and adds to the
                                        // grid.
                                        if (Mode == 2)
                                        {
                                            Form_Address2 frm_addr = new Form_Address2();
                                            frm_addr.address = new_dali_device_addr;
                                            frm_addr.ShowDialog();
                                            new_dali_device_addr = frm_addr.address;
                                        }
                                        if (Error==true)
                                        {
                                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                                            {
                                                discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS;
                                            }
                                            else
                                            {
                                                discoveryState = discovery_state.DISCOVERY_STOP;
                                            }
                                        }
                                        else
                                        {
                                            discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS;
                                        }
                                        timerDiscovery.Interval = 10;
                                    }
                                    else
                                    {
                                        WriteToDali((byte)0xA1, 0x00, false, out response, out responseStatus, out Error);
                                        discoveryState = discovery_state.DISCOVERY_STOP;
                                        timerDiscovery.Interval = 10;
                                    }
                                }
                                else
                                {
                                    // After a reply, the next value drops by half the window,
                                    // rounded down. With lower 0 and upper 0x800000 it is
                                    // 0x400000; with lower 4 and upper 7 it is 7 - 1 = 6.
                                    discoverySearchAddrNew = discoverySearchAddrUpper - ((discoverySearchAddrUpper - discoverySearchAddrLower) / 2);
                                    timerDiscovery.Interval = 10;
                                }
                            }
                            else
                            {
                                // No reply moves the lower bound up to the value just compared.
                                discoverySearchAddrLower = discoverySearchAddrCurrent;
                                if (discoverySearchAddrUpper == (discoverySearchAddrLower + 1))
                                {
                                    // With the window one wide, the next comparison is at upper
                                    // itself, and a reply there satisfies the convergence test.
                                    discoverySearchAddrNew = discoverySearchAddrUpper;
                                }
                                else
                                {
                                    // Otherwise the next value is the midpoint, rounded down. With
                                    // lower 0x400000 and upper 0x800000 it is 0x600000.
                                    discoverySearchAddrNew = (discoverySearchAddrLower + ((discoverySearchAddrUpper - discoverySearchAddrLower) / 2));
                                }
                                // The cap is tested only after a missed reply. Past 30 comparisons
                                // in one search, the run stops.
                                if (Compare_num1 > 30)
                                {
                                    discoveryState = discovery_state.DISCOVERY_STOP;
                                }
                                timerDiscovery.Interval = 10;
                            }
                        }
                    }
                    break;
                // Sends the 0xB9 query with the chosen address up to three times and stops at the
                // first success.
                case discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS:
                    for (int k = 0; k < 3; k++)
                    {
                        write_result = WriteToDali((byte)0xB9, (byte)((new_dali_device_addr << 1) | 0x01), true, out response, out responseStatus, out Error);
                        if (write_result == true)
                        {
                            break;
                        }
                    }
                    if (write_result == true)
                    {
                        // On success the device becomes dev_addr for GET_INFO, gets a sorted grid
                        // row, and has its flag set by createNewPlaceInDeviceList.
                        dev_addr = new_dali_device_addr;
                        createNewPlaceInDeviceList(dev_addr);
                        // current still holds the converged search value. It is stored as unpadded
                        // hex, so 0x00ABCD becomes ABCD.
                        setDaliDeviceListRandomAddr(dev_addr, discoverySearchAddrCurrent);

                        // 0xAB,0x00 is sent to the bus before moving on to GET_INFO.
                        WriteToDali((byte)0xAB, 0x00, false, out response, out responseStatus, out Error);
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_GET_INFO;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_GET_INFO;
                        }
                    }
                    else
                    {
                        // After three failed checks the window is reset and the search starts over
                        // from 0xFFFFFF, without a grid row and without resending 0xA7.
                        discoverySearchAddrCurrent = 0;
                        discoverySearchAddrNew = 0xFFFFFF;
                        discoverySearchAddrUpper = 0x1000000;
                        discoverySearchAddrLower = 0x000000;
                        Compare_num1 = 0;
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                        }
                    }
                    timerDiscovery.Interval = 10;
                    break;
                // The type query (0x99) updates DEVICE_TYPE and column 3. The full reads, version
                // and parameter columns are done only when the version query (0x97) is answered;
                // otherwise the row keeps its ? placeholders.
                case discovery_state.DISCOVERY_GET_INFO:
                    {

                        write_result = WriteToDali((byte)((dev_addr * 2) | 0x01), 0x99, true, out response, out responseStatus, out Error);
                        if (write_result == true)
                        {
                            setDaliDeviceListType(dev_addr, response);
                        }
                        write_result = WriteToDali((byte)((dev_addr * 2) | 0x01), 0x97, true, out response, out responseStatus, out Error);
                        if (write_result == true)
                        {
                            // ReadDevice1 runs before the version update and overwrites
                            // DEVICE_TYPE, DEVICE_VERSION and the daliECG RANDOM_ADDRESS with its
                            // own reads; grid column 7 keeps the search value. Its locals are
                            // separate, so response still holds the 0x97 reply here.
                            ReadDevice1(dev_addr);
                            setDaliDeviceListVersion(dev_addr, response);
                            setDaliDeviceParameter(dev_addr);
                        }
                        // The window is reset so the next SEARCH_ADDR tick begins a fresh search
                        // at 0xFFFFFF.
                        discoverySearchAddrCurrent = 0;
                        discoverySearchAddrNew = 0xFFFFFF;
                        discoverySearchAddrUpper = 0x1000000;
                        discoverySearchAddrLower = 0x000000;
                        if (Error==true)
                        {
                            if (ShowMessage("Continue", "Cancel", "Communication Fail.", "Prompt information") == true)
                            {
                                discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                            }
                            else
                            {
                                discoveryState = discovery_state.DISCOVERY_STOP;
                            }
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_SEARCH_ADDR;
                        }
                        Compare_num1 = 0;
                        timerDiscovery.Interval = 15;
                        // One step per device that reaches GET_INFO.
                        progressBar1.Value += 1;
                        int num = 0;
                        // This counts all 64 flags, not just MinAddress..MaxAddress. A narrower
                        // range ends instead through CheckAddress at the next convergence.
                        for (int k = 0; k < 64; k++)
                        {
                            if (Parameter.daliParameter.daliECG[k].ADDRESS_ASSIGNED == true)
                            {
                                num++;
                            }
                        }
                        if (num == 64)
                        {
                            discoveryState = discovery_state.DISCOVERY_STOP;
                            timerDiscovery.Interval = 15;
                        }
                        break;
                    }
                // Every Cancel answer and every stop condition passes through here, so those runs
                // end with a 0xA1,0x00 frame before the form closes.
                case discovery_state.DISCOVERY_STOP:
                    WriteToDali(0xA1, 0x00, false, out response, out responseStatus, out Error);
                    discoveryState = discovery_state.DISCOVERY_END;
                    timerDiscovery.Interval = 15;
                    break;
                // END restores the cursor and sets IDLE so the timer is not re-armed, then closes
                // the form.
                case discovery_state.DISCOVERY_END:
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Compare_num1 = 0;
                        this.Cursor = Cursors.Default;
                        discoveryState = discovery_state.DISCOVERY_IDLE;
                        this.Close();
                        timerDiscovery.Interval = 15;
                        break;
                    }
                default:
                    { break; }

            }
            if (discoveryState != discovery_state.DISCOVERY_IDLE)
            {
                timerDiscovery.Enabled = true;
            }
            
        }
       
        /// <summary>
        /// Removes the top row until none remain. It does not touch daliECG; INITIALISE clears the
        /// flags itself.
        /// </summary>
        private void  clearDaliDeviceList()
        {
            while(frmParent.dgvX_Connected.RowCount>0)
            {
                frmParent.dgvX_Connected.Rows.RemoveAt(0);
            }
        }
        
        private void setDaliDeviceListConnected( uint shortAddress, bool connected)
        {
            for (int row = 0; row < frmParent.dgvX_Connected.RowCount; row++)
            {
                if (shortAddress == int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString()))
                {
                    if (connected == true)
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[4].Value = "yes";
                    }
                    else
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[4].Value = "no";
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Inserts a row for shortAddress and keeps column 0 ascending. It adds an empty bottom
        /// row, finds the first existing row with a larger address, shifts that row and everything
        /// below it down one (all 16 columns), and fills the freed row with the address and
        /// placeholders. For example, rows 2, 5 and 9 with address 6: the search stops at row 2
        /// (holding 9), row 3 takes 9, and row 2 becomes 6.
        /// </summary>
        private void createNewPlaceInDeviceList( uint shortAddress)
        {
            
            frmParent.dgvX_Connected.Rows.Add();
            // Starting at 0 also covers an empty grid, where the only row is the one just added.
            int row = 0;
            if (frmParent.dgvX_Connected.RowCount > 1)
            {
                // The loop stops before the new bottom row, whose empty column 0 cannot be parsed.
                // If no larger address is found, row ends on that bottom row and nothing is
                // shifted.
                for (row = 0; row < (frmParent.dgvX_Connected.RowCount - 1); row++)
                {
                    // The comparison is strict, so an address already listed gets a second row
                    // after the existing one, and the set helpers keep updating only the first.
                    if (shortAddress < (int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString())))
                    {
                        break;
                    }
                }


                // Rows are shifted from the bottom up so each row is copied before it is
                // overwritten.
                for (int moveRow = (frmParent.dgvX_Connected.RowCount - 1); moveRow > row; moveRow--)
                {
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[0].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[0].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[1].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[1].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[2].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[2].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[3].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[3].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[4].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[4].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[5].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[5].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[6].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[6].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[7].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[7].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[8].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[8].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[9].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[9].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[10].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[10].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[11].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[11].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[12].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[12].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[13].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[13].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[14].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[14].Value;
                    frmParent.dgvX_Connected.Rows[moveRow].Cells[15].Value = frmParent.dgvX_Connected.Rows[moveRow - 1].Cells[15].Value;

                }
                
            }
            frmParent.dgvX_Connected.Rows[row].Cells[0].Value = shortAddress.ToString();
            frmParent.dgvX_Connected.Rows[row].Cells[1].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[2].Value = "unknown";
            frmParent.dgvX_Connected.Rows[row].Cells[3].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[4].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[5].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[6].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[7].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[8].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[9].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[10].Value ="?";
            frmParent.dgvX_Connected.Rows[row].Cells[11].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[12].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[13].Value ="?";
            frmParent.dgvX_Connected.Rows[row].Cells[14].Value = "?";
            frmParent.dgvX_Connected.Rows[row].Cells[15].Value = "?";
            // This flag is what CheckAddress, getNewDaliAddress1 and GET_INFO's count of 64 read.
            Parameter.daliParameter.daliECG[shortAddress].ADDRESS_ASSIGNED = true;
            // When all is false, kk becomes RowCount. When all is true, kk counts inserts since
            // the form was created, which equals RowCount after the initial clear. Either way the
            // bottom row becomes current, not necessarily the inserted one.
            if(all==false)
                kk = frmParent.dgvX_Connected.RowCount-1;
            kk++;
            frmParent.dgvX_Connected.CurrentCell = frmParent.dgvX_Connected[0, kk-1];
        }
        
        /// <summary>
        /// Updates only the first row whose column 0 matches. Without a matching row, neither the
        /// grid nor DEVICE_VERSION changes.
        /// </summary>
        private void setDaliDeviceListVersion(uint shortAddress, byte version)
        {
            for (int row = 0; row < frmParent.dgvX_Connected.RowCount; row++)
            {
                if (shortAddress == int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString()))
                {
                    frmParent.dgvX_Connected.Rows[row].Cells[4].Value = version.ToString();
                    Parameter.daliParameter.daliECG[shortAddress].DEVICE_VERSION = version;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Column 3 shows the text from Output.getDaliGearTypeString, while DEVICE_TYPE keeps the
        /// raw byte that setDaliDeviceParameter and ReadDevice1 test.
        /// </summary>
        private void setDaliDeviceListType(uint shortAddress, byte type)
        {
            for (int row = 0; row < frmParent.dgvX_Connected.RowCount; row++)
            {
                if (shortAddress == int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString()))
                {
                    frmParent.dgvX_Connected.Rows[row].Cells[3].Value = Output.getDaliGearTypeString(type);
                    Parameter.daliParameter.daliECG[shortAddress].DEVICE_TYPE = type;
                    break;
                }
            }
        }
        private byte getNewDaliAddress()
        {
            byte address;
            address = 0;
            for (address = 0; address < frmParent.dgvX_Connected.RowCount; address++)
            {
                if (address < int.Parse(frmParent.dgvX_Connected.Rows[address].Cells[0].Value.ToString()))
                {
                    break;
                }
            }
            return address;
        }
        /// <summary>
        /// Returns the lowest address in MinAddress..MaxAddress whose flag is clear; with
        /// MinAddress 0 and addresses 0 and 1 taken, it returns 2. If none is free it returns
        /// MinAddress, which is why the search calls CheckAddress first.
        /// </summary>
        private byte getNewDaliAddress1()
        {
            byte address;
            address = (byte)MinAddress;
            for (int i = MinAddress ; i <= MaxAddress; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED == false)
                {
                    address = (byte)(i);
                    break;
                }
            }
            return address;
        }
        /// <summary>
        /// True as soon as one address in the inclusive range is unassigned. False ends the run at
        /// the next converged search.
        /// </summary>
        private bool CheckAddress()
        {
            bool bl=false;
            for (int i = MinAddress; i <= MaxAddress; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED == false)
                {
                    bl=true;
                    break;
                }
            }
            return bl;
        }
        
        /// <summary>
        /// Writes the unpadded hex to grid column 7 and to RANDOM_ADDRESS for the first matching
        /// row only.
        /// </summary>
        private void setDaliDeviceListRandomAddr(uint shortAddress, uint randomAddr)
        {
            for (int row = 0; row < frmParent.dgvX_Connected.RowCount; row++)
            {
                if (shortAddress == int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString()))
                {
                    frmParent.dgvX_Connected.Rows[row].Cells[7].Value = randomAddr.ToString("X");
                    Parameter.daliParameter.daliECG[shortAddress].RANDOM_ADDRESS = randomAddr.ToString("X");
                    break;
                }
            }
        }
        /// <summary>
        /// Fills a row's parameter columns from cached values and sends no frames. A cell shows the
        /// daliECG value only when its GearparameterRead flag is set; otherwise it shows N/A. The
        /// result therefore reflects whatever ReadDevice1 or earlier reads stored.
        /// </summary>
        private void setDaliDeviceParameter(uint shortAddress)
        {
            for (int row = 0; row < frmParent.dgvX_Connected.RowCount; row++)
            {
                if (shortAddress == int.Parse(frmParent.dgvX_Connected.Rows[row].Cells[0].Value.ToString()))
                {
                    // Column 2 uses flag 2, column 6 flag 5, column 8 flag 7 and column 9 flag 8,
                    // matching the flags ReadDevice1 sets for those reads.
                    frmParent.dgvX_Connected.Rows[row].Cells[2].Value = 
                        Parameter.GearparameterRead[shortAddress, 2] ? 
                        Parameter.daliParameter.daliECG[shortAddress].PHYSICAL_MIN_LEVER.ToString() : "N/A";
                    frmParent.dgvX_Connected.Rows[row].Cells[6].Value = 
                        Parameter.GearparameterRead[shortAddress, 5] ? 
                        Parameter.daliParameter.daliECG[shortAddress].DTR.ToString() : "N/A";
                    frmParent.dgvX_Connected.Rows[row].Cells[8].Value = 
                        Parameter.GearparameterRead[shortAddress, 7] ? 
                        Parameter.daliParameter.daliECG[shortAddress].POWER_ON_LEVER.ToString() : "N/A";
                    frmParent.dgvX_Connected.Rows[row].Cells[9].Value = 
                        Parameter.GearparameterRead[shortAddress, 8] ? 
                        Parameter.daliParameter.daliECG[shortAddress].SYS_FAILURE_LEVEL.ToString() : "N/A";
                    // Type 20 is the 0x14 that ReadDevice1 tests. For that type, ReadDevice1
                    // stores the 0xA1 and 0xA5 replies in ECG_Special, and columns 10 to 13 always
                    // show N/A.
                    if (Parameter.daliParameter.daliECG[shortAddress].DEVICE_TYPE != 20)
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[10].Value = 
                            Parameter.GearparameterRead[shortAddress, 9] ? 
                            Parameter.daliParameter.daliECG[shortAddress].MAX_LEVEL.ToString() : "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[11].Value =
                            Parameter.GearparameterRead[shortAddress, 10] ? 
                            Parameter.daliParameter.daliECG[shortAddress].MIN_LEVEL.ToString() : "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[12].Value = 
                            Parameter.GearparameterRead[shortAddress, 11] ? 
                            Parameter.daliParameter.daliECG[shortAddress].FADE_RATE.ToString() : "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[13].Value = 
                            Parameter.GearparameterRead[shortAddress, 12] ? 
                            Parameter.daliParameter.daliECG[shortAddress].FADE_TIME.ToString() : "N/A";
                    }
                    else
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[10].Value =
                            "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[11].Value =
                            "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[12].Value =
                            "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[13].Value =
                            "N/A";
                    }
                    // Only type 8 shows the two colour values, behind flags 14 and 15, which
                    // ReadColor sets.
                    if (Parameter.daliParameter.daliECG[shortAddress].DEVICE_TYPE == 0x08)
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[14].Value =
                            Parameter.GearparameterRead[shortAddress, 14] ? 
                            Parameter.daliParameter.daliECG[shortAddress].POWER_ON_COLOR.ToString() : "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[15].Value =
                            Parameter.GearparameterRead[shortAddress, 15] ? 
                            Parameter.daliParameter.daliECG[shortAddress].SYS_FAILURE_COLOR.ToString() : "N/A";
                    }
                    else
                    {
                        frmParent.dgvX_Connected.Rows[row].Cells[14].Value = "N/A";
                        frmParent.dgvX_Connected.Rows[row].Cells[15].Value = "N/A";
                    }
                    // Column 4 is overwritten last. Flag 13 comes from the firmware reads in
                    // ReadDevice1, yet the value shown is DEVICE_VERSION.
                    frmParent.dgvX_Connected.Rows[row].Cells[4].Value = 
                        Parameter.GearparameterRead[shortAddress, 13] ? 
                        Parameter.daliParameter.daliECG[shortAddress].DEVICE_VERSION.ToString() : "N/A";
                    break;
                }
            }
        }
        /// <summary>
        /// Reads a device's settings one query at a time, trying each up to three times until
        /// responseStatus is RESPONSE_YES. A success stores the value in daliECG or ECG_Special and
        /// sets the GearparameterRead flag index that setDaliDeviceParameter checks; a miss leaves
        /// the old value and flag, except for the identity and firmware parts. It then reads the
        /// name, and reads LED data for type 6 or colour data for type 8.
        /// </summary>
        private void ReadDevice1(int address)
        {
            bool write_result = false;
            byte cmd;
            byte response = 0;
            byte responseStatus = 0;
            byte response1 = 0, response2 = 0;
            
            String sV1 = "??", sV2 = "??", sV3 = "??";
            // The device's address byte for every query below; address 10 gives 0x15.
            cmd = (byte)((address << 1) | 0x01);
            // 读取物理最低位
            for (int k = 0; k < 3; k++)
            {
                // write_result also receives the Error output, but nothing reads it. Only
                // responseStatus decides success.
                write_result = WriteToDali(cmd, 154, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].PHYSICAL_MIN_LEVER = response;
                    Parameter.GearparameterRead[address, 2] = true;
                    break;
                }
            }
            // 读取设备类型
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 153, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_TYPE = response;
                    Parameter.GearparameterRead[address, 3] = true;
                    break;
                }
            }
            // 读取版本
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 151, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DEVICE_VERSION = response;
                    Parameter.GearparameterRead[address, 4] = true;
                    break;
                }
            }
            // 读取DTR值
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 152, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].DTR = response;
                    Parameter.GearparameterRead[address, 5] = true;
                    break;
                }
            }
            // 读取产品唯一标识
            for (int k = 0; k < 3; k++)
            {
                // The three parts are two hex digits each, joined in query order 194, 195, 196;
                // for example 12, AB and 34 give 12AB34. A part that never answers stays ??. Flag
                // 6 is set if any part answered.
                write_result = WriteToDali(cmd, 194, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    sV1 = response.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    sV1 = "??";
                }
            }
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 195, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    sV2 = response.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    sV2 = "??";
                }
            }
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 196, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    sV3 = response.ToString("X2");
                    Parameter.GearparameterRead[address, 6] = true;
                    break;
                }
                else
                {
                    sV3 = "??";
                }
            }
            // This replaces the unpadded value that setDaliDeviceListRandomAddr stored just
            // before, with the padded form.
            Parameter.daliParameter.daliECG[address].RANDOM_ADDRESS = sV1 + sV2 + sV3;
            // 读取POWER ON LEVER
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 0xA3, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].POWER_ON_LEVER = response;
                    Parameter.GearparameterRead[address, 7] = true;
                    break;
                }
            }
            // 读取SYSTEM FAILURE LEVER
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 0xA4, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL = response;
                    Parameter.GearparameterRead[address, 8] = true;
                    break;
                }
            }
            // 读取MAX LEVER
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 0xA1, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    // For type 20 the reply goes to RunningTime and MAX_LEVEL keeps its old value,
                    // but flag 9 is still set.
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 20)
                        Parameter.daliParameter.daliECG[address].MAX_LEVEL = response;
                    else
                        Parameter.daliParameter.ECG_Special[address].RunningTime = response;
                    Parameter.GearparameterRead[address, 9] = true;
                    break;
                }
            }
            // 读取MIN LEVER
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 0xA2, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliECG[address].MIN_LEVEL = response;
                    Parameter.GearparameterRead[address, 10] = true;
                    break;
                }
            }
            // 读取Fade time,Fade rate
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(cmd, 0xA5, true, out response, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 20)
                    {
                        // The reply is split into nibbles: 0x37 gives a FADE_RATE of 7 and a
                        // FADE_TIME of 3.
                        Parameter.daliParameter.daliECG[address].FADE_RATE = (byte)(response & 0x0F);
                        Parameter.daliParameter.daliECG[address].FADE_TIME = (byte)((response & 0xF0) >> 4);
                    }
                    else
                        Parameter.daliParameter.ECG_Special[address].FadeRate = response;
                    Parameter.GearparameterRead[address, 11] = true;
                    Parameter.GearparameterRead[address, 12] = true;
                    break;
                }
            }
            // 读取固件版本
            
            for (int k = 0; k < 3; k++)
            {
                // Each attempt sends the same three frames, 0xA3 with 0x09, 0xC3 with 0x00, then
                // the 0xC5 query to the device, and the reply goes to response1.
                write_result = WriteToDali(0xA3, 0x09, false, out response, out responseStatus, out write_result);
                write_result = WriteToDali(0xC3, 0x00, false, out response, out responseStatus, out write_result);
                write_result = WriteToDali(cmd, 0xC5, true, out response1, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, 13] = true;
                    break;
                }
                else
                {
                    Parameter.GearparameterRead[address, 13] = false;
                }
            }
            // The second part uses 10 as the 0xA3 byte. Flag 13 ends as this loop leaves it: true
            // on a reply or for type 0x14, false after three misses.
            for (int k = 0; k < 3; k++)
            {
                write_result = WriteToDali(0xA3, 10, false, out response, out responseStatus, out write_result);
                write_result = WriteToDali(0xC3, 0x00, false, out response, out responseStatus, out write_result);
                write_result = WriteToDali(cmd, 0xC5, true, out response2, out responseStatus, out write_result);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.GearparameterRead[address, 13] = true;
                    break;
                }
                else
                {
                    if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x14)
                    {
                        Parameter.GearparameterRead[address, 13] = true;
                        break;
                    }
                    else
                    {
                        Parameter.GearparameterRead[address, 13] = false;
                    }
                }
            }
            // A byte plus text concatenates in decimal, so replies 2 and 3 give 2.3. A part that
            // never answered was zeroed by WriteToDali, so both failing gives 0.0. ReadColor
            // parses this text.
            Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION = response1 + "." + response2;
            // The name is read for every device; LED and colour data only for types 6 and 8.
            ReadName(address);
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x06)
                ReadLED(address);
            else if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 0x08)
                ReadColor(address);
        }
        /// <summary>
        /// Reads an optional name stored on the device. Each step sends an 0xA3 data byte and an
        /// 0xC3 data byte, then queries 0xC5 on the device. Reading continues only while each check
        /// passes: the first reply above 1, the second above 24, then a length byte from 0xC5 and a
        /// byte from 0x9D that must sum to 0xFF. ECG_Special Name records whether a name was read.
        /// </summary>
        private void ReadName(int address)
        {
            bool write_result = false;
            byte cmd;
            byte response = 0;
            byte responseStatus = 0;
            byte response1, response2;
            cmd = (byte)((address << 1) | 0x01);

            WriteToDali(0xA3, 0x02, false, out response, out responseStatus, out write_result);
            WriteToDali(0xC3, 0x00, false, out response, out responseStatus, out write_result);
            WriteToDali(cmd, 0xC5, true, out response, out responseStatus, out write_result);
            // A reply that did not come back was zeroed, so a silent device stops here with Name
            // false.
            if (response > 0x01)
            {
                WriteToDali(0xA3, 0x00, false, out response, out responseStatus, out write_result);
                WriteToDali(0xC3, 0x02, false, out response, out responseStatus, out write_result);
                WriteToDali(cmd, 0xC5, true, out response, out responseStatus, out write_result);
                if (response > 24)
                {
                    Parameter.daliParameter.ECG_Special[address].Name = true;
                    
                    write_result = WriteToDali(0xA3, 0x04, false, out response, out responseStatus, out write_result);
                    write_result = WriteToDali(0xC3, 0x02, false, out response, out responseStatus, out write_result);
                    write_result = WriteToDali(cmd, 0xC5, true, out response1, out responseStatus, out write_result);
                    write_result = WriteToDali(cmd, 0x9D, true, out response2, out responseStatus, out write_result);
                    // The bytes are added as ints; for example 0x10 + 0xEF = 0xFF passes. Two
                    // zeroed replies sum to 0 and fail.
                    if (response1 + response2 == 0xFF)
                    {
                        String ss="";
                        byte rr1=0, rr2=0;
                        // One pass per two bytes of length, with 0xA3 bytes 6, 8, 10 and so on. A
                        // length of 0x10 gives 8 characters; an odd length drops its last byte.
                        for (int ii = 0; ii < response1 / 2; ii++)
                        {
                            write_result = WriteToDali(0xA3, (byte)(0x06 + ii * 2), false, out response, out responseStatus, out write_result);
                            write_result = WriteToDali(0xC3, 0x02, false, out response, out responseStatus, out write_result);
                            write_result = WriteToDali(cmd, 0xC5, true, out rr1, out responseStatus, out write_result);
                            write_result = WriteToDali(cmd, 0x9D, true, out rr2,  out responseStatus,out write_result);
                            // The 0x9D reply is the low byte and the 0xC5 reply the high byte of
                            // one UTF-16 code unit; 0x00 and 0x41 give A.
                            byte[] B = new byte[2];
                            B[0] = rr2;
                            B[1] = rr1;
                            ss = ss + Encoding.Unicode.GetString(B);
                        }
                        Parameter.daliParameter.daliECG[address].DEVICE_NAME = ss;
                        // The parent form is asked to update gear names only after DEVICE_NAME has
                        // been stored.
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
        /// A single attempt: 0xC1 with 6, then the 0xEE query to the device. Curve changes only on
        /// RESPONSE_YES.
        /// </summary>
        private void ReadLED(int address)
        {
            bool write_result = false;
            byte cmd;
            byte response = 0;
            byte responseStatus = 0;
            cmd = (byte)((address << 1) | 0x01);
            WriteToDali(0xC1, (byte)6, false, out response, out responseStatus, out write_result);
            WriteToDali(cmd, 0xEE, true, out response, out responseStatus, out write_result);
            if (responseStatus == DALI_Handle.RESPONSE_YES)
            {
                Parameter.daliParameter.ECG_Special[address].Curve = response;
            }
        }
        /// <summary>
        /// Runs only when FIRMWARE_VERSION, parsed with the invariant culture, is at least 2.2; 2.3
        /// passes and the 0.0 left by failed reads does not. It reads two 16-bit values the same
        /// way, first after an 0xA3 query and then after an 0xA4 query. Any exception inside is
        /// discarded by the empty catch, and the remaining reads are skipped.
        /// </summary>
        private void ReadColor(int address)
        {
            try
            {
                if (Convert.ToDouble(Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION, System.Globalization.CultureInfo.InvariantCulture) >= 2.2)
                {
                    bool write_result = false;
                    byte response = 0;
                    byte responseStatus = 0;
                    byte Xa, Xb = 0, Ya, Yb = 0;
                    WriteToDali((byte)((address << 1) | 0x01), 0xA3, true, out response, out responseStatus, out write_result);
                    // Ten 50 ms pauses run on the UI thread, so this method blocks the form for at
                    // least half a second.
                    Thread.Sleep(50);
                    WriteToDali(0xA3, 0xE2, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        Xa = response;
                        WriteToDali((byte)((address << 1) | 0x01), 0x9c, true, out response, out responseStatus, out write_result);
                        Xb = response;
                        // The 0x98 reply is the low byte and the 0x9c reply the high byte. A total
                        // of 0 leaves POWER_ON_COLOR and flag 14 as they were.
                        int X = (Xb << 8) + Xa;
                        if (X != 0)
                        {
                            // 0xFFFF is stored as 65535 unchanged. Any other value becomes 1000000
                            // / X rounded down to hundreds by integer division; X = 370 gives
                            // 2702, then 27, then 2700.
                            if ((Xa == 0xFF) && (Xb == 0xFF))
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 65535;
                            else
                                Parameter.daliParameter.daliECG[address].POWER_ON_COLOR = 1000000 / X / 100 * 100;
                            Parameter.GearparameterRead[address, 14] = true;
                        }
                    }
                    WriteToDali((byte)((address << 1) | 0x01), 0xA4, true, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali(0xA3, 0xE2, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali(0xC1, 0x08, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0xFA, false, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    WriteToDali((byte)((address << 1) | 0x01), 0x98, true, out response, out responseStatus, out write_result);
                    Thread.Sleep(50);
                    // Only the 0x98 reply's status is checked. A missing 0x9c reply is zeroed, so
                    // the value becomes just the low byte.
                    if (responseStatus == DALI_Handle.RESPONSE_YES)
                    {
                        Ya = response;
                        WriteToDali((byte)((address << 1) | 0x01), 0x9c, true, out response, out responseStatus, out write_result);
                        Yb = response;
                        int Y = (Yb << 8) + Ya;
                        if (Y != 0)
                        {
                            if ((Ya == 0xFF) && (Yb == 0xFF))
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 65535;
                            else
                                Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR = 1000000 / Y / 100 * 100;
                            Parameter.GearparameterRead[address, 15] = true;
                        }
                    }
                }
            }
            catch
            {
                
            }
        }
        #endregion Event Handlers
        /// <summary>
        /// Sets IDLE and closes directly without passing through STOP, so no closing 0xA1 frame is
        /// sent.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            discoveryState = discovery_state.DISCOVERY_IDLE;
            this.Close();
            timerDiscovery.Interval = 15;
        }
        /// <summary>
        /// Uses the shared Form_MessageBox: sets both captions, shows Yes/No, and returns true only
        /// when CYReturnButton reads Yes after Show returns. Callers pass Continue as the Yes
        /// caption, so true means carry on.
        /// </summary>
        private bool ShowMessage(string button1, string button2, string Message, string title)
        {
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNo);
            if (Form_MessageBox.CYReturnButton == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }
            else
                return false;
        }
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }
        #region Designer
        /// <summary>
        /// Disposing components also disposes timerDiscovery, which the designer created inside it.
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
        /// Lays out the progress bar (Maximum 64), the log list box and the centred Cancel button.
        /// The timer is created inside components with no interval and not enabled, so nothing runs
        /// until Load. The form starts borderless, centred, with a wait cursor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Random));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.timerDiscovery = new System.Windows.Forms.Timer(this.components);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(382, 115);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.BackgroundStyle.Class = "";
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(3, 3);
            this.progressBar1.Maximum = 64;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(376, 19);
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
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 93);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(376, 19);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(134, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(106, 13);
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
            this.listBox1.Size = new System.Drawing.Size(376, 59);
            this.listBox1.TabIndex = 4;
            // 
            // timerDiscovery
            // 
            this.timerDiscovery.Tick += new System.EventHandler(this.timerDiscovery_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 117);
            this.panel1.TabIndex = 2;
            // 
            // Form_Random
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 117);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Random";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Random_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
