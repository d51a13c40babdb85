/*
 * Runs a timed search for one device and programs the address it is given. On load it localises
 * the prompt and sends commands 27 and 37 to the gateway, each twice; then a 50 ms timer polls
 * until a press is seen. Once seen, it assigns the address, checks it, and records the type and
 * name in Parameter.daliParameter. Every gateway frame sent through WriteToDali is logged in the
 * list box, and Finish is the single exit.
 */
using System;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Physical export of one controller: the user presses a button on the device, which is
    /// given the address of the project file's entry; that entry's settings are then written to
    /// it, as Form_Open2 writes them. Cancel ends the search.
    /// </summary>
    public class Form_Open3 : Form
    {
        /// <summary>
        /// The controller address in the project file, 1..64.
        /// </summary>
        public int address;
        /// <summary>
        /// Count of consecutive polls that answered RESPONSE_YES with value 1; any other reply
        /// resets it to 0.
        /// </summary>
        private int answers;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ListBox listBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Timer timer1;

        public Form_Open3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always sends 0xFF as the first byte. It logs the frame in hex, adding status and reply
        /// only when a response is expected, and selects the newest entry so the list follows it.
        /// </summary>
        private byte WriteToDali(byte daliCommand1, byte daliCommand2, bool responseExpected, out byte responseStatus)
        {
            byte response;
            ToDali.Write(0xFF, daliCommand1, daliCommand2, responseExpected, out response, out responseStatus);
            listBox1.Items.Add("Send:FF," + daliCommand1.ToString("X2") + "," + daliCommand2.ToString("X2") + (responseExpected ? "  Receive:" + responseStatus.ToString("X2") + "," + response.ToString("X2") : ""));
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            return response;
        }

        private void Form_Open3_Load(object sender, EventArgs e)
        {
            Text = Parameter.AppName;
            // Only Chinese changes the button text; otherwise it keeps "Cancel" from
            // InitializeComponent.
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "请触动要设为地址[" + address + "]的按键。";
                buttonX1.Text = "取消";
            }
            else
            {
                labelX1.Text = "Please press a button of the device for ADD[" + address + "].";
            }
            byte status;
            WriteToDali(27, 0, false, out status);
            WriteToDali(27, 0, false, out status);
            WriteToDali(37, 0, false, out status);
            WriteToDali(37, 0, false, out status);
            // Polling starts only after the four setup frames have gone out.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Polls the gateway until two answers in a row report a pressed button, then programs
        /// the address, checks it, and writes the file's settings to the device.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            byte status;
            byte response = WriteToDali(0, 5, true, out status);
            // At 50 ms a press must be seen on two ticks in a row. For example, replies 1, 0, 1, 1
            // give counts 1, 0, 1, 2, and only the fourth tick goes on.
            answers = status == DALI_Handle.RESPONSE_YES && response == 1 ? answers + 1 : 0;
            if (answers < 2)
            {
                return;
            }
            timer1.Enabled = false;
            // Above 64, query 0,161 must return 1 with RESPONSE_YES; otherwise a message is logged
            // and nothing is written.
            if (address > 64 && (WriteToDali(0, 161, true, out status) != 1 || status != DALI_Handle.RESPONSE_YES))
            {
                listBox1.Items.Add("The device does not support more than 64 addresses.");
                Finish();
                return;
            }
            WriteToDali(34, (byte)address, false, out status);
            WriteToDali(34, (byte)address, false, out status);
            // The same poll must now return the address itself. If it does not, nothing is
            // recorded and Finish runs as after success.
            if (WriteToDali(0, 5, true, out status) == address && status == DALI_Handle.RESPONSE_YES)
            {
                byte type;
                ToDali.Write((byte)address, 0, 6, true, out type, out status);
                // This is set even when the type query fails; DEVICE_TYPE then keeps its value
                // from the file.
                Parameter.daliParameter.daliMC[address].ADDRESS_ASSIGNED = true;
                if (status == DALI_Handle.RESPONSE_YES)
                {
                    Parameter.daliParameter.daliMC[address].DEVICE_TYPE = type;
                }
                // Two digits are concatenated as text: address 7 gives "Button[07]", or
                // "Rotate[07]" when DEVICE_TYPE is 130.
                Parameter.daliParameter.daliMC[address].NAME = (Parameter.daliParameter.daliMC[address].DEVICE_TYPE == 130 ? "Rotate[" : "Button[") + address / 10 + address % 10 + "]";
                // The form is created only to call the matching save method with address as both
                // arguments, and it is disposed right after.
                using (Form_Open2 writer = new Form_Open2())
                {
                    if (Parameter.daliParameter.daliMC[address].DEVICE_TYPE == 130)
                    {
                        writer.SaveRotate(address, address);
                    }
                    else
                    {
                        writer.SaveMC(address, address);
                    }
                }
            }
            Finish();
        }

        /// <summary>
        /// Serves success, failure and Cancel alike: it stops the timer, sends command 26 twice and
        /// closes.
        /// </summary>
        private void Finish()
        {
            byte status;
            timer1.Enabled = false;
            WriteToDali(26, 0, false, out status);
            WriteToDali(26, 0, false, out status);
            Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Finish();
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
            components = new System.ComponentModel.Container();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            listBox1 = new System.Windows.Forms.ListBox();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            timer1 = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            labelX1.BackgroundStyle.Class = "";
            labelX1.Location = new System.Drawing.Point(12, 8);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(356, 21);
            labelX1.TabIndex = 0;
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 12;
            listBox1.Location = new System.Drawing.Point(12, 34);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(356, 100);
            listBox1.TabIndex = 1;
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(150, 142);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(80, 23);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "Cancel";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            timer1.Interval = 50;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(380, 175);
            Controls.Add(buttonX1);
            Controls.Add(listBox1);
            Controls.Add(labelX1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Open3";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(Form_Open3_Load);
            ResumeLayout(false);
        }
    }
}
