/*
 * Copies control-device settings from a loaded project file (Parameter.daliParameter_File) onto
 * the devices found on the bus (Parameter.daliParameter). Both records are indexed by address 1 to
 * 64. Load fills one drop-down with the assigned file entries and another with the assigned
 * on-line addresses, which it also keeps in the mc array. Choosing a file entry refreshes the
 * read-only detail labels through setLabel. The start button then works in one of three modes
 * chosen by the radio buttons: hand one file address to Form_Open3, copy one file entry to one
 * chosen on-line device, or give every on-line address the file entry with the same number.
 * SaveRotate handles device type 130 and SaveMC every other type; both send frames through
 * WriteToDali, which logs each frame, and both store what they send in the on-line record, while
 * list items are parsed back by splitting on '/'.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DaliSystem
{
    /// <summary>
    /// Borderless DotNetBar dialog. Every device value it reads or writes lives in the static
    /// Parameter class, so each change it stores is visible to the rest of the program as soon as
    /// it is made, whether or not the form stays open.
    /// </summary>
    public class Form_Open2 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// On-line addresses (1 to 64) whose ADDRESS_ASSIGNED flag is set, in ascending order.
        /// Index i matches the i-th item of comboBoxEx1, whose text begins with i. It is rebuilt in
        /// Load and after each Form_Open3 dialog, and batch mode walks it. Example: if only
        /// addresses 3 and 7 are assigned, mc is {3, 7}.
        /// </summary>
        private int[] mc;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Start button; its Click handler runs whichever of the three modes is checked.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Log of the frames sent by WriteToDali, one "Send:" line per frame. Nothing here clears
        /// it, so it grows for as long as the form is open.
        /// </summary>
        private ListBox listBox1;
        /// <summary>
        /// Quit button; it only closes the form.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// labelX4 to labelX11 are filled by setLabel from the selected file entry. labelX4 shows
        /// the target, labelX5 and labelX6 commands A and B, labelX7 command C or E, labelX8 the
        /// C/D delay, labelX9 command D or the E delay, labelX10 the type and labelX11 the sound
        /// flag.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        /// <summary>
        /// File devices, one item "address/type/name" per assigned file entry. The first field is
        /// the file address that setLabel and the save methods receive.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Mode selectors. radioButton1 hands off to Form_Open3, radioButton2 copies one chosen
        /// pair, and radioButton3 copies in batch; only radioButton2 enables comboBoxEx1.
        /// </summary>
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// On-line devices, one item "index/address/type". The second field is the on-line address
        /// that the save methods write to.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX12;

        /// <summary>
        /// Only builds the controls. The lists and labels stay empty until the Load handler runs
        /// when the form is first shown.
        /// </summary>
        public Form_Open2()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Localizes the captions, fills both lists from the two parameter records, and selects the
        /// first entry of each, which also fills the detail labels.
        /// </summary>
        private void Form_Open2_Load(object sender, EventArgs e)
        {
            // The icon is read from files\icotupian.ico under the start-up folder. If that file
            // cannot be opened, the Icon constructor throws and the rest of Load does not run.
            Icon icon = new Icon(Application.StartupPath + "\\files\\icotupian.ico");
            this.Icon = (Icon)icon;
            this.Text = Parameter.AppName;
            // The comparison is exact and case-sensitive, so any value other than "Chinese" gets
            // the English captions.
            if (Parameter.language.Equals("Chinese"))
            {
                this.labelX1.Text = "文件中的设备\n地址/类型/名称";
                this.labelX2.Text = "在线设备\n序号/地址/类型";
                this.labelX12.Text = "导出模式";
                this.buttonX1.Text = "开始导出";
                this.buttonX5.Text = "退出";
                this.radioButton1.Text = "物理";
                this.radioButton2.Text = "个别";
                this.radioButton3.Text = "批量";
            }
            else
            {
                this.labelX1.Text = "Control Device in project file\nADD/Type/Name";
                this.labelX2.Text = "Control Device on-line\nNO./ADD/Type";
                this.labelX12.Text = "Export Mode";
                this.buttonX1.Text = "Start Export";
                this.buttonX5.Text = "Quit";
                this.radioButton1.Text = "Physically";
                this.radioButton2.Text = "Separately";
                this.radioButton3.Text = "In batch";
            }

            // Both lists are emptied before filling, so the position of each comboBoxEx1 item
            // lines up with its index in mc.
            comboBoxEx2.Items.Clear();
            comboBoxEx1.Items.Clear();

            int tot = 0;
            // normal info
            for (int i = 1; i <= 64; i++)
            {
                // daliMC is read from index 1 to 64, and index 0 is never used. Only assigned file
                // entries appear. If a name contains '/', the split yields extra fields, but
                // str[0] is still the address when the item is parsed back.
                if (Parameter.daliParameter_File.daliMC[i].ADDRESS_ASSIGNED)
                {
                    this.comboBoxEx2.Items.Add(i + "/" + Output.OutputDeviceType(Parameter.daliParameter_File.daliMC[i].DEVICE_TYPE) + "/" + Parameter.daliParameter_File.daliMC[i].NAME);
                }
            }

            // A first pass counts the assigned on-line addresses so mc can be sized exactly. The
            // second pass fills it in ascending order.
            for (int i = 1; i <= 64; i++)
            {
                if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                {
                    tot++;
                }
            }
            mc = new int[tot];
            int d = 0;
            for (int i = 1; i <= 64; i++)
            {
                if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                {
                    // d points at the next free slot. It ends equal to tot because both passes
                    // test the same flags with nothing changing them in between.
                    mc[d] = i;
                    d++;
                }
            }
            // With tot at 0, mc is empty and comboBoxEx1 stays empty.
            if (tot > 0)
            {
                for (int i = 0; i < tot; i++)
                {
                    // Item text is "i/address/type": i is the position in mc, address is mc[i],
                    // and the type text comes from Output.OutputDeviceType applied to the file
                    // record's DEVICE_TYPE at that address. Example: mc = {3, 7} gives items
                    // beginning "0/3/" and "1/7/".
                    this.comboBoxEx1.Items.Add(i + "/" + mc[i] + "/" + Output.OutputDeviceType(Parameter.daliParameter_File.daliMC[mc[i]].DEVICE_TYPE));
                }
            }

            // Moving the selection from -1 to 0 raises comboBoxEx2_SelectedIndexChanged, which
            // already calls setLabel. The explicit call below repeats it for the same address, so
            // the labels end up the same either way.
            if (this.comboBoxEx2.Items.Count > 0)
            {
                this.comboBoxEx2.SelectedIndex = 0;
                // The file address is parsed back out of the first field of the item text.
                string[] str = this.comboBoxEx2.SelectedItem.ToString().Split('/');
                int de = Convert.ToInt32(str[0].ToString());
                setLabel(de);
            }
            // Only sets the starting selection. comboBoxEx1_SelectedIndexChanged is empty, so no
            // labels change.
            if (this.comboBoxEx1.Items.Count > 0)
            {
                this.comboBoxEx1.SelectedIndex = 0;
            }
            
        }

        /// <summary>
        /// Dispatches on the checked radio button. Each branch checks its own preconditions; when
        /// they fail nothing is sent, and the method only sets and restores the cursor.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the bus writes, which run on the UI thread inside this
            // handler.
            Cursor = Cursors.WaitCursor;

            // Mode 1 opens Form_Open3 for the selected file address, then rebuilds the on-line
            // list and steps to the next file entry.
            if (radioButton1.Checked)
            {
                if (comboBoxEx2.SelectedIndex >= 0)
                {
                    // The dialog's address field is set to the first field of the selected file
                    // item before ShowDialog, so the dialog starts with that file address.
                    Form Form_Open3 = new Form_Open3();
                    string[] str = this.comboBoxEx2.SelectedItem.ToString().Split('/');
                    ((Form_Open3)Form_Open3).address = Convert.ToInt32(str[0].ToString());
                    // ShowDialog blocks until the dialog closes. The code after it rebuilds mc
                    // from the current ADDRESS_ASSIGNED flags, so the on-line list reflects the
                    // state the dialog left.
                    Form_Open3.ShowDialog();
                    int tot = 0;
                    for (int i = 1; i <= 64; i++)
                    {
                        if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                        {
                            tot++;
                        }
                    }
                    // Same two-pass build as in Load. mc is replaced, so a later batch run walks
                    // the new list.
                    mc = new int[tot];
                    int d = 0;
                    for (int i = 1; i <= 64; i++)
                    {
                        if (Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED)
                        {
                            mc[d] = i;
                            d++;
                        }
                    }
                    // The on-line list is cleared and refilled only when at least one address is
                    // assigned.
                    if (tot > 0)
                    {
                        comboBoxEx1.Items.Clear();
                        for (int i = 0; i < tot; i++)
                        {
                            this.comboBoxEx1.Items.Add(i + "/" + mc[i] + "/" + Output.OutputDeviceType(Parameter.daliParameter_File.daliMC[mc[i]].DEVICE_TYPE));
                        }
                        // Selects the last on-line item, which holds the highest assigned address
                        // because mc is ascending.
                        this.comboBoxEx1.SelectedIndex = tot - 1;
                    }
                    // Advances to the next file entry unless the last one is selected. The change
                    // raises comboBoxEx2_SelectedIndexChanged, which refreshes the labels for the
                    // new entry, so repeated clicks walk down the file list.
                    if (comboBoxEx2.SelectedIndex < comboBoxEx2.Items.Count - 1)
                    {
                        comboBoxEx2.SelectedIndex = comboBoxEx2.SelectedIndex + 1;
                    }
                }
            }
            else if (radioButton2.Checked && comboBoxEx1.SelectedIndex >= 0 && comboBoxEx2.SelectedIndex >= 0)
            {
                // Mode 2 takes the target address from the second field of the on-line item and
                // the source address from the first field of the file item. Example: on-line item
                // "1/7/..." with file item "12/..." copies file entry 12 onto device 7.
                string[] str1 = this.comboBoxEx1.SelectedItem.ToString().Split('/');
                string[] str2 = this.comboBoxEx2.SelectedItem.ToString().Split('/');

                // Types are compared between the on-line record at the chosen address and the file
                // record at the file address. Nothing is written unless they are equal.
                if (Parameter.daliParameter.daliMC[Convert.ToInt32(str1[1].ToString())].DEVICE_TYPE ==
                    Parameter.daliParameter_File.daliMC[Convert.ToInt32(str2[0].ToString())].DEVICE_TYPE)
                {
                    // 130 is the type setLabel shows as Rotary; those devices go through
                    // SaveRotate and all others through SaveMC.
                    if (Parameter.daliParameter.daliMC[Convert.ToInt32(str1[1].ToString())].DEVICE_TYPE == 130)
                    {
                        SaveRotate(Convert.ToInt32(str1[1].ToString()), Convert.ToInt32(str2[0].ToString()));
                    }
                    else
                    {
                        SaveMC(Convert.ToInt32(str1[1].ToString()), Convert.ToInt32(str2[0].ToString()));
                    }
                    // After a copy, the on-line selection steps forward so the next click targets
                    // the next device. The file selection does not move in this mode.
                    if (comboBoxEx1.SelectedIndex < comboBoxEx1.Items.Count - 1)
                    {
                        comboBoxEx1.SelectedIndex = comboBoxEx1.SelectedIndex + 1;
                    }                    
                }
                else
                {
                    // On a type mismatch nothing is written and neither selection moves. The
                    // one-button ShowMessage always returns true, and its result is ignored here.
                    if (Parameter.language.Equals("Chinese"))
                    {
                        this.ShowMessage("确定", "导入类型不匹配。", "提示信息");
                    }
                    else
                    {
                        this.ShowMessage("Confirm", "Import type do not match.", "Prompt information");
                    }
                }
            }
            else if (radioButton3.Checked)
            {
                // In mode 3, each on-line address in mc receives the file entry with the same
                // number. If both lists have the same length the copy starts at once; otherwise
                // the user must confirm first. The two confirmation branches differ only in the
                // language of the prompt.
                if (comboBoxEx1.Items.Count == comboBoxEx2.Items.Count)
                {
                    // An on-line address is skipped when the file has no assigned entry at that
                    // number or the device types differ. Skipped addresses produce no message.
                    for (int i = 0; i < mc.Length; i++)
                    {
                        if (Parameter.daliParameter_File.daliMC[mc[i]].ADDRESS_ASSIGNED &&
                            Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE ==
                            Parameter.daliParameter_File.daliMC[mc[i]].DEVICE_TYPE)
                        {
                            // Source and target are the same address here, unlike mode 2 where
                            // they can differ.
                            if (Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE == 130)
                            {
                                SaveRotate(mc[i], mc[i]);
                            }
                            else
                            {
                                SaveMC(mc[i], mc[i]);
                            }
                        }
                    }
                }
                else
                {
                    // The list lengths differ, so the user is asked with Continue/Cancel. Only a
                    // Yes from the two-button ShowMessage runs the loop, which uses the same
                    // filter and dispatch as the loop for equal lengths.
                    if (Parameter.language.Equals("Chinese"))
                    {
                        if (ShowMessage("继续", "取消", "按键数量不对等。", "提示信息"))
                        {
                            // The filter is the same: an assigned file entry at the same address
                            // and an equal device type.
                            for (int i = 0; i < mc.Length; i++)
                            {
                                if (Parameter.daliParameter_File.daliMC[mc[i]].ADDRESS_ASSIGNED &&
                                    Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE ==
                                    Parameter.daliParameter_File.daliMC[mc[i]].DEVICE_TYPE)
                                {
                                    if (Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE == 130)
                                    {
                                        SaveRotate(mc[i], mc[i]);
                                    }
                                    else
                                    {
                                        SaveMC(mc[i], mc[i]);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // English prompt; a Yes result runs the same loop as the Chinese branch.
                        if (ShowMessage("Continue", "Cancel", "The number of button not match.", "Prompt information"))
                        {
                            for (int i = 0; i < mc.Length; i++)
                            {
                                if (Parameter.daliParameter_File.daliMC[mc[i]].ADDRESS_ASSIGNED &&
                                    Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE ==
                                    Parameter.daliParameter_File.daliMC[mc[i]].DEVICE_TYPE)
                                {
                                    if (Parameter.daliParameter.daliMC[mc[i]].DEVICE_TYPE == 130)
                                    {
                                        SaveRotate(mc[i], mc[i]);
                                    }
                                    else
                                    {
                                        SaveMC(mc[i], mc[i]);
                                    }
                                }
                            }
                        }
                    }                    
                }
            }
            // Runs after every branch, including those whose preconditions failed or whose prompt
            // was cancelled.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closing does not undo any frames already sent or values already stored in the on-line
        /// record.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the detail labels from the file record at the given address; the on-line record is
        /// not read. For type 130 the four command fields are shown as two pairs. Some labels are
        /// shared between two fields, so the order of the checks below decides which text is left
        /// showing.
        /// </summary>
        private void setLabel(int address)
        {
            // TARGET1 picks the kind of target: 0 is all, 1 is a group and 2 is an address, with
            // TARGET2 holding the group or address number. Any other value leaves labelX4 with its
            // previous text.
            if (Parameter.daliParameter_File.daliMC[address].TARGET1 == 0)
            {
                labelX4.Text = "Tarrget - All";
            }
            else if (Parameter.daliParameter_File.daliMC[address].TARGET1 == 1)
            {
                labelX4.Text = "Taregt - Group " + Parameter.daliParameter_File.daliMC[address].TARGET2;
            }
            else if (Parameter.daliParameter_File.daliMC[address].TARGET1 == 2)
            {
                labelX4.Text = "Taregt - Address " + Parameter.daliParameter_File.daliMC[address].TARGET2;
            }
            // Every type other than 130 is shown as a button.
            if (Parameter.daliParameter_File.daliMC[address].DEVICE_TYPE == 130)
            {
                labelX10.Text = "Type - Rotary";
            }
            else
            {
                labelX10.Text = "Type - Button";
            }
            // -1 marks an unused command. Its label is hidden rather than cleared, so the old text
            // comes back if a later entry makes the label visible again without setting new text.
            if (Parameter.daliParameter_File.daliMC[address].COM_A != -1)
            {
                labelX5.Visible = true;
                if (Parameter.daliParameter_File.daliMC[address].DEVICE_TYPE != 130)
                {
                    // Buttons pass the command letter and its code to Output.getDeviceCommand_S.
                    // Rotaries use the two-argument form, with COM_A and COM_B as one pair.
                    labelX5.Text = "Command A - " + Output.getDeviceCommand_S("A", Parameter.daliParameter_File.daliMC[address].COM_A);
                }
                else
                {
                    labelX5.Text = "Command A - " + Output.getDeviceCommand_S(Parameter.daliParameter_File.daliMC[address].COM_A, Parameter.daliParameter_File.daliMC[address].COM_B);
                }
            }
            else
            {
                labelX5.Visible = false;
            }
            // For a rotary, the B label shows the COM_C/COM_D pair, while its visibility still
            // follows COM_B.
            if (Parameter.daliParameter_File.daliMC[address].COM_B != -1)
            {
                labelX6.Visible = true;
                if (Parameter.daliParameter_File.daliMC[address].DEVICE_TYPE != 130)
                {
                    labelX6.Text = "Command B - " + Output.getDeviceCommand_S("B", Parameter.daliParameter_File.daliMC[address].COM_B);
                }
                else
                {
                    labelX6.Text = "Command B - " + Output.getDeviceCommand_S(Parameter.daliParameter_File.daliMC[address].COM_C, Parameter.daliParameter_File.daliMC[address].COM_D);
                }
            }
            else
            {
                labelX6.Visible = false;
            }
            // labelX7 is hidden for rotaries because their C value already appears in the B label.
            if (Parameter.daliParameter_File.daliMC[address].COM_C != -1)
            {
                if (Parameter.daliParameter_File.daliMC[address].DEVICE_TYPE != 130)
                {
                    labelX7.Visible = true;
                    labelX7.Text = "Command C - " + Output.getDeviceCommand_S("C", Parameter.daliParameter_File.daliMC[address].COM_C);
                }
                else
                {
                    labelX7.Visible = false;
                }
            }
            else
            {
                labelX7.Visible = false;
            }
            // labelX9 is hidden for rotaries because D is already part of the B label.
            if (Parameter.daliParameter_File.daliMC[address].COM_D != -1)
            {
                if (Parameter.daliParameter_File.daliMC[address].DEVICE_TYPE != 130)
                {
                    labelX9.Visible = true;
                    labelX9.Text = "Command D - " + Output.getDeviceCommand_S("D", Parameter.daliParameter_File.daliMC[address].COM_D);
                }
                else
                {
                    labelX9.Visible = false;
                }
            }
            else
            {
                labelX9.Visible = false;
            }
            // labelX7 is shared with command C. A set COM_E overwrites the C text and shows the
            // label even for rotaries; when COM_E is -1 nothing changes, so the C result above
            // stands.
            if (Parameter.daliParameter_File.daliMC[address].COM_E != -1)
            {
                labelX7.Visible = true;
                labelX7.Text = "Command E - " + Output.getDeviceCommand_S("E", Parameter.daliParameter_File.daliMC[address].COM_E);
            }
            // Output.getDeviceTime_S receives the whole file record, the address as a byte and the
            // C/D delay index. Addresses in these lists are 1 to 64, so the byte cast keeps them
            // intact.
            if (Parameter.daliParameter_File.daliMC[address].DT_CD != -1)
            {
                labelX8.Visible = true;
                labelX8.Text = "Delay Time C/D - " + Output.getDeviceTime_S(Parameter.daliParameter_File, (byte)address, "CD", Parameter.daliParameter_File.daliMC[address].DT_CD);
            }
            else
            {
                labelX8.Visible = false;
            }
            // labelX9 is shared with command D. A set DT_E replaces the D text and shows the
            // label; a DT_E of -1 leaves the D result in place.
            if (Parameter.daliParameter_File.daliMC[address].DT_E != -1)
            {
                labelX9.Visible = true;
                labelX9.Text = "Delay Time E - " + Output.getDeviceTime_S(Parameter.daliParameter_File, (byte)address, "E", Parameter.daliParameter_File.daliMC[address].DT_E); ;
            }
            // Only true gives "Sound - True"; false gives the other text.
            if (Parameter.daliParameter_File.daliMC[address].VOICE == true)
            {
                labelX11.Text = "Sound - True";
            }
            else
            {
                labelX11.Text = "Sound - False";
            }
        }

        /// <summary>
        /// Runs whenever the file selection changes, including the changes made by Load and by mode
        /// 1. It refreshes the labels and, in mode 2, tries to line the on-line list up with the
        /// same address.
        /// </summary>
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the items are cleared or before any choice is made;
            // nothing is updated then.
            if (comboBoxEx2.SelectedIndex >= 0)
            {
                string[] str1 = this.comboBoxEx2.SelectedItem.ToString().Split('/');
                int address_file = Convert.ToInt32(str1[0].ToString());
                setLabel(address_file);

                // The on-line list follows the file list only in mode 2, because only there can
                // the user change it.
                if (radioButton2.Checked)
                {
                    string[] str2 = this.comboBoxEx2.SelectedItem.ToString().Split('/');
                    int address = Convert.ToInt32(str2[0].ToString());
                    // A linear search looks for the on-line item whose second field equals the
                    // file address, and the first match wins. If none matches, the current on-line
                    // selection stays, so the user can still pair different addresses.
                    for (int i = 0; i < this.comboBoxEx1.Items.Count; i++)
                    {
                        string[] str3 = this.comboBoxEx1.Items[i].ToString().Split('/');
                        if (Convert.ToInt32(str3[1].ToString()) == address)
                        {
                            this.comboBoxEx1.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty handler, so choosing an on-line device changes no display.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sends one two-byte frame to a device address through ToDali.Write, records it in
        /// listBox1, and returns ToDali.Write's result. Response handling applies only when a reply
        /// was requested.
        /// </summary>
        private bool WriteToDali(
            byte daliAddress,
            byte daliCommand1,
            byte daliCommand2,
            bool responseExpected,
            out byte response,
            out byte responseStatus)
        {
            bool result = false;
            response = 0;
            responseStatus = 0;
            result = ToDali.Write(daliAddress, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
            // The frame is logged after the write, whatever its result, as two-digit uppercase
            // hex. Example: address 5 with 0x88 and 0xFF is logged as "Send:05,88,FF".
            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2"));
            // Selecting the newest line scrolls the list so the latest frame stays in view.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            // When a reply is expected, only statuses 1, 2 and 3 are accepted; any other status
            // zeroes both outputs and returns false. Every call in this file passes false, so this
            // test never applies here, and no caller reads the return value.
            if ((responseExpected == true)
                && ((responseStatus != (byte)1) && (responseStatus != (byte)2) && (responseStatus != (byte)3)))
            {
                response = 0;
                responseStatus = 0;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Copies the file record at address_file onto the non-rotary device at address. Each
        /// setting is sent as one or more WriteToDali frames and the same value is stored in the
        /// on-line record. The blocks run in a fixed order: name, target, A, B, A/B delay, C, D,
        /// C/D delay, E, E delay, the 0x84 mask, sound, enable. Later blocks reuse the
        /// Def_Command_* values left by earlier ones.
        /// </summary>
        internal void SaveMC(int address, int address_file)
        {
            // For an assigned address, all 13 MCparameterRead flags (indexes 0 to 12) are set. An
            // unassigned address leaves them alone but is still written below.
            if (Parameter.daliParameter.daliMC[address].ADDRESS_ASSIGNED == true)
            {
                for (int i = 0; i < 13; i++)
                {
                    Parameter.MCparameterRead[address, i] = true;
                }
            }
            // Each flag becomes one bit of the mask sent with 0x84: com_hex for A, com_hex_1 for
            // B, com_hex_2 for C, com_hex_3 for D, com_hex_4 for E and com_hex_5 for the A/B
            // delay. "0" means the part was not sent.
            String com_hex = "0";
            String com_hex_1 = "0";
            String com_hex_2 = "0";
            String com_hex_3 = "0";
            String com_hex_4 = "0";
            String com_hex_5 = "0";
            // Def_Command_1_* holds the first frame of a command pair and Def_Command_2_* the
            // second. They start at 0 and are never reset between blocks, so a block that assigns
            // nothing sends whatever an earlier block left.
            byte Def_Command_1_1 = 0;
            byte Def_Command_1_2 = 0;
            byte Def_Command_2_1 = 0;
            byte Def_Command_2_2 = 0;
            // The cast keeps the low 8 bits; addresses here are 1 to 64.
            byte Address_Byte = (byte)address;
            // Stays 0 when TARGET1 is not 0, 1 or 2, and the on-line TARGET fields are then left
            // unchanged.
            byte Target_Byte = 0;
            byte response = 0;
            byte responseStatus = 0;
            //name
            Parameter.daliParameter.daliMC[address].NAME = Parameter.daliParameter_File.daliMC[address_file].NAME;
            #region Target
            // TARGET1 0 gives 255. TARGET1 1 (group) gives TARGET2 shifted left one place with
            // bits 0 and 7 set. TARGET1 2 (address) gives TARGET2 shifted left with bit 0 set.
            // Example: group 3 gives 6 | 129 = 135 (0x87), and address 10 gives 20 | 1 = 21
            // (0x15).
            if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 0)
            {
                Target_Byte = 255;
                Parameter.daliParameter.daliMC[address].TARGET1 = 0;
                // A TARGET2 of -1 records that no group or address number applies to an "all"
                // target.
                Parameter.daliParameter.daliMC[address].TARGET2 = -1;
            }
            else if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 1)
            {
                Target_Byte = (byte)((Parameter.daliParameter_File.daliMC[address_file].TARGET2 * 2) | 129);
                Parameter.daliParameter.daliMC[address].TARGET1 = 1;
                Parameter.daliParameter.daliMC[address].TARGET2 = Parameter.daliParameter_File.daliMC[address_file].TARGET2;
            }
            else if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 2)
            {
                Target_Byte = (byte)((Parameter.daliParameter_File.daliMC[address_file].TARGET2 * 2) | 1);
                Parameter.daliParameter.daliMC[address].TARGET1 = 2;
                Parameter.daliParameter.daliMC[address].TARGET2 = Parameter.daliParameter_File.daliMC[address_file].TARGET2;
            }
            #endregion  //Target
            #region Command A
            // For command A, a set COM_A picks the byte for the 0x89 frame and the target for the
            // 0x88 frame; both frames are sent, target first.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_A != -1)
            {
                // This switch has no default. A COM_A outside 0 to 27 leaves Def_Command_* at
                // their starting zeros and the on-line COM_A unchanged, yet both frames and the
                // mask bit are still sent.
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_A)
                {
                    // Null sends code 0x00 with the unmodified target.
                    case 0:         //Null
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x00;
                        Parameter.daliParameter.daliMC[address].COM_A = 0;
                        break;
                    // Dim Up is the only case that clears the low bit of the target and carries
                    // the stored level DAP_A in the second frame; it also copies DAP_A to the
                    // on-line record. Example: target 0x87 becomes 0x86, and 255 becomes 254.
                    case 1:         //Dim Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = (byte)(Target_Byte - 1);
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                        Parameter.daliParameter.daliMC[address].DAP_A = Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                        Parameter.daliParameter.daliMC[address].COM_A = 1;
                        break;
                    case 2:         //On yao
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x05;
                        Parameter.daliParameter.daliMC[address].COM_A = 2;
                        break;
                    case 3:         //Off yao
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x06;
                        Parameter.daliParameter.daliMC[address].COM_A = 3;
                        break;
                    // Cal sends 0x10, just below the S1 code.
                    case 4:         //Cal
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x10;
                        Parameter.daliParameter.daliMC[address].COM_A = 4;
                        break;
                    // S1 to S15 (cases 5 to 19) send codes 0x11 to 0x1F in order, so the code is
                    // the case number plus 12. Example: S4 is case 8 and sends 0x14.
                    case 5:         //S1
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x11;
                        Parameter.daliParameter.daliMC[address].COM_A = 5;
                        break;
                    case 6:         //S2
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x12;
                        Parameter.daliParameter.daliMC[address].COM_A = 6;
                        break;
                    case 7:         //S3
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x13;
                        Parameter.daliParameter.daliMC[address].COM_A = 7;
                        break;
                    case 8:         //S4
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x14;
                        Parameter.daliParameter.daliMC[address].COM_A = 8;
                        break;
                    case 9:         //S5
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x15;
                        Parameter.daliParameter.daliMC[address].COM_A = 9;
                        break;
                    case 10:         //S6
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x16;
                        Parameter.daliParameter.daliMC[address].COM_A = 10;
                        break;
                    case 11:         //S7
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x17;
                        Parameter.daliParameter.daliMC[address].COM_A = 11;
                        break;
                    case 12:         //S8
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x18;
                        Parameter.daliParameter.daliMC[address].COM_A = 12;
                        break;
                    case 13:         //S9
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x19;
                        Parameter.daliParameter.daliMC[address].COM_A = 13;
                        break;
                    case 14:         //S10
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1A;
                        Parameter.daliParameter.daliMC[address].COM_A = 14;
                        break;
                    case 15:         //S11
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1B;
                        Parameter.daliParameter.daliMC[address].COM_A = 15;
                        break;
                    case 16:         //S12
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1C;
                        Parameter.daliParameter.daliMC[address].COM_A = 16;
                        break;
                    case 17:         //S13
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1D;
                        Parameter.daliParameter.daliMC[address].COM_A = 17;
                        break;
                    case 18:         //S14
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1E;
                        Parameter.daliParameter.daliMC[address].COM_A = 18;
                        break;
                    case 19:         //S15 
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x1F;
                        Parameter.daliParameter.daliMC[address].COM_A = 19;
                        break;
                    // In cases 20 to 27 the codes do not follow case order: 20 sends 0x07, 21
                    // 0x08, 22 0x01, 23 0x02, 24 0x04, 25 0x03, 26 0x8F and 27 0x8E. B, C and D
                    // use the same table.
                    case 20:         //Step Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x07;
                        Parameter.daliParameter.daliMC[address].COM_A = 20;
                        break;
                    case 21:         //Step Down
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x08;
                        Parameter.daliParameter.daliMC[address].COM_A = 21;
                        break;
                    case 22:         //Recall Max
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x01;
                        Parameter.daliParameter.daliMC[address].COM_A = 22;
                        break;
                    case 23:         //Recall Min
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x02;
                        Parameter.daliParameter.daliMC[address].COM_A = 23;
                        break;
                    case 24:         //Off
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x04;
                        Parameter.daliParameter.daliMC[address].COM_A = 24;
                        break;
                    case 25:         //Go to last
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x03;
                        Parameter.daliParameter.daliMC[address].COM_A = 25;
                        break;
                    // 26 and 27 send 0x8F and 0x8E, the same two bytes SaveRotate writes for a
                    // rotary COM_B of 1.
                    case 26:         //Step Down And Off
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x8F;
                        Parameter.daliParameter.daliMC[address].COM_A = 26;
                        break;
                    case 27:         //On And Step Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x89;
                        Def_Command_2_2 = 0x8E;
                        Parameter.daliParameter.daliMC[address].COM_A = 27;
                        break;
                    
                }
                // The target frame goes first, then the code frame, both to the device address,
                // and no reply is requested. Example: group 2 (target 0x85) with COM_A 22 sends
                // 0x88/0x85 and then 0x89/0x01. If nothing else is set, SaveMC then adds only
                // 0x84/0x01, the sound frame and the enable frame.
                WriteToDali(Address_Byte, Def_Command_1_1, Def_Command_1_2, false, out response, out responseStatus);
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_2_2, false, out response, out responseStatus);

                // Sets bit 0 of the 0x84 mask.
                com_hex = "1";
            }
            else
            {
                // An unused A is stored as -1 and nothing is sent for it.
                Parameter.daliParameter.daliMC[address].COM_A = -1;
            }
            #endregion //Command A
            #region Command B
            // Command B shares the 0x88 target frame with A and uses 0x8A for its code.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_B != -1)
            {
                // As for A, there is no default case. A value outside 0 to 27 sends the
                // second-frame bytes left by the A block.
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_B)
                {
                    // B's table is A's, with 0x8A in place of 0x89 for the code frame.
                    case 0:         //Null
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x00;
                        Parameter.daliParameter.daliMC[address].COM_B = 0;
                        break;
                    // Dim Up stores DAP_B and computes a lowered target, but only the second
                    // frame, which carries the level, is sent below.
                    case 1:         //Dim Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = (byte)(Target_Byte - 1);
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_B;
                        Parameter.daliParameter.daliMC[address].DAP_B = Parameter.daliParameter_File.daliMC[address_file].DAP_B;
                        Parameter.daliParameter.daliMC[address].COM_B = 1;
                        break;
                    case 2:         //on yao
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x05;
                        Parameter.daliParameter.daliMC[address].COM_B = 2;
                        break;
                    case 3:         //off yao
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x06;
                        Parameter.daliParameter.daliMC[address].COM_B = 3;
                        break;
                    case 4:         //Cal
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x10;
                        Parameter.daliParameter.daliMC[address].COM_B = 4;
                        break;
                    case 5:         //S1
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x11;
                        Parameter.daliParameter.daliMC[address].COM_B = 5;
                        break;
                    case 6:         //S2
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x12;
                        Parameter.daliParameter.daliMC[address].COM_B = 6;
                        break;
                    case 7:         //S3
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x13;
                        Parameter.daliParameter.daliMC[address].COM_B = 7;
                        break;
                    case 8:         //S4
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x14;
                        Parameter.daliParameter.daliMC[address].COM_B = 8;
                        break;
                    case 9:         //S5
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x15;
                        Parameter.daliParameter.daliMC[address].COM_B = 9;
                        break;
                    case 10:         //S6
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x16;
                        Parameter.daliParameter.daliMC[address].COM_B = 10;
                        break;
                    case 11:         //S7
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x17;
                        Parameter.daliParameter.daliMC[address].COM_B = 11;
                        break;
                    case 12:         //S8
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x18;
                        Parameter.daliParameter.daliMC[address].COM_B = 12;
                        break;
                    case 13:         //S9
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x19;
                        Parameter.daliParameter.daliMC[address].COM_B = 13;
                        break;
                    case 14:         //S10
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1A;
                        Parameter.daliParameter.daliMC[address].COM_B = 14;
                        break;
                    case 15:         //S11
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1B;
                        Parameter.daliParameter.daliMC[address].COM_B = 15;
                        break;
                    case 16:         //S12
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1C;
                        Parameter.daliParameter.daliMC[address].COM_B = 16;
                        break;
                    case 17:         //S13
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1D;
                        Parameter.daliParameter.daliMC[address].COM_B = 17;
                        break;
                    case 18:         //S14
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1E;
                        Parameter.daliParameter.daliMC[address].COM_B = 18;
                        break;
                    case 19:         //S15
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x1F;
                        Parameter.daliParameter.daliMC[address].COM_B = 19;
                        break;
                    case 20:        //Step Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x07;
                        Parameter.daliParameter.daliMC[address].COM_B = 20;
                        break;
                    case 21:        //Step Down
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x08;
                        Parameter.daliParameter.daliMC[address].COM_B = 21;
                        break;
                    case 22:         //Recall Max
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x01;
                        Parameter.daliParameter.daliMC[address].COM_B = 22;
                        break;
                    case 23:         //Recall Min
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x02;
                        Parameter.daliParameter.daliMC[address].COM_B = 23;
                        break;
                    case 24:         //Off
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x04;
                        Parameter.daliParameter.daliMC[address].COM_B = 24;
                        break;
                    case 25:         //Go to last
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x03;
                        Parameter.daliParameter.daliMC[address].COM_B = 25;
                        break;
                    case 26:         //Step Down And Off
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x8F;
                        Parameter.daliParameter.daliMC[address].COM_B = 26;
                        break;
                    case 27:         //On And Step Up
                        Def_Command_1_1 = 0x88;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8A;
                        Def_Command_2_2 = 0x8E;
                        Parameter.daliParameter.daliMC[address].COM_B = 27;
                        break;
                    
                }
                // Only the 0x8A frame is sent. The target the device holds in the 0x88 frame is
                // the one the A block wrote, if A was set.
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_2_2, false, out response, out responseStatus);
                // Sets bit 1 of the 0x84 mask.
                com_hex_1 = "1";
            }
            else
            {
                // An unused B is stored as -1.
                Parameter.daliParameter.daliMC[address].COM_B = -1;
            }
            #endregion //Command B
            #region Command Ab Delay Time
            // DT_AB 0 to 7 maps to 0x01, 0x03, 0x06, 0x0C, 0x12, 0x18, 0x24 and 0x30, sent with
            // 0x96. Example: DT_AB 3 sends 0x0C (12).
            if (Parameter.daliParameter_File.daliMC[address_file].DT_AB != -1)
            {
                // Starts at 0, so a DT_AB outside 0 to 7 sends 0x00 and leaves the on-line DT_AB
                // unchanged.
                byte Delay_Time_AB = (byte)(0x00);
                switch (Parameter.daliParameter_File.daliMC[address_file].DT_AB)
                {
                    case 0:
                        Delay_Time_AB = (byte)(0x01);
                        Parameter.daliParameter.daliMC[address].DT_AB = 0;
                        break;
                    case 1:
                        Delay_Time_AB = (byte)(0x03);
                        Parameter.daliParameter.daliMC[address].DT_AB = 1;
                        break;
                    case 2:
                        Delay_Time_AB = (byte)(0x06);
                        Parameter.daliParameter.daliMC[address].DT_AB = 2;
                        break;
                    case 3:
                        Delay_Time_AB = (byte)(0x0c);
                        Parameter.daliParameter.daliMC[address].DT_AB = 3;
                        break;
                    case 4:
                        Delay_Time_AB = (byte)(0x12);
                        Parameter.daliParameter.daliMC[address].DT_AB = 4;
                        break;
                    case 5:
                        Delay_Time_AB = (byte)(0x18);
                        Parameter.daliParameter.daliMC[address].DT_AB = 5;
                        break;
                    case 6:
                        Delay_Time_AB = (byte)(0x24);
                        Parameter.daliParameter.daliMC[address].DT_AB = 6;
                        break;
                    case 7:
                        Delay_Time_AB = (byte)(0x30);
                        Parameter.daliParameter.daliMC[address].DT_AB = 7;
                        break;
                }
                WriteToDali(Address_Byte, 0x96, Delay_Time_AB, false, out response, out responseStatus);
                // Sets bit 5 of the mask. This block has no else branch, so a DT_AB of -1 keeps
                // the on-line DT_AB at its old value.
                com_hex_5 = "1";
            }
            #endregion //Command Ab Delay Time
            #region Command C
            // Command C pairs 0x8B (target) with 0x8C (code), mirroring the A block; both frames
            // are sent.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_C != -1)
            {
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_C)
                {
                    case 0:         //Null
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x00;
                        Parameter.daliParameter.daliMC[address].COM_C = 0;
                        break;
                    // Dim Up lowers the target by one and sends DAP_C as the level, which it also
                    // stores.
                    case 1:         //Dim Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = (byte)(Target_Byte - 1);
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_C;
                        Parameter.daliParameter.daliMC[address].DAP_C = Parameter.daliParameter_File.daliMC[address_file].DAP_C;
                        Parameter.daliParameter.daliMC[address].COM_C = 1;
                        break;
                    case 2:         //on yao
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x05;
                        Parameter.daliParameter.daliMC[address].COM_C = 2;
                        break;
                    case 3:         //off yao
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x06;
                        Parameter.daliParameter.daliMC[address].COM_C = 3;
                        break;
                    case 4:         //Cal
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x10;
                        Parameter.daliParameter.daliMC[address].COM_C = 4;
                        break;
                    case 5:         //S1
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x11;
                        Parameter.daliParameter.daliMC[address].COM_C = 5;
                        break;
                    case 6:         //S2
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x12;
                        Parameter.daliParameter.daliMC[address].COM_C = 6;
                        break;
                    case 7:         //S3
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x13;
                        Parameter.daliParameter.daliMC[address].COM_C = 7;
                        break;
                    case 8:         //S4
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x14;
                        Parameter.daliParameter.daliMC[address].COM_C = 8;
                        break;
                    case 9:         //S5
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x15;
                        Parameter.daliParameter.daliMC[address].COM_C = 9;
                        break;
                    case 10:         //S6
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x16;
                        Parameter.daliParameter.daliMC[address].COM_C = 10;
                        break;
                    case 11:         //S7
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x17;
                        Parameter.daliParameter.daliMC[address].COM_C = 11;
                        break;
                    case 12:         //S8
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x18;
                        Parameter.daliParameter.daliMC[address].COM_C = 12;
                        break;
                    case 13:         //S9
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x19;
                        Parameter.daliParameter.daliMC[address].COM_C = 13;
                        break;
                    case 14:         //S10
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1A;
                        Parameter.daliParameter.daliMC[address].COM_C = 14;
                        break;
                    case 15:         //S11
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1B;
                        Parameter.daliParameter.daliMC[address].COM_C = 15;
                        break;
                    case 16:         //S12
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1C;
                        Parameter.daliParameter.daliMC[address].COM_C = 16;
                        break;
                    case 17:         //S13
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1D;
                        Parameter.daliParameter.daliMC[address].COM_C = 17;
                        break;
                    case 18:         //S14
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1E;
                        Parameter.daliParameter.daliMC[address].COM_C = 18;
                        break;
                    case 19:         //S15
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x1F;
                        Parameter.daliParameter.daliMC[address].COM_C = 19;
                        break;
                    case 20:        //Step Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x07;
                        Parameter.daliParameter.daliMC[address].COM_C = 20;
                        break;
                    case 21:        //Step Down
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x08;
                        Parameter.daliParameter.daliMC[address].COM_C = 21;
                        break;
                    case 22:         //Recall Max
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x01;
                        Parameter.daliParameter.daliMC[address].COM_C = 22;
                        break;
                    case 23:         //Recall Min
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x02;
                        Parameter.daliParameter.daliMC[address].COM_C = 23;
                        break;
                    case 24:         //Off
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x04;
                        Parameter.daliParameter.daliMC[address].COM_C = 24;
                        break;
                    case 25:         //Go to last
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x03;
                        Parameter.daliParameter.daliMC[address].COM_C = 25;
                        break;
                    case 26:         //Step Down And Off
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x8F;
                        Parameter.daliParameter.daliMC[address].COM_C = 26;
                        break;
                    case 27:         //On And Step Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8C;
                        Def_Command_2_2 = 0x8E;
                        Parameter.daliParameter.daliMC[address].COM_C = 27;
                        break;
                    
                }
                // The target is sent first, then the code, as for A.
                WriteToDali(Address_Byte, Def_Command_1_1, Def_Command_1_2, false, out response, out responseStatus);
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_2_2, false, out response, out responseStatus);
                // Sets bit 2 of the 0x84 mask.
                com_hex_2 = "1";
            }
            else
            {
                Parameter.daliParameter.daliMC[address].COM_C = -1;
            }
            #endregion //Command C
            #region Command D
            // Command D shares the 0x8B target frame with C and uses 0x8D for its code, just as B
            // relates to A.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_D != -1)
            {
                // D's table is A's, with 0x8D as the code frame; a value outside 0 to 27 sends the
                // bytes left by earlier blocks.
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_D)
                {
                    case 0:         //Null
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x00;
                        Parameter.daliParameter.daliMC[address].COM_D = 0;
                        break;
                    // Dim Up stores DAP_D and sends it as the level; the lowered target is
                    // computed but not sent.
                    case 1:         //Dim Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = (byte)(Target_Byte - 1);
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_D;
                        Parameter.daliParameter.daliMC[address].DAP_D = Parameter.daliParameter_File.daliMC[address_file].DAP_D;
                        Parameter.daliParameter.daliMC[address].COM_D = 1;
                        break;
                    case 2:         //on yao
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x05;
                        Parameter.daliParameter.daliMC[address].COM_D = 2;
                        break;
                    case 3:         //off yao
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x06;
                        Parameter.daliParameter.daliMC[address].COM_D = 3;
                        break;
                    case 4:         //Cal
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x10;
                        Parameter.daliParameter.daliMC[address].COM_D = 4;
                        break;
                    case 5:         //S1
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x11;
                        Parameter.daliParameter.daliMC[address].COM_D = 5;
                        break;
                    case 6:         //S2
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x12;
                        Parameter.daliParameter.daliMC[address].COM_D = 6;
                        break;
                    case 7:         //S3
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x13;
                        Parameter.daliParameter.daliMC[address].COM_D = 7;
                        break;
                    case 8:         //S4
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x14;
                        Parameter.daliParameter.daliMC[address].COM_D = 8;
                        break;
                    case 9:         //S5
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x15;
                        Parameter.daliParameter.daliMC[address].COM_D = 9;
                        break;
                    case 10:         //S6
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x16;
                        Parameter.daliParameter.daliMC[address].COM_D = 10;
                        break;
                    case 11:         //S7
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x17;
                        Parameter.daliParameter.daliMC[address].COM_D = 11;
                        break;
                    case 12:         //S8
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x18;
                        Parameter.daliParameter.daliMC[address].COM_D = 12;
                        break;
                    case 13:         //S9
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x19;
                        Parameter.daliParameter.daliMC[address].COM_D = 13;
                        break;
                    case 14:         //S10
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1A;
                        Parameter.daliParameter.daliMC[address].COM_D = 14;
                        break;
                    case 15:         //S11
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1B;
                        Parameter.daliParameter.daliMC[address].COM_D = 15;
                        break;
                    case 16:         //S12
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1C;
                        Parameter.daliParameter.daliMC[address].COM_D = 16;
                        break;
                    case 17:         //S13
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1D;
                        Parameter.daliParameter.daliMC[address].COM_D = 17;
                        break;
                    case 18:         //S14
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1E;
                        Parameter.daliParameter.daliMC[address].COM_D = 18;
                        break;
                    case 19:         //S15
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x1F;
                        Parameter.daliParameter.daliMC[address].COM_D = 19;
                        break;
                    case 20:        //Step Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x07;
                        Parameter.daliParameter.daliMC[address].COM_D = 20;
                        break;
                    case 21:        //Step Down
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x08;
                        Parameter.daliParameter.daliMC[address].COM_D = 21;
                        break;
                    case 22:         //Recall Max
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x01;
                        Parameter.daliParameter.daliMC[address].COM_D = 22;
                        break;
                    case 23:         //Recall Min
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x02;
                        Parameter.daliParameter.daliMC[address].COM_D = 23;
                        break;
                    case 24:         //Off
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x04;
                        Parameter.daliParameter.daliMC[address].COM_D = 24;
                        break;
                    case 25:         //Go to last
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x03;
                        Parameter.daliParameter.daliMC[address].COM_D = 25;
                        break;
                    case 26:         //Step Down And Off
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x8F;
                        Parameter.daliParameter.daliMC[address].COM_D = 26;
                        break;
                    case 27:         //On And Step Up
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8D;
                        Def_Command_2_2 = 0x8E;
                        Parameter.daliParameter.daliMC[address].COM_D = 27;
                        break;
                    
                }
                // Only the 0x8D frame is sent. The 0x8B target is the one the C block sent, if C
                // was set.
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_2_2, false, out response, out responseStatus);
                // Sets bit 3 of the 0x84 mask.
                com_hex_3 = "1";
            }
            else
            {
                Parameter.daliParameter.daliMC[address].COM_D = -1;
            }
            #endregion //Command D
            #region Button Delay Time C/D
            // Which C/D delay table applies depends on whether the file record has command A or B
            // set. With A or B, DT_CD 0 to 5 maps to 10, 20, 40, 60, 80 and 100. Without them,
            // DT_CD 0 to 7 maps to 2, 5, 10, 20, 40, 60, 80 and 100. Example: DT_CD 2 sends 0x28
            // (40) in the first case and 0x0A (10) in the second.
            if (Parameter.daliParameter_File.daliMC[address_file].DT_CD != -1)
            {
                // Starts from Def_Command_1_2, the first-frame byte left by the last command block
                // that set it. A DT_CD outside the table therefore sends that byte and leaves the
                // on-line DT_CD unchanged.
                byte Delay_Time_CD = Def_Command_1_2;
                // The test reads the file record, so it matches the A/B settings copied above.
                if (Parameter.daliParameter_File.daliMC[address_file].COM_A != -1 ||
                    Parameter.daliParameter_File.daliMC[address_file].COM_B != -1)
                {
                    switch (Parameter.daliParameter_File.daliMC[address_file].DT_CD)
                    {
                        case 0:
                            Delay_Time_CD = 0x0A;
                            Parameter.daliParameter.daliMC[address].DT_CD = 0;
                            break;
                        case 1:
                            Delay_Time_CD = 0x14;
                            Parameter.daliParameter.daliMC[address].DT_CD = 1;
                            break;
                        case 2:
                            Delay_Time_CD = 0x28;
                            Parameter.daliParameter.daliMC[address].DT_CD = 2;
                            break;
                        case 3:
                            Delay_Time_CD = 0x3c;
                            Parameter.daliParameter.daliMC[address].DT_CD = 3;
                            break;
                        case 4:
                            Delay_Time_CD = 0x50;
                            Parameter.daliParameter.daliMC[address].DT_CD = 4;
                            break;
                        case 5:
                            Delay_Time_CD = 0x64;
                            Parameter.daliParameter.daliMC[address].DT_CD = 5;
                            break;
                    }
                }
                else
                {
                    switch (Parameter.daliParameter_File.daliMC[address_file].DT_CD)
                    {
                        case 0:
                            Delay_Time_CD = 0x02;
                            Parameter.daliParameter.daliMC[address].DT_CD = 0;
                            break;
                        case 1:
                            Delay_Time_CD = 0x05;
                            Parameter.daliParameter.daliMC[address].DT_CD = 1;
                            break;
                        case 2:
                            Delay_Time_CD = 0x0A;
                            Parameter.daliParameter.daliMC[address].DT_CD = 2;
                            break;
                        case 3:
                            Delay_Time_CD = 0x14;
                            Parameter.daliParameter.daliMC[address].DT_CD = 3;
                            break;
                        case 4:
                            Delay_Time_CD = 0x28;
                            Parameter.daliParameter.daliMC[address].DT_CD = 4;
                            break;
                        case 5:
                            Delay_Time_CD = 0x3c;
                            Parameter.daliParameter.daliMC[address].DT_CD = 5;
                            break;
                        case 6:
                            Delay_Time_CD = 0x50;
                            Parameter.daliParameter.daliMC[address].DT_CD = 6;
                            break;
                        case 7:
                            Delay_Time_CD = 0x64;
                            Parameter.daliParameter.daliMC[address].DT_CD = 7;
                            break;
                    }
                }
                // Sent with 0x85. Unlike the A/B delay, this delay sets no bit in the 0x84 mask.
                WriteToDali(Address_Byte, 0x85, Delay_Time_CD, false, out response, out responseStatus);
            }
            else
            {
                // An unused C/D delay is stored as -1.
                Parameter.daliParameter.daliMC[address].DT_CD = -1;
            }
            #endregion //Button Delay Time C/D
            #region Command E
            // Command E maps COM_E 0 to 15 to codes 0x40 to 0x4F. Example: COM_E 10 gives 0x4A.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_E != -1)
            {
                // There is no default. Outside 0 to 15, the Def_Command_* values from earlier
                // blocks are sent as they stand.
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_E)
                {
                    case 0:         //Null
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x40;
                        Parameter.daliParameter.daliMC[address].COM_E = 0;
                        break;
                    case 1:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x41;
                        Parameter.daliParameter.daliMC[address].COM_E = 1;
                        break;
                    case 2:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x42;
                        Parameter.daliParameter.daliMC[address].COM_E = 2;
                        break;
                    case 3:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x43;
                        Parameter.daliParameter.daliMC[address].COM_E = 3;
                        break;
                    case 4:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x44;
                        Parameter.daliParameter.daliMC[address].COM_E = 4;
                        break;
                    case 5:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x45;
                        Parameter.daliParameter.daliMC[address].COM_E = 5;
                        break;
                    case 6:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x46;
                        Parameter.daliParameter.daliMC[address].COM_E = 6;
                        break;
                    case 7:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x47;
                        Parameter.daliParameter.daliMC[address].COM_E = 7;
                        break;
                    case 8:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x48;
                        Parameter.daliParameter.daliMC[address].COM_E = 8;
                        break;
                    case 9:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x49;
                        Parameter.daliParameter.daliMC[address].COM_E = 9;
                        break;
                    case 10:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4A;
                        Parameter.daliParameter.daliMC[address].COM_E = 10;
                        break;
                    case 11:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4B;
                        Parameter.daliParameter.daliMC[address].COM_E = 11;
                        break;
                    case 12:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4C;
                        Parameter.daliParameter.daliMC[address].COM_E = 12;
                        break;
                    case 13:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4D;
                        Parameter.daliParameter.daliMC[address].COM_E = 13;
                        break;
                    case 14:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4E;
                        Parameter.daliParameter.daliMC[address].COM_E = 14;
                        break;
                    case 15:
                        Def_Command_1_1 = 0x8B;
                        Def_Command_1_2 = Target_Byte;
                        Def_Command_2_1 = 0x8E;
                        Def_Command_2_2 = 0x4F;
                        Parameter.daliParameter.daliMC[address].COM_E = 15;
                        break;

                }
                // Four frames in fixed order: 0x8E with the target, 0x8F with 0x21, 0x8E with the
                // target again, then 0x90 with the E code. Every E case sets Def_Command_2_1 to
                // 0x8E and Def_Command_1_2 to the target.
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_1_2, false, out response, out responseStatus);
                WriteToDali(Address_Byte, 0x8F, 0x21, false, out response, out responseStatus);
                WriteToDali(Address_Byte, Def_Command_2_1, Def_Command_1_2, false, out response, out responseStatus);
                WriteToDali(Address_Byte, 0x90, Def_Command_2_2, false, out response, out responseStatus);
                // Sets bit 4 of the 0x84 mask.
                com_hex_4 = "1";
            }
            else
            {
                Parameter.daliParameter.daliMC[address].COM_E = -1;
            }
            #endregion //Command E
            #region Button Delay Time E
            // DT_E 0 to 7 maps to 2 to 9, and case 8 is handled below, all sent with 0x86. As with
            // C/D, a value outside the table falls back to Def_Command_1_2 and leaves the on-line
            // DT_E alone. Example: DT_E 5 sends 0x07.
            if (Parameter.daliParameter_File.daliMC[address_file].DT_E != -1)
            {
                byte Delay_Time_CD = Def_Command_1_2;

                switch (Parameter.daliParameter_File.daliMC[address_file].DT_E)
                {
                    case 0:
                        Delay_Time_CD = 0x02;
                        Parameter.daliParameter.daliMC[address].DT_E = 0;
                        break;
                    case 1:
                        Delay_Time_CD = 0x03;
                        Parameter.daliParameter.daliMC[address].DT_E = 1;
                        break;
                    case 2:
                        Delay_Time_CD = 0x04;
                        Parameter.daliParameter.daliMC[address].DT_E = 2;
                        break;
                    case 3:
                        Delay_Time_CD = 0x05;
                        Parameter.daliParameter.daliMC[address].DT_E = 3;
                        break;
                    case 4:
                        Delay_Time_CD = 0x06;
                        Parameter.daliParameter.daliMC[address].DT_E = 4;
                        break;
                    case 5:
                        Delay_Time_CD = 0x07;
                        Parameter.daliParameter.daliMC[address].DT_E = 5;
                        break;
                    case 6:
                        Delay_Time_CD = 0x08;
                        Parameter.daliParameter.daliMC[address].DT_E = 6;
                        break;
                    case 7:
                        Delay_Time_CD = 0x09;
                        Parameter.daliParameter.daliMC[address].DT_E = 7;
                        break;
                    case 8:
                        // 16, as the readers decode it (Form_Read, Form_Search, Form_Load).
                        Delay_Time_CD = 0x10;
                        Parameter.daliParameter.daliMC[address].DT_E = 8;
                        break;
                }
                WriteToDali(Address_Byte, 0x86, Delay_Time_CD, false, out response, out responseStatus);
            }
            else
            {
                Parameter.daliParameter.daliMC[address].DT_E = -1;
            }
            #endregion  Button Delay Time E
            #region 84
            // The bits from high to low are two zeros, then the A/B delay, E, D, C, B and A.
            // Example: A, B and C set with no E or delay gives "00000111" = 7; all six set gives
            // "00111111" = 63.
            String com_hex_input = "00" + com_hex_5 + com_hex_4 + com_hex_3 + com_hex_2 + com_hex_1 + com_hex;
            // Convert.ToInt32 with base 2 parses the string. The result is at most 63, so the byte
            // cast never truncates. The mask is sent even when nothing was set, as 0.
            WriteToDali(Address_Byte, 0x84, (byte)Convert.ToInt32(com_hex_input, 2), false, out response, out responseStatus);
            #endregion  //84
            #region Sound
            // Sound on sends 1 with 0x97, and off sends 255.
            if (Parameter.daliParameter_File.daliMC[address_file].VOICE)
            {
                WriteToDali(Address_Byte, 0x97, 1, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                WriteToDali(Address_Byte, 0x97, 255, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }
            #endregion Sound
            #region Enable
            // Enable sends 1 or 0 with 0x9E. SaveRotate has no such step.
            if (Parameter.daliParameter_File.daliMC[address_file].ENABLE)
            {
                WriteToDali(Address_Byte, 0x9e, 1, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].ENABLE = true;
            }
            else
            {
                WriteToDali(Address_Byte, 0x9e, 0, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].ENABLE = false;
            }
            #endregion Enable
        }

        /// <summary>
        /// Counterpart of SaveMC for type 130 devices. After the name, target and sound steps it
        /// takes one of two layouts: A and B when COM_C is unused, or A, B, C and D when COM_C is
        /// set. Delays, command E and the enable flag are not written here. A record with both
        /// COM_A and COM_C unused gets only the name, target and sound.
        /// </summary>
        internal void SaveRotate(int address, int address_file)
        {
            // Sets the same 13 read flags as SaveMC, only for an assigned address.
            if (Parameter.daliParameter.daliMC[address].ADDRESS_ASSIGNED == true)
            {
                for (int i = 0; i < 13; i++)
                {
                    Parameter.MCparameterRead[address, i] = true;
                }
            }            
            byte Address_Byte = (byte)address;
            byte Target_Byte = 0;
            //name
            Parameter.daliParameter.daliMC[address].NAME = Parameter.daliParameter_File.daliMC[address_file].NAME;
            #region Read Target
            // Same target encoding as SaveMC: 255, TARGET2*2 | 129, or TARGET2*2 | 1; any other
            // TARGET1 leaves 0.
            if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 0)
            {
                Target_Byte = 255;
                Parameter.daliParameter.daliMC[address].TARGET1 = 0;
                Parameter.daliParameter.daliMC[address].TARGET2 = -1;
            }
            else if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 1)
            {
                Target_Byte = (byte)((Parameter.daliParameter_File.daliMC[address_file].TARGET2 * 2) | 129);
                Parameter.daliParameter.daliMC[address].TARGET1 = 1;
                Parameter.daliParameter.daliMC[address].TARGET2 = Parameter.daliParameter_File.daliMC[address_file].TARGET2;
            }
            else if (Parameter.daliParameter_File.daliMC[address_file].TARGET1 == 2)
            {
                Target_Byte = (byte)((Parameter.daliParameter_File.daliMC[address_file].TARGET2 * 2) | 1);
                Parameter.daliParameter.daliMC[address].TARGET1 = 2;
                Parameter.daliParameter.daliMC[address].TARGET2 = Parameter.daliParameter_File.daliMC[address_file].TARGET2;
            }
            #endregion Read Target
            byte response;
            byte responseStatus;
            //sound
            if (Parameter.daliParameter_File.daliMC[address_file].VOICE)
            {
                // Sound is written first here but last in SaveMC, with the same values of 1 and
                // 255.
                WriteToDali(Address_Byte, 0x97, 1, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].VOICE = true;
            }
            else
            {
                WriteToDali(Address_Byte, 0x97, 255, false, out response, out responseStatus);
                Parameter.daliParameter.daliMC[address].VOICE = false;
            }
            // The A-only layout uses the _A pair and the two-pair layout the _B pair; each pair is
            // set before it is read.
            byte temp_command_A;
            byte temp_par_A;
            byte temp_command_B;
            byte temp_par_B;

            // The single-pair layout runs when A is set and C is unused. COM_A 0 to 20 maps to the
            // byte for the 0x89 frame: 0 gives 0x00, 4 gives 0x10, 5 to 19 give the case number
            // plus 12, and 20 gives 0xFF. Example: COM_A 7 sends 0x13.
            if (Parameter.daliParameter_File.daliMC[address_file].COM_A != -1 &&
                Parameter.daliParameter_File.daliMC[address_file].COM_C == -1)
            {
                // These defaults mean an out-of-range COM_A still sends the target with 0x00,
                // while the default case stores -1.
                temp_command_A = 0x00;
                temp_par_A = Target_Byte;
                switch (Parameter.daliParameter_File.daliMC[address_file].COM_A)
                {
                    case 0:
                        temp_command_A = 0x00;
                        Parameter.daliParameter.daliMC[address].COM_A = 0;
                        break;
                    // Dim Up lowers the target by one and sends DAP_A as the second byte, as in
                    // SaveMC.
                    case 1:
                        temp_par_A = (byte)(Target_Byte - 1);
                        temp_command_A = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                        Parameter.daliParameter.daliMC[address].DAP_A = Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                        Parameter.daliParameter.daliMC[address].COM_A = 1;
                        break;
                    case 2:
                        temp_command_A = 0x05;
                        Parameter.daliParameter.daliMC[address].COM_A = 2;
                        break;
                    case 3:
                        temp_command_A = 0x06;
                        Parameter.daliParameter.daliMC[address].COM_A = 3;
                        break;
                    case 4:
                        temp_command_A = 0x10;
                        Parameter.daliParameter.daliMC[address].COM_A = 4;
                        break;
                    // S codes run 0x11 to 0x1F for cases 5 to 19, the same as in SaveMC.
                    case 5:
                        temp_command_A = 0x11;
                        Parameter.daliParameter.daliMC[address].COM_A = 5;
                        break;
                    case 6:
                        temp_command_A = 0x12;
                        Parameter.daliParameter.daliMC[address].COM_A = 6;
                        break;
                    case 7:
                        temp_command_A = 0x13;
                        Parameter.daliParameter.daliMC[address].COM_A = 7;
                        break;
                    case 8:
                        temp_command_A = 0x14;
                        Parameter.daliParameter.daliMC[address].COM_A = 8;
                        break;
                    case 9:
                        temp_command_A = 0x15;
                        Parameter.daliParameter.daliMC[address].COM_A = 9;
                        break;
                    case 10:
                        temp_command_A = 0x16;
                        Parameter.daliParameter.daliMC[address].COM_A = 10;
                        break;
                    case 11:
                        temp_command_A = 0x17;
                        Parameter.daliParameter.daliMC[address].COM_A = 11;
                        break;
                    case 12:
                        temp_command_A = 0x18;
                        Parameter.daliParameter.daliMC[address].COM_A = 12;
                        break;
                    case 13:
                        temp_command_A = 0x19;
                        Parameter.daliParameter.daliMC[address].COM_A = 13;
                        break;
                    case 14:
                        temp_command_A = 0x1A;
                        Parameter.daliParameter.daliMC[address].COM_A = 14;
                        break;
                    case 15:
                        temp_command_A = 0x1B;
                        Parameter.daliParameter.daliMC[address].COM_A = 15;
                        break;
                    case 16:
                        temp_command_A = 0x1C;
                        Parameter.daliParameter.daliMC[address].COM_A = 16;
                        break;
                    case 17:
                        temp_command_A = 0x1D;
                        Parameter.daliParameter.daliMC[address].COM_A = 17;
                        break;
                    case 18:
                        temp_command_A = 0x1E;
                        Parameter.daliParameter.daliMC[address].COM_A = 18;
                        break;
                    case 19:
                        temp_command_A = 0x1F;
                        Parameter.daliParameter.daliMC[address].COM_A = 19;
                        break;
                    // Case 20 sends 0xFF here, while in SaveMC case 20 sends 0x07. Cases 21 to 27
                    // fall to the default.
                    case 20:
                        temp_command_A = 0xFF;
                        Parameter.daliParameter.daliMC[address].COM_A = 20;
                        break;
                    default:
                        Parameter.daliParameter.daliMC[address].COM_A = -1;
                        break;

                }
                // The target goes with 0x88 and the code with 0x89, then 0x84 with 0x01, the
                // command SaveMC uses for its mask.
                WriteToDali(Address_Byte, 0x88, temp_par_A, false, out response, out responseStatus);
                WriteToDali(Address_Byte, 0x89, temp_command_A, false, out response, out responseStatus);
                WriteToDali(Address_Byte, 0x84, 0x01, false, out response, out responseStatus);

                // COM_B is a two-way choice here. 0 sends 0x02 and 0x01 with 0x9A and 0x9B, and 1
                // sends 0x8F and 0x8E; any other value sends nothing and stores -1.
                if (Parameter.daliParameter_File.daliMC[address_file].COM_B == 0)
                {
                    WriteToDali(Address_Byte, 0x9a, 0x02, false, out response, out responseStatus);
                    WriteToDali(Address_Byte, 0x9b, 0x01, false, out response, out responseStatus);
                    Parameter.daliParameter.daliMC[address].COM_B = 0;
                }
                else if (Parameter.daliParameter_File.daliMC[address_file].COM_B == 1)
                {
                    WriteToDali(Address_Byte, 0x9a, 0x8f, false, out response, out responseStatus);
                    WriteToDali(Address_Byte, 0x9b, 0x8e, false, out response, out responseStatus);
                    Parameter.daliParameter.daliMC[address].COM_B = 1;
                }
                else
                {
                    Parameter.daliParameter.daliMC[address].COM_B = -1;
                }
                // 0x99 with 0x00 is the last frame of this layout; the two-pair layout sends 0x03
                // instead.
                WriteToDali(Address_Byte, 0x99, 0x00, false, out response, out responseStatus);

            }
            else
            {
                // This branch is reached when COM_A is unused or COM_C is set, but it only acts
                // when COM_C is set. COM_A may then be -1, which takes the default case, sends
                // 0x00 and stores -1.
                if (Parameter.daliParameter_File.daliMC[address_file].COM_C != -1)
                {
                    // temp_par_B and temp_command_B serve both the A and the C frames, and neither
                    // is reset between the two switches.
                    temp_command_B = 0x00;
                    temp_par_B = Target_Byte;
                    // This switch reads COM_A; C is mapped by a second switch below with the same
                    // table.
                    switch (Parameter.daliParameter_File.daliMC[address_file].COM_A)
                    {
                        case 0:
                            temp_command_B = 0x00;
                            Parameter.daliParameter.daliMC[address].COM_A = 0;
                            break;
                        case 1:
                            temp_par_B = (byte)(Target_Byte - 1);
                            temp_command_B = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                            Parameter.daliParameter.daliMC[address].DAP_A = Parameter.daliParameter_File.daliMC[address_file].DAP_A;
                            Parameter.daliParameter.daliMC[address].COM_A = 1;
                            break;
                        case 2:
                            temp_command_B = 0x05;
                            Parameter.daliParameter.daliMC[address].COM_A = 2;
                            break;
                        case 3:
                            temp_command_B = 0x06;
                            Parameter.daliParameter.daliMC[address].COM_A = 3;
                            break;
                        case 4:
                            temp_command_B = 0x10;
                            Parameter.daliParameter.daliMC[address].COM_A = 4;
                            break;
                        case 5:
                            temp_command_B = 0x11;
                            Parameter.daliParameter.daliMC[address].COM_A = 5;
                            break;
                        case 6:
                            temp_command_B = 0x12;
                            Parameter.daliParameter.daliMC[address].COM_A = 6;
                            break;
                        case 7:
                            temp_command_B = 0x13;
                            Parameter.daliParameter.daliMC[address].COM_A = 7;
                            break;
                        case 8:
                            temp_command_B = 0x14;
                            Parameter.daliParameter.daliMC[address].COM_A = 8;
                            break;
                        case 9:
                            temp_command_B = 0x15;
                            Parameter.daliParameter.daliMC[address].COM_A = 9;
                            break;
                        case 10:
                            temp_command_B = 0x16;
                            Parameter.daliParameter.daliMC[address].COM_A = 10;
                            break;
                        case 11:
                            temp_command_B = 0x17;
                            Parameter.daliParameter.daliMC[address].COM_A = 11;
                            break;
                        case 12:
                            temp_command_B = 0x18;
                            Parameter.daliParameter.daliMC[address].COM_A = 12;
                            break;
                        case 13:
                            temp_command_B = 0x19;
                            Parameter.daliParameter.daliMC[address].COM_A = 13;
                            break;
                        case 14:
                            temp_command_B = 0x1A;
                            Parameter.daliParameter.daliMC[address].COM_A = 14;
                            break;
                        case 15:
                            temp_command_B = 0x1B;
                            Parameter.daliParameter.daliMC[address].COM_A = 15;
                            break;
                        case 16:
                            temp_command_B = 0x1C;
                            Parameter.daliParameter.daliMC[address].COM_A = 16;
                            break;
                        case 17:
                            temp_command_B = 0x1D;
                            Parameter.daliParameter.daliMC[address].COM_A = 17;
                            break;
                        case 18:
                            temp_command_B = 0x1E;
                            Parameter.daliParameter.daliMC[address].COM_A = 18;
                            break;
                        case 19:
                            temp_command_B = 0x1F;
                            Parameter.daliParameter.daliMC[address].COM_A = 19;
                            break;
                        case 20:
                            temp_command_B = 0xFF;
                            Parameter.daliParameter.daliMC[address].COM_A = 20;
                            break;
                        default:
                            Parameter.daliParameter.daliMC[address].COM_A = -1;
                            break;

                    }
                    // The A pair goes out with 0x88 and 0x89, as in the single-pair layout, but
                    // the 0x84 frame comes only after the C pair.
                    WriteToDali(Address_Byte, 0x88, temp_par_B, false, out response, out responseStatus);
                    WriteToDali(Address_Byte, 0x89, temp_command_B, false, out response, out responseStatus);

                    // COM_B is handled exactly as in the single-pair layout.
                    if (Parameter.daliParameter_File.daliMC[address_file].COM_B == 0)
                    {
                        WriteToDali(Address_Byte, 0x9a, 0x02, false, out response, out responseStatus);
                        WriteToDali(Address_Byte, 0x9b, 0x01, false, out response, out responseStatus);
                        Parameter.daliParameter.daliMC[address].COM_B = 0;
                    }
                    else if (Parameter.daliParameter_File.daliMC[address_file].COM_B == 1)
                    {
                        WriteToDali(Address_Byte, 0x9a, 0x8f, false, out response, out responseStatus);
                        WriteToDali(Address_Byte, 0x9b, 0x8e, false, out response, out responseStatus);
                        Parameter.daliParameter.daliMC[address].COM_B = 1;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_B = -1;
                    }

                    // temp_par_B keeps the A result unless COM_C is 1. So when A was Dim Up and C
                    // is not, the C frame goes with the lowered target. Example: A Dim Up on
                    // target 0x87 with C code 5 sends 0x86, then 0x11 with 0x8A.
                    switch (Parameter.daliParameter_File.daliMC[address_file].COM_C)
                    {
                        case 0:
                            temp_command_B = 0x00;
                            Parameter.daliParameter.daliMC[address].COM_C = 0;
                            break;
                        case 1:
                            temp_par_B = (byte)(Target_Byte - 1);
                            temp_command_B = (byte)Parameter.daliParameter_File.daliMC[address_file].DAP_C;
                            Parameter.daliParameter.daliMC[address].DAP_C = Parameter.daliParameter_File.daliMC[address_file].DAP_C;
                            Parameter.daliParameter.daliMC[address].COM_C = 1;
                            break;
                        case 2:
                            temp_command_B = 0x05;
                            Parameter.daliParameter.daliMC[address].COM_C = 2;
                            break;
                        case 3:
                            temp_command_B = 0x06;
                            Parameter.daliParameter.daliMC[address].COM_C = 3;
                            break;
                        case 4:
                            temp_command_B = 0x10;
                            Parameter.daliParameter.daliMC[address].COM_C = 4;
                            break;
                        case 5:
                            temp_command_B = 0x11;
                            Parameter.daliParameter.daliMC[address].COM_C = 5;
                            break;
                        case 6:
                            temp_command_B = 0x12;
                            Parameter.daliParameter.daliMC[address].COM_C = 6;
                            break;
                        case 7:
                            temp_command_B = 0x13;
                            Parameter.daliParameter.daliMC[address].COM_C = 7;
                            break;
                        case 8:
                            temp_command_B = 0x14;
                            Parameter.daliParameter.daliMC[address].COM_C = 8;
                            break;
                        case 9:
                            temp_command_B = 0x15;
                            Parameter.daliParameter.daliMC[address].COM_C = 9;
                            break;
                        case 10:
                            temp_command_B = 0x16;
                            Parameter.daliParameter.daliMC[address].COM_C = 10;
                            break;
                        case 11:
                            temp_command_B = 0x17;
                            Parameter.daliParameter.daliMC[address].COM_C = 11;
                            break;
                        case 12:
                            temp_command_B = 0x18;
                            Parameter.daliParameter.daliMC[address].COM_C = 12;
                            break;
                        case 13:
                            temp_command_B = 0x19;
                            Parameter.daliParameter.daliMC[address].COM_C = 13;
                            break;
                        case 14:
                            temp_command_B = 0x1A;
                            Parameter.daliParameter.daliMC[address].COM_C = 14;
                            break;
                        case 15:
                            temp_command_B = 0x1B;
                            Parameter.daliParameter.daliMC[address].COM_C = 15;
                            break;
                        case 16:
                            temp_command_B = 0x1C;
                            Parameter.daliParameter.daliMC[address].COM_C = 16;
                            break;
                        case 17:
                            temp_command_B = 0x1D;
                            Parameter.daliParameter.daliMC[address].COM_C = 17;
                            break;
                        case 18:
                            temp_command_B = 0x1E;
                            Parameter.daliParameter.daliMC[address].COM_C = 18;
                            break;
                        case 19:
                            temp_command_B = 0x1F;
                            Parameter.daliParameter.daliMC[address].COM_C = 19;
                            break;
                        case 20:
                            temp_command_B = 0xFF;
                            Parameter.daliParameter.daliMC[address].COM_C = 20;
                            break;
                        // The default does not assign temp_command_B, so the A code is sent again
                        // with 0x8A.
                        default:
                            Parameter.daliParameter.daliMC[address].COM_C = -1;
                            break;

                    }
                    // The C pair goes out with 0x88 and 0x8A, then 0x84 with 0x03.
                    WriteToDali(Address_Byte, 0x88, temp_par_B, false, out response, out responseStatus);
                    WriteToDali(Address_Byte, 0x8a, temp_command_B, false, out response, out responseStatus);

                    WriteToDali(Address_Byte, 0x84, 0x03, false, out response, out responseStatus);

                    // COM_D works like COM_B but on 0x9C and 0x9D, with -1 stored for any other
                    // value.
                    if (Parameter.daliParameter_File.daliMC[address_file].COM_D == 0)
                    {
                        WriteToDali(Address_Byte, 0x9c, 0x02, false, out response, out responseStatus);
                        WriteToDali(Address_Byte, 0x9d, 0x01, false, out response, out responseStatus);
                        Parameter.daliParameter.daliMC[address].COM_D = 0;
                    }
                    else if (Parameter.daliParameter_File.daliMC[address_file].COM_D == 1)
                    {
                        WriteToDali(Address_Byte, 0x9c, 0x8f, false, out response, out responseStatus);
                        WriteToDali(Address_Byte, 0x9d, 0x8e, false, out response, out responseStatus);
                        Parameter.daliParameter.daliMC[address].COM_D = 1;
                    }
                    else
                    {
                        Parameter.daliParameter.daliMC[address].COM_D = -1;
                    }

                    // 0x99 with 0x03 is the last frame of the two-pair layout.
                    WriteToDali(Address_Byte, 0x99, 0x03, false, out response, out responseStatus);
                }
            }
        }

        /// <summary>
        /// Two-button prompt through the shared static Form_MessageBox. The button captions are set
        /// on it before each Show, and the choice is read back from CYReturnButton; only
        /// DialogResult.Yes gives true.
        /// </summary>
        private bool ShowMessage(string button1, string button2, string Message, string title)
        {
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
        /// One-button notice that returns true in every case, so the return value carries no
        /// choice.
        /// </summary>
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);

            return true;
        }

        /// <summary>
        /// The radio handlers only toggle comboBoxEx1: it is enabled for mode 2 and disabled for
        /// modes 1 and 3. Each handler acts only when its own button becomes checked, so the event
        /// from the button being unchecked does nothing. The designer starts with radioButton1
        /// checked and comboBoxEx1 disabled, which matches.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                this.comboBoxEx1.Enabled = false;
            }
        }

        /// <summary>
        /// Mode 2 needs an on-line choice, so the list is enabled.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                this.comboBoxEx1.Enabled = true;
            }
        }

        /// <summary>
        /// Batch mode walks mc itself, so the list is disabled.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                this.comboBoxEx1.Enabled = false;
            }
        }

        /// <summary>
        /// Releases the designer container when disposing and it exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. An outer four-row table holds the list area (file list, arrow,
        /// on-line list, send log and start button), the mode row, the three-row detail grid and
        /// the quit row. It wires the Click, CheckedChanged, SelectedIndexChanged and Load
        /// handlers, checks radioButton1, disables comboBoxEx1, and sets English captions that Load
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaliSystem.Form_Open2));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel9, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 201);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 221F));
            this.tableLayoutPanel2.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonX1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelX3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.listBox1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelX2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(626, 75);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(189, 30);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "Control Device in project file\r\nADD/Type/Name";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX1.Location = new System.Drawing.Point(408, 39);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(215, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "Start Export";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Location = new System.Drawing.Point(198, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(24, 33);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "==>";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(408, 3);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(215, 30);
            this.listBox1.TabIndex = 13;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Location = new System.Drawing.Point(228, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(174, 30);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "Control Device on-line\r\nNO./ADD/Type";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.comboBoxEx2, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 39);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(189, 33);
            this.tableLayoutPanel6.TabIndex = 17;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 17;
            this.comboBoxEx2.Location = new System.Drawing.Point(3, 8);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(183, 23);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 16;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.comboBoxEx1, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(228, 39);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(174, 33);
            this.tableLayoutPanel7.TabIndex = 18;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Enabled = false;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 17;
            this.comboBoxEx1.Location = new System.Drawing.Point(3, 8);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(168, 23);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 17;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.Controls.Add(this.labelX11, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelX10, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelX4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelX8, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelX9, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelX7, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelX6, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelX5, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(4, 117);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(626, 49);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Location = new System.Drawing.Point(441, 3);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(182, 10);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "Sound";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX10.Location = new System.Drawing.Point(222, 3);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(213, 10);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "Type";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Location = new System.Drawing.Point(3, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(213, 10);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Target";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX8.Location = new System.Drawing.Point(441, 35);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(182, 11);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "Delay Time C/D";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Location = new System.Drawing.Point(222, 35);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(213, 11);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "Command D";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(3, 35);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(166, 11);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "Command C";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX6.Location = new System.Drawing.Point(222, 19);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(213, 10);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "Command B";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Location = new System.Drawing.Point(3, 19);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(213, 10);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "Command A";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 5;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.labelX12, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.radioButton1, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.radioButton2, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.radioButton3, 3, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(4, 86);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(626, 24);
            this.tableLayoutPanel8.TabIndex = 3;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX12.Location = new System.Drawing.Point(3, 3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(97, 18);
            this.labelX12.TabIndex = 7;
            this.labelX12.Text = "Export Mode";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton1.Location = new System.Drawing.Point(106, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(134, 18);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Physiaclly";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton2.Location = new System.Drawing.Point(246, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(134, 18);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Separately";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton3.Location = new System.Drawing.Point(386, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(134, 18);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "In batch";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Controls.Add(this.buttonX5, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(4, 173);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(626, 24);
            this.tableLayoutPanel9.TabIndex = 4;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX5.Location = new System.Drawing.Point(211, 3);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(202, 18);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 11;
            this.buttonX5.Text = "Quit";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // Form_Open2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 201);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Open2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Open2_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
