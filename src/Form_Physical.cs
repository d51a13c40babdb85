/*
 * Assigns short addresses to devices on a DALI bus one at a time, using a timer-driven state
 * machine, while the label asks the user to press the selected button. Each tick disables the
 * timer, runs one discovery_state step through WriteToDali, chooses the next state and interval,
 * and re-enables the timer unless the run has reached IDLE. Phy_start carries the address being
 * programmed across ticks. Type picks between counting upward from Phy_start (1) and reusing free
 * database slots while recognising already known devices (2). Each addressed device is flagged and
 * named in Parameter.daliParameter.daliMC and appended to the parent form's grid; STOP closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaliSystem
{
    public class Form_Physical : Form
    {
        /// <summary>
        /// Next short address to program, kept across ticks; GET_INFO increments it after each
        /// success, and past 112 the run stops. With Type 2 it is overwritten by the lowest
        /// unassigned database slot before each programming step.
        /// </summary>
        public int Phy_start = 1;
        /// <summary>
        /// Set only by the Form_Main constructor; builddgvX_MC1 writes each new device row into
        /// this form's dgvX_MC grid.
        /// </summary>
        private Form_Main frmParent;
        /// <summary>
        /// 1 programs Phy_start directly and rescans assignments in STOP; 2 first checks for known
        /// addresses and then picks a free slot. Any other value keeps SEARCH_2 repeating while
        /// devices answer.
        /// </summary>
        public int Type;
        public int disconnect;

        /// <summary>
        /// Started in Load; SEARCH_1 gives up and moves to STOP once 900000 ms (15 minutes) have
        /// passed since then.
        /// </summary>
        private System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
        private WriteLogFile writeLogFile = new WriteLogFile();
        private discovery_state discoveryState;
        /// <summary>
        /// Index into daliMC handed from GET_INFO to builddgvX_MC1, because the delegate passed to
        /// Invoke takes no arguments.
        /// </summary>
        int MC_num;

        public Form_Physical()
        {
            InitializeComponent();
        }

        public Form_Physical(Form_Main Parent)
        {
            frmParent = Parent;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the texts for the chosen language, restarts the stopwatch and starts the machine at
        /// START after a short 15 ms first interval.
        /// </summary>
        private void Form_Physical_Load(object sender, EventArgs e)
        {
            System.Drawing.Icon icon = new System.Drawing.Icon(Application.StartupPath + "\\files\\icotupian.ico");
            this.Icon = icon;

            this.Text = Parameter.AppName;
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
            stopWatch.Reset();
            stopWatch.Start();

            discoveryState = discovery_state.DISCOVERY_START;
            timer1.Interval = 15;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Only switches the state; the STOP step itself runs on the next tick, 30 ms later, since
        /// the timer is enabled between ticks.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
           writeLogFile.writeLogFile("buttonX1_Click");

            discoveryState = discovery_state.DISCOVERY_STOP;
            timer1.Interval = 30;
        }

        /// <summary>
        /// Invoke runs builddgvX_MC1 on the thread that owns this form and waits for it; called
        /// from the timer tick, which is already on that thread, it runs directly.
        /// </summary>
        private void builddgvX_MC()
        {
            Form_Main.MyMethod dMyMethod = new Form_Main.MyMethod(builddgvX_MC1);
            this.Invoke(dMyMethod);
        }

        private void builddgvX_MC1()
        {
            // Rows.Count after Add is used as row - 1 to reach the row just added, so the new row
            // must be the grid's last.
            frmParent.dgvX_MC.Rows.Add();
            int row = frmParent.dgvX_MC.Rows.Count;
            frmParent.dgvX_MC.Rows[row - 1].Cells[0].Value = Parameter.daliParameter.daliMC[MC_num].ADDRESS;
            frmParent.dgvX_MC.Rows[row - 1].Cells[1].Value = Parameter.daliParameter.daliMC[MC_num].NAME;
            // TARGET1 picks the text of the target column: 0 gives "All", 1 gives "Group n", 2
            // gives "Address n" with n from TARGET2; any other value leaves the cell empty.
            if (Parameter.daliParameter.daliMC[MC_num].TARGET1 == 0)
            {
                frmParent.dgvX_MC.Rows[row - 1].Cells[2].Value = "All";
            }
            else if (Parameter.daliParameter.daliMC[MC_num].TARGET1 == 1)
            {
                frmParent.dgvX_MC.Rows[row - 1].Cells[2].Value = "Group " + Parameter.daliParameter.daliMC[MC_num].TARGET2;
            }
            else if (Parameter.daliParameter.daliMC[MC_num].TARGET1 == 2)
            {
                frmParent.dgvX_MC.Rows[row - 1].Cells[2].Value = "Address " + Parameter.daliParameter.daliMC[MC_num].TARGET2;
            }
            // The cells after VOICE are filled with the literal string "null", not left as null
            // values.
            frmParent.dgvX_MC.Rows[row - 1].Cells[3].Value = Parameter.daliParameter.daliMC[MC_num].VOICE;
            //自定义按键数目
            frmParent.dgvX_MC.Rows[row - 1].Cells[4].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[5].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[6].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[7].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[8].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[9].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[10].Value = "null";
            frmParent.dgvX_MC.Rows[row - 1].Cells[11].Value = "null";

            // Making the new row current moves the grid's selection to the device that was just
            // addressed.
            frmParent.dgvX_MC.CurrentCell = frmParent.dgvX_MC[0, row - 1];


        }

        /// <summary>
        /// One call performs exactly one step. The timer is switched off first so no further tick
        /// can start while this step is still in progress. It is switched on again at the end
        /// unless the state became IDLE.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            byte response_ok = 0;
            byte response = 0;

            timer1.Enabled = false;

            switch (discoveryState)
            {
                // START and INITIALISE each send the same broadcast frame twice in a row and
                // expect no reply.
                case discovery_state.DISCOVERY_START:
                    WriteToDali(0xFF, 27, 0, false, out response, out response_ok);
                    WriteToDali(0xFF, 27, 0, false, out response, out response_ok);
                    discoveryState = discovery_state.DISCOVERY_INITIALISE;
                    timer1.Interval = 30;
                    break;
                case discovery_state.DISCOVERY_INITIALISE:
                    WriteToDali(0xFF, 37, 0, false, out response, out response_ok);
                    WriteToDali(0xFF, 37, 0, false, out response, out response_ok);
                    discoveryState = discovery_state.DISCOVERY_SEARCH_1;
                    timer1.Interval = 30;
                    break;
                // Polls with a broadcast query every 50 ms until a reply with status RESPONSE_YES
                // and value 1 arrives, or until the stopwatch passes 900000 ms.
                case discovery_state.DISCOVERY_SEARCH_1:
                    WriteToDali(0xFF, 0, 5, true, out response, out response_ok);
                    if (stopWatch.ElapsedMilliseconds < 900000)
                    {
                        if (response_ok == DALI_Handle.RESPONSE_YES && (response == 1))
                        {
                            discoveryState = discovery_state.DISCOVERY_SEARCH_2;
                        }
                        else
                        {
                            discoveryState = discovery_state.DISCOVERY_SEARCH_1;
                        }
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_STOP;
                    }
                    timer1.Interval = 50;
                    break;
                // A second positive reply is needed before programming; a missing one sends the
                // machine back to SEARCH_1 to wait again.
                case discovery_state.DISCOVERY_SEARCH_2:
                    WriteToDali(0xFF, 0, 5, true, out response, out response_ok);
                    if (response_ok == DALI_Handle.RESPONSE_YES && (response == 1))
                    {
                        if (Type == 1)
                        {
                            discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS_1;
                        }
                        else if (Type == 2)
                        {
                            discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS_2;
                        }
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_SEARCH_1;
                    }
                    timer1.Interval = 30;
                    break;
                case discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS_1:
                    // Above 64 the extra query must succeed before programming. If it fails, the
                    // run restarts from INITIALISE; Type 1 keeps its Phy_start, and Type 2 looks
                    // for a free address again on the next press.
                    if (Phy_start > 64)
                    {
                        WriteToDali(0xFF, 0, 161, true, out response, out response_ok);
                        if (response_ok != DALI_Handle.RESPONSE_YES || response != 1)
                        {
                            if (Parameter.language.Equals("Chinese"))
                            {
                                ShowMessage("确定", "不支持64以上的地址。", "提示信息");
                            }
                            else
                            {
                                ShowMessage("Confirm", "The device does not support more than 64 addresses.", "Prompt information");
                            }
                            discoveryState = discovery_state.DISCOVERY_INITIALISE;
                            timer1.Interval = 30;
                            break;
                        }
                    }
                    // Phy_start is cast to byte; it stays within 1..112 here because GET_INFO
                    // stops the run once it passes 112.
                    WriteToDali(0xFF, 34, (byte)Phy_start, false, out response, out response_ok);
                    WriteToDali(0xFF, 34, (byte)Phy_start, false, out response, out response_ok);
                    discoveryState = discovery_state.DISCOVERY_SEARCH_3;
                    timer1.Interval = 30;
                    break;
                // Type 2 path: a device that answers at a short address already flagged in the
                // database is taken as known. The run then returns to INITIALISE with Phy_start
                // unchanged, so no new address is programmed for it.
                case discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS_2:
                    bool Register_param = false;
                    for (var i = 1; i <= 112; i++)
                    {   // # MC = 112 in the database
                        if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED == true)
                        {   // only try to use short addresses that have previously been recorded in the database
                            // The query is repeated and both replies must be positive, so a single
                            // stray reply at address i does not count as a match.
                            WriteToDali(0xFF, 36, (byte)i, true, out response, out response_ok);
                            if (response == 1 && response_ok == DALI_Handle.RESPONSE_YES)
                            {
                                WriteToDali(0xFF, 36, (byte)i, true, out response, out response_ok);
                                if (response == 1 && response_ok == DALI_Handle.RESPONSE_YES)
                                {
                                    Register_param = true;
                                    if (Parameter.language.Equals("Chinese"))
                                    {
                                        ShowMessage("确定", "现存的地址[" + i + "]被找到,按确定继续编址。", "提示信息");
                                    }
                                    else
                                    {
                                        ShowMessage("Confirm", "Existing ADD[" + i + "] was found, press OK to continue addressing.", "Prompt information");
                                    }
                                    break; // existing short address has been found again so no need to reprogram a new one (could be any of 1..112)
                                }
                            }
                        }
                    }
                    if (Register_param == true)
                    {
                        discoveryState = discovery_state.DISCOVERY_INITIALISE;
                    }
                    else
                    {
                        /* set the STARTADR to an address which has not been assigned  */
                        int free_address = 0;
                        // Picks the lowest unflagged slot. For example, if slots 1 to 3 are
                        // flagged and none answered above, free_address becomes 4, Phy_start
                        // becomes 4 and PROGRAM_SHORT_ADDRESS_1 programs address 4.
                        for (int i = 1; i <= 112; i++)
                        {   // # MC = 112 in the database
                            if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED == false)
                            {
                                free_address = i;
                                break;
                            }
                        }
                        if (free_address != 0)
                        {
                            Phy_start = free_address; // Found new short address field
                            discoveryState = discovery_state.DISCOVERY_PROGRAM_SHORT_ADDRESS_1;
                        }
                        else
                        {
                            // All 112 slots are flagged, so there is no address left to hand out
                            // and the run ends.
                            discoveryState = discovery_state.DISCOVERY_STOP;
                        }
                    }
                    timer1.Interval = 30;
                    break;
                // Success requires the device to answer the broadcast query with exactly the
                // address just programmed; anything else returns to SEARCH_1 without advancing
                // Phy_start.
                case discovery_state.DISCOVERY_SEARCH_3:
                    WriteToDali(0xFF, 0, 5, true, out response, out response_ok);
                    if (response_ok == DALI_Handle.RESPONSE_YES && (response == Phy_start))
                    {
                        if (Parameter.language.Equals("Chinese"))
                        {
                            // The two digits are appended as separate integers, so 7 shows as
                            // "MC[07]", 42 as "MC[42]" and 112 as "MC[112]".
                            ShowMessage("确定", "MC[" + Phy_start / 10 + Phy_start % 10 + "]编址成功,请按确定后继续编址。", "提示信息");
                        }
                        else
                        {
                            ShowMessage("Confirm", "MC[" + Phy_start / 10 + Phy_start % 10 + "]Addressed successfully, press OK to continue addressing.", "Prompt information");
                        }
                        discoveryState = discovery_state.DISCOVERY_GET_INFO;
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_SEARCH_1;
                    }
                    timer1.Interval = 30;
                    break;
                case discovery_state.DISCOVERY_GET_INFO:
                    // The slot is flagged before the device is queried, so it counts as assigned
                    // even if the type query below gets no positive reply.
                    Parameter.daliParameter.daliMC[Phy_start].ADDRESS_ASSIGNED = true;
                    WriteToDali((byte)Phy_start, 00, 06, true, out response, out response_ok);
                    // Without a positive reply DEVICE_TYPE keeps whatever value the slot held
                    // before, and that value still decides the name below.
                    if (response_ok == DALI_Handle.RESPONSE_YES)
                    {
                        Parameter.daliParameter.daliMC[Phy_start].DEVICE_TYPE = response;
                    }
                    // A device type of 130 is named "Rotate[..]"; any other is named "Button[..]",
                    // using the same two-digit form as the success message.
                    if (Parameter.daliParameter.daliMC[Phy_start].DEVICE_TYPE == 130)
                    {
                        Parameter.daliParameter.daliMC[Phy_start].NAME = "Rotate[" + Phy_start / 10 + Phy_start % 10 + "]";
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[Phy_start].NAME = "Button[" + Phy_start / 10 + Phy_start % 10 + "]";
                    }
                    // MC_num must be set before builddgvX_MC, because builddgvX_MC1 reads it to
                    // fill the grid row.
                    MC_num = Phy_start;
                    builddgvX_MC();
                    Phy_start++;
                    if (Phy_start > 112)
                    {
                        discoveryState = discovery_state.DISCOVERY_STOP;
                    }
                    else
                    {
                        discoveryState = discovery_state.DISCOVERY_INITIALISE;
                    }
                    timer1.Interval = 30;
                    break;
                // Ends the run: sends the closing broadcast frame twice, then for Type 1 rebuilds
                // every slot's ADDRESS_ASSIGNED flag from the bus.
                case discovery_state.DISCOVERY_STOP:
                    WriteToDali(0xFF, 26, 0, true, out response, out response_ok);
                    WriteToDali(0xFF, 26, 0, true, out response, out response_ok);

                    if (Type == 1)
                    {
                        // Each slot is cleared and then set again only if the device at short
                        // address i replies with RESPONSE_YES and value 1, or with status 3.
                        for (var i = 1; i <= 112; i++)
                        {   // # MC = 112 in the database
                            Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED = false;
                            WriteToDali((byte)i, 36, (byte)i, true, out response, out response_ok);
                            if (response_ok == DALI_Handle.RESPONSE_YES && response == 1)
                            {
                                Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED = true;
                            }
                            else if (response_ok == 3)
                            {
                                Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED = true;
                            }
                        }
                    }

                    if (Parameter.language.Equals("Chinese"))
                    {
                        ShowMessage("确定", "物理寻址完毕！", "提示信息");
                    }
                    else
                    {
                        ShowMessage("Confirm", "Physical addressing is complete！", "Prompt information");
                    }
                    // The form is closed first, and then the state is set to IDLE so the check at
                    // the end of the tick does not re-enable the timer.
                    this.Close();
                    discoveryState = discovery_state.DISCOVERY_IDLE;
                    timer1.Interval = 30;
                    break;
            }
            if (discoveryState != discovery_state.DISCOVERY_IDLE)
            {
                timer1.Enabled = true;
            }
        }


        /// <summary>
        /// Wraps ToDali.Write and logs each frame to listBox1 in hex, for example sending 0xFF, 27,
        /// 0 logs "Send:FF,1B,00". When a reply is expected, the status and value are logged too.
        /// Any status other than 1, RESPONSE_YES or 3 then resets both outputs to 0 and makes the
        /// result false.
        /// </summary>
        private bool WriteToDali(byte daliAddress, byte daliCommand1, byte daliCommand2, bool responseExpected, out byte response, out byte responseStatus)
        {
            bool ok = false;
            response = 0;
            responseStatus = 0;
            ok = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);

            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
            // Selecting the last item keeps the newest log line visible.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;

            if (responseExpected)
            {
                listBox1.Items.Add("    Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2"));
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
                if (responseStatus != 1 && responseStatus != DALI_Handle.RESPONSE_YES && responseStatus != 3)
                {
                    response = 0;
                    responseStatus = 0;
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Two-button prompt: sets the texts of Form_MessageBox's shared Yes/No buttons and returns
        /// true only when Yes was chosen.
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
            {
                return false;
            }
        }

        /// <summary>
        /// Single-button notice; it relabels the shared OK button and always returns true.
        /// </summary>
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }
        /// <summary>
        /// timer1 is created inside components, so disposing components also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        IContainer components;

        /// <summary>
        /// Lays out a 25 px label row, a log list that fills the middle and a 35 px row holding the
        /// button; the button and label texts set here are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Physical));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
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
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelX1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.listBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(311, 116);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.Controls.Add(this.buttonX1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(23, 84);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(265, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(95, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(73, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "Cancel";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(23, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(265, 19);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Please press the selected button.";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(23, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(265, 50);
            this.listBox1.TabIndex = 2;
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
            this.panel1.Size = new System.Drawing.Size(313, 118);
            this.panel1.TabIndex = 1;
            // 
            // Form_Physical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 118);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Physical";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Physical_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private ListBox listBox1;
        private Timer timer1;
        private Panel panel1;

        /// <summary>
        /// Steps of the addressing run. IDLE is the only state after which the tick handler leaves
        /// the timer off.
        /// </summary>
        enum discovery_state
        {
            DISCOVERY_IDLE = 0,
            DISCOVERY_START = 1,
            DISCOVERY_INITIALISE = 2,
            DISCOVERY_SEARCH_1 = 3,
            DISCOVERY_SEARCH_2 = 4,
            DISCOVERY_SEARCH_3 = 5,
            DISCOVERY_PROGRAM_SHORT_ADDRESS_1 = 6,
            DISCOVERY_PROGRAM_SHORT_ADDRESS_2 = 7,
            DISCOVERY_GET_INFO = 8,
            DISCOVERY_STOP = 9,
        };
    }
}
