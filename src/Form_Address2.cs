/*
 * Dialog that lets the user keep or replace the short address proposed for one gear. The caller
 * sets address before showing it. Load lists that address and every slot not marked
 * ADDRESS_ASSIGNED in the shared Parameter.daliParameter. When the choice differs, OK sends it to
 * the bus, and address then holds the final value for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Manual random addressing: shows the short address proposed for the gear just found and
    /// lets the user pick another free one. The gear already holds the proposed address, so a
    /// changed address is programmed into it here before the search verifies it.
    /// </summary>
    public class Form_Address2 : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown and read back after OK; on Cancel it keeps
        /// the proposed value.
        /// </summary>
        public byte address;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_address;
        private DevComponents.DotNetBar.ButtonX buttonX_OK;
        private DevComponents.DotNetBar.ButtonX buttonX_Cancel;

        public Form_Address2()
        {
            InitializeComponent();
        }

        private void Form_Address2_Load(object sender, EventArgs e)
        {
            Text = Parameter.AppName;
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "短地址：";
                buttonX_OK.Text = "确定";
                buttonX_Cancel.Text = "取消";
            }
            // The proposed address and every address not yet given out can be chosen.
            for (int i = 0; i < 64; i++)
            {
                if (i == address || !Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    comboBoxEx_address.Items.Add(i.ToString());
                }
            }
            // The loop added the proposed address as text, so selecting by the same string makes
            // it the default entry.
            comboBoxEx_address.SelectedItem = address.ToString();
        }

        private void buttonX_OK_Click(object sender, EventArgs e)
        {
            // The list holds only numbers 0-63, so the parse yields a byte.
            byte chosen = byte.Parse(comboBoxEx_address.SelectedItem.ToString());
            if (chosen != address)
            {
                byte response, status;
                // The byte carries the new address shifted left one bit with the low bit set; for
                // example, 5 gives 0x0B. The same frame is sent twice, and address changes only
                // after both writes.
                ToDali.Write(0xB7, (byte)((chosen << 1) | 0x01), false, out response, out status);
                ToDali.Write(0xB7, (byte)((chosen << 1) | 0x01), false, out response, out status);
                address = chosen;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonX_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelX1 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx_address = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            buttonX_OK = new DevComponents.DotNetBar.ButtonX();
            buttonX_Cancel = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            labelX1.BackgroundStyle.Class = "";
            labelX1.Location = new System.Drawing.Point(12, 14);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(90, 21);
            labelX1.TabIndex = 0;
            labelX1.Text = "Short address:";
            comboBoxEx_address.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx_address.ItemHeight = 16;
            comboBoxEx_address.Location = new System.Drawing.Point(110, 12);
            comboBoxEx_address.Name = "comboBoxEx_address";
            comboBoxEx_address.Size = new System.Drawing.Size(100, 22);
            comboBoxEx_address.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx_address.TabIndex = 1;
            buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX_OK.Location = new System.Drawing.Point(30, 50);
            buttonX_OK.Name = "buttonX_OK";
            buttonX_OK.Size = new System.Drawing.Size(77, 23);
            buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX_OK.TabIndex = 2;
            buttonX_OK.Text = "OK";
            buttonX_OK.Click += new System.EventHandler(buttonX_OK_Click);
            buttonX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX_Cancel.Location = new System.Drawing.Point(125, 50);
            buttonX_Cancel.Name = "buttonX_Cancel";
            buttonX_Cancel.Size = new System.Drawing.Size(77, 23);
            buttonX_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX_Cancel.TabIndex = 3;
            buttonX_Cancel.Text = "Cancel";
            buttonX_Cancel.Click += new System.EventHandler(buttonX_Cancel_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(230, 90);
            Controls.Add(buttonX_Cancel);
            Controls.Add(buttonX_OK);
            Controls.Add(comboBoxEx_address);
            Controls.Add(labelX1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Address2";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += new System.EventHandler(Form_Address2_Load);
            ResumeLayout(false);
        }
    }
}
