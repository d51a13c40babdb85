/*
 * Dialog that turns typed numbers and ranges, separated by commas, into the set of gear addresses
 * to read. The caller reads AddressList after DialogResult.OK; Cancel leaves the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Picks the gear short addresses to read, written like "0-63" or "1,3,5-9" as in
    /// Form_AddGear. AddressList holds them ascending, each once; entries outside 0-63 and
    /// entries that are not numbers are left out.
    /// </summary>
    public class Form_Address3 : Form
    {
        /// <summary>
        /// Starts empty, so a cancelled dialog gives the caller no addresses.
        /// </summary>
        public List<int> AddressList = new List<int>();

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.DotNetBar.ButtonX buttonX_OK;
        private DevComponents.DotNetBar.ButtonX buttonX_Cancel;

        public Form_Address3()
        {
            InitializeComponent();
        }

        private void Form_Address3_Load(object sender, EventArgs e)
        {
            Text = Parameter.AppName;
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "地址范围：";
                buttonX_OK.Text = "确定";
                buttonX_Cancel.Text = "取消";
            }
        }

        private void buttonX_OK_Click(object sender, EventArgs e)
        {
            // The sorted set drops repeats and orders the result, so "5,3-6" gives 3, 4, 5 and 6.
            SortedSet<int> addresses = new SortedSet<int>();
            foreach (string entry in textBox1.Text.Split(','))
            {
                string[] bounds = entry.Split('-');
                int start, end;
                // An entry without a dash uses its number as both bounds. An entry with more than
                // one dash, or with a bound that is not an integer, is skipped. A leading minus
                // splits the entry and leaves an empty first bound, so negative numbers are
                // skipped too.
                if (bounds.Length <= 2 && int.TryParse(bounds[0], out start) && int.TryParse(bounds[bounds.Length - 1], out end))
                {
                    // Bounds are clamped to 0-63, so "60-70" adds 60 to 63; a reversed range such
                    // as "9-5" adds nothing.
                    for (int i = Math.Max(start, 0); i <= Math.Min(end, 63); i++)
                    {
                        addresses.Add(i);
                    }
                }
            }
            AddressList = new List<int>(addresses);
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
            textBox1 = new System.Windows.Forms.TextBox();
            buttonX_OK = new DevComponents.DotNetBar.ButtonX();
            buttonX_Cancel = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            labelX1.BackgroundStyle.Class = "";
            labelX1.Location = new System.Drawing.Point(12, 14);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(90, 21);
            labelX1.TabIndex = 0;
            labelX1.Text = "Addresses:";
            textBox1.Location = new System.Drawing.Point(110, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(160, 21);
            textBox1.TabIndex = 1;
            textBox1.Text = "0-63";
            buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX_OK.Location = new System.Drawing.Point(55, 50);
            buttonX_OK.Name = "buttonX_OK";
            buttonX_OK.Size = new System.Drawing.Size(77, 23);
            buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX_OK.TabIndex = 2;
            buttonX_OK.Text = "OK";
            buttonX_OK.Click += new System.EventHandler(buttonX_OK_Click);
            buttonX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX_Cancel.Location = new System.Drawing.Point(150, 50);
            buttonX_Cancel.Name = "buttonX_Cancel";
            buttonX_Cancel.Size = new System.Drawing.Size(77, 23);
            buttonX_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX_Cancel.TabIndex = 3;
            buttonX_Cancel.Text = "Cancel";
            buttonX_Cancel.Click += new System.EventHandler(buttonX_Cancel_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(290, 90);
            Controls.Add(buttonX_Cancel);
            Controls.Add(buttonX_OK);
            Controls.Add(textBox1);
            Controls.Add(labelX1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Address3";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += new System.EventHandler(Form_Address3_Load);
            ResumeLayout(false);
        }
    }
}
