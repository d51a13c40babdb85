/*
 * A borderless dialog that marks one or more gear addresses as assigned and gives each the
 * device-type byte picked from a drop-down. On load it sets the window icon, the title and
 * localized captions, and preselects index 6. Key presses in the address box are limited to
 * digits, commas, hyphens and backspace. The ADD handler parses that box and writes flags into the
 * shared static Parameter tables for every accepted address in 0..63, then closes.
 */
using System;
using System.Windows.Forms;

namespace DaliSystem
{
    public class Form_AddGear : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        /// <summary>
        /// The order in which these items are added to comboBoxEx2 fixes their indices, and Type()
        /// maps those indices to stored type bytes, so reordering them changes what gets stored.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open4;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open5;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open6;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open7;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open8;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open9;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open10;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open11;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open12;
        private DevComponents.Editors.ComboItem comboItem_ISensor_Open15;
        private TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.Editors.ComboItem comboItem1;
        public Form_AddGear()
        {
            InitializeComponent();
        }

        private void Form_AddGear_Load(object sender, EventArgs e)
        {
            System.Drawing.Icon ico = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + "\\files\\icotupian.ico");
            this.Icon = ico;
            this.Text = Parameter.AppName;
            // Any language value other than "Chinese" falls through to the English captions.
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "地址";
                labelX2.Text = "类型";
                buttonX1.Text = "添加";
                buttonX2.Text = "取消";
                comboItem_ISensor_Open4.Text = "荧光灯";
                comboItem_ISensor_Open5.Text = "自容式应急照明";
                comboItem_ISensor_Open6.Text = "放电灯";
                comboItem_ISensor_Open7.Text = "低压卤钨灯";
                comboItem_ISensor_Open8.Text = "白炽灯电源电压控制器";
                comboItem_ISensor_Open9.Text = "数字信号转变成直流电压";
                comboItem_ISensor_Open10.Text = "LED模块";
                comboItem_ISensor_Open11.Text = "开关功能";
                comboItem_ISensor_Open12.Text = "颜色控制";
                comboItem_ISensor_Open15.Text = "电动窗帘";
                // Both branches caption this item "Multi", replacing the designer text "DT8".
                comboItem1.Text = "Multi";
            }
            else
            {
                labelX1.Text = "Address";
                labelX2.Text = "Type";
                buttonX1.Text = "ADD";
                buttonX2.Text = "Cancel";
                comboItem_ISensor_Open4.Text = "Fluorescent lamp";
                comboItem_ISensor_Open5.Text = "Self-contained emergency lighting";
                comboItem_ISensor_Open6.Text = "Discharge lamp";
                comboItem_ISensor_Open7.Text = "Low voltage halogen lamp";
                comboItem_ISensor_Open8.Text = "Supply Voltage controller for incandescent lamp";
                comboItem_ISensor_Open9.Text = "Conversion from digital into DC volatge";
                comboItem_ISensor_Open10.Text = "LED module";
                comboItem_ISensor_Open11.Text = "Switching function";
                comboItem_ISensor_Open12.Text = "Colour control";
                comboItem_ISensor_Open15.Text = "Electric curtain";
                comboItem1.Text = "Multi";
            }
            // Index 6 is the seventh item ("LED module"), which Type() turns into type byte 6.
            comboBoxEx2.SelectedIndex = 6;
        }

        /// <summary>
        /// An empty box does nothing and leaves the dialog open. Otherwise each comma-separated
        /// token is either a single address or an inclusive "start-end" range, and the dialog
        /// closes after all tokens are handled, even if some were rejected.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                string[] buffer = textBox1.Text.ToString().Split(',');
                for (int i = 0; i < buffer.Length; i++)
                {
                    try
                    {
                        // A token such as "3-5", an empty token from ",," or an out-of-range
                        // integer makes Convert.ToInt32 throw, which sends it to the range parser
                        // in the catch block.
                        int index = Convert.ToInt32(buffer[i].ToString());
                        // Numbers outside 0..63 are silently skipped; for example "70" changes
                        // nothing.
                        if (index >= 0 && index <= 63)
                        {
                            Parameter.daliParameter.daliECG[index].ADDRESS_ASSIGNED = true;
                            Parameter.daliParameter.daliECG[index].DEVICE_TYPE = Type();
                            Parameter.GearparameterRead[index, 3] = true;
                            for (int j = 0; j < 16; j++)
                            {
                                // Every one of the 16 sceneRead and sceneCTRead entries is set for
                                // this address.
                                Parameter.sceneRead[index, j] = true;
                                Parameter.sceneCTRead[index, j] = true;
                            }
                            for (int j = 0; j < 16; j++)
                            {
                                Parameter.GearparameterRead[index, j] = true;
                            }
                        }
                    }
                    catch
                    {
                        if (buffer[i].ToString() != "")
                        {
                            // Only tokens with exactly two numeric parts count as ranges. For
                            // example, the default text "0-4" marks addresses 0 through 4, while
                            // "-1-3" splits into three parts and is ignored.
                            string[] buffer1 = buffer[i].ToString().Split('-');
                            int start, end;
                            if (buffer1.Length == 2 && int.TryParse(buffer1[0].ToString(), out start) && int.TryParse(buffer1[1].ToString(), out end))
                            {
                                // If start is greater than end, the loop does not run. Bounds are
                                // clipped per address, so "60-70" marks only 60..63.
                                for (int j = start; j <= end; j++)
                                {
                                    if (j >= 0 && j <= 63)
                                    {
                                        Parameter.daliParameter.daliECG[j].ADDRESS_ASSIGNED = true;
                                        Parameter.daliParameter.daliECG[j].DEVICE_TYPE = Type();
                                        Parameter.GearparameterRead[j, 3] = true;
                                        for (int m = 0; m < 16; m++)
                                        {
                                            Parameter.sceneRead[j, m] = true;
                                            Parameter.sceneCTRead[j, m] = true;
                                        }
                                        for (int m = 0; m < 16; m++)
                                        {
                                            Parameter.GearparameterRead[j, m] = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                Close();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character codes 8, 44 and 45 are backspace, comma and hyphen, which are needed
            // to edit text and to write lists and ranges.
            if (Convert.ToInt32(e.KeyChar) == 8 || Convert.ToInt32(e.KeyChar) == 44 || Convert.ToInt32(e.KeyChar) == 45)
            {
                e.Handled = false;
                return;
            }
            // The regex matches exactly one decimal digit, and every other character is blocked by
            // setting Handled.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^([0-9])$");
            System.Text.RegularExpressions.Match m = regex.Match(Convert.ToString(e.KeyChar));
            if (m.Success)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Indices 0..8 map to the same byte, index 9 maps to 20 and index 10 maps to 255. When
        /// nothing is selected (index -1), the initial value 6 is returned.
        /// </summary>
        private byte Type()
        {
            byte type = 6;
            switch (comboBoxEx2.SelectedIndex)
            {
                case 0: type = 0; break;
                case 1: type = 1; break;
                case 2: type = 2; break;
                case 3: type = 3; break;
                case 4: type = 4; break;
                case 5: type = 5; break;
                case 6: type = 6; break;
                case 7: type = 7; break;
                case 8: type = 8; break;
                case 9: type = 20; break;
                case 10: type = 255; break;
            }
            return type;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and the base class
        /// still runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        /// <summary>
        /// Builds a nested table layout with the address and type rows on top and the button row
        /// below. The captions and item texts set here are overwritten by the Load handler, and the
        /// textbox starts as "0-4".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AddGear));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem_ISensor_Open4 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open5 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open6 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open7 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open8 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open9 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open10 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open11 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open12 = new DevComponents.Editors.ComboItem();
            comboItem_ISensor_Open15 = new DevComponents.Editors.ComboItem();
            comboItem1 = new DevComponents.Editors.ComboItem();
            textBox1 = new System.Windows.Forms.TextBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70.75471F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.24528F));
            tableLayoutPanel1.Size = new System.Drawing.Size(342, 107);
            tableLayoutPanel1.TabIndex = 0;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.16767F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.83234F));
            tableLayoutPanel2.Controls.Add(labelX2, 0, 1);
            tableLayoutPanel2.Controls.Add(labelX1, 0, 0);
            tableLayoutPanel2.Controls.Add(comboBoxEx2, 1, 1);
            tableLayoutPanel2.Controls.Add(textBox1, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(334, 67);
            tableLayoutPanel2.TabIndex = 0;
            // labelX2
            labelX2.BackgroundStyle.Class = "";
            labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelX2.Location = new System.Drawing.Point(3, 36);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(48, 28);
            labelX2.TabIndex = 22;
            labelX2.Text = "Type";
            // labelX1
            labelX1.BackgroundStyle.Class = "";
            labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelX1.Location = new System.Drawing.Point(3, 3);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(48, 27);
            labelX1.TabIndex = 23;
            labelX1.Text = "Address";
            // comboBoxEx2
            comboBoxEx2.DisplayMember = "Text";
            comboBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx2.FormattingEnabled = true;
            comboBoxEx2.ItemHeight = 17;
            comboBoxEx2.Items.AddRange(new object[] {
            comboItem_ISensor_Open4,
            comboItem_ISensor_Open5,
            comboItem_ISensor_Open6,
            comboItem_ISensor_Open7,
            comboItem_ISensor_Open8,
            comboItem_ISensor_Open9,
            comboItem_ISensor_Open10,
            comboItem_ISensor_Open11,
            comboItem_ISensor_Open12,
            comboItem_ISensor_Open15,
            comboItem1});
            comboBoxEx2.Location = new System.Drawing.Point(57, 36);
            comboBoxEx2.Name = "comboBoxEx2";
            comboBoxEx2.Size = new System.Drawing.Size(274, 23);
            comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx2.TabIndex = 24;
            comboItem_ISensor_Open4.Text = "Fluorescent lamp";
            comboItem_ISensor_Open5.Text = "Self-contained emergency lighting";
            comboItem_ISensor_Open6.Text = "Discharge lamp";
            comboItem_ISensor_Open7.Text = "Low voltage halogen lamp";
            comboItem_ISensor_Open8.Text = "Supply Voltage controller for incandescent lamp\";";
            comboItem_ISensor_Open9.Text = "Conversion from digital into DC volatge";
            comboItem_ISensor_Open10.Text = "LED module";
            comboItem_ISensor_Open11.Text = "Switching function";
            comboItem_ISensor_Open12.Text = "Colour control";
            comboItem_ISensor_Open15.Text = "Electric curtain";
            comboItem1.Text = "DT8";
            // textBox1
            textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            textBox1.Location = new System.Drawing.Point(57, 3);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(274, 21);
            textBox1.TabIndex = 25;
            textBox1.Text = "0-4";
            textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox1_KeyPress);
            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.Controls.Add(buttonX2, 1, 0);
            tableLayoutPanel3.Controls.Add(buttonX1, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(4, 78);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(334, 25);
            tableLayoutPanel3.TabIndex = 1;
            // buttonX2
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonX2.Location = new System.Drawing.Point(170, 3);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(81, 19);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 2;
            buttonX2.Text = "Cancel";
            buttonX2.Click += new System.EventHandler(buttonX2_Click);
            // buttonX1
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonX1.Location = new System.Drawing.Point(83, 3);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(81, 19);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 1;
            buttonX1.Text = "ADD";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // Form_AddGear
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(342, 107);
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "Form_AddGear";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Load += new System.EventHandler(Form_AddGear_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
