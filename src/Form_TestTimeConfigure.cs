/*
 * A dialog for choosing a test interval and a start date with a quarter-hour time of day. It turns
 * those choices into two integers: interval, the index in the interval list, and time, the number
 * of quarter hours from now. The constructor stores the incoming values, Load fills the lists in
 * the chosen language and preselects entries from them, and OK writes the selections back before
 * closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DaliSystem
{
	public class Form_TestTimeConfigure : System.Windows.Forms.Form
	{
		/// <summary>
		/// A value of 1 offers intervals in weeks up to 97, and any other value offers intervals in
		/// days up to 255.
		/// </summary>
		private byte testtype;

		public int interval = 7;

		public int time = 12;

		/// <summary>
		/// Must be set before the form loads; only "Chinese" switches the text, and any other value
		/// gives English.
		/// </summary>
		public string language = "";

		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.LabelX labelX9;

		private DevComponents.DotNetBar.LabelX labelX1;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_time;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_interval;

		private DevComponents.DotNetBar.LabelX labelX2;

		private System.Windows.Forms.MonthCalendar monthCalendar1;

		private DevComponents.DotNetBar.ButtonX buttonX_OK;

		private DevComponents.DotNetBar.ButtonX buttonX_Cancle;

		public Form_TestTimeConfigure(byte TestType, int Interval, int Time)
		{
			testtype = TestType;
			interval = Interval;
			time = Time;
			InitializeComponent();
		}

		public Form_TestTimeConfigure()
		{
			InitializeComponent();
		}

		private void Form_TestTimeConfigure_Load(object sender, System.EventArgs e)
		{
			Text = Parameter.AppName;
			if (language.Equals("Chinese"))
			{
				labelX1.Text = "时间:";
				labelX2.Text = "开始日期：";
				buttonX_OK.Text = "确定";
				buttonX_Cancle.Text = "取消";
			}
			else
			{
				labelX1.Text = "Time:";
				labelX2.Text = "Start Date：";
				buttonX_OK.Text = "OK";
				buttonX_Cancle.Text = "Cancle";
			}
			int num;
			if (testtype == 1)
			{
				if (language.Equals("Chinese"))
				{
					labelX9.Text = "测试间隔（周/次）:";
				}
				else
				{
					labelX9.Text = "Interval in weeks:";
				}
				comboBoxEx_interval.Items.Clear();
				comboBoxEx_interval.Items.Add("inactive");
				for (num = 1; num < 98; num++)
				{
					comboBoxEx_interval.Items.Add(num.ToString());
				}
				// The index equals interval because "inactive" sits at index 0, and a value out of
				// range leaves nothing selected.
				if (interval >= 0 && interval <= 97)
				{
					comboBoxEx_interval.SelectedIndex = interval;
				}
			}
			else
			{
				if (language.Equals("Chinese"))
				{
					labelX9.Text = "测试间隔（天/次）:";
				}
				else
				{
					labelX9.Text = "Interval in days:";
				}
				comboBoxEx_interval.Items.Clear();
				comboBoxEx_interval.Items.Add("inactive");
				for (num = 1; num < 256; num++)
				{
					comboBoxEx_interval.Items.Add(num.ToString());
				}
				if (interval >= 0 && interval <= 255)
				{
					comboBoxEx_interval.SelectedIndex = interval;
				}
			}
			comboBoxEx_time.Items.Clear();
			for (int i = 0; i < 24; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					// This builds 96 entries, so the index is hour*4 + minute/15; for example,
					// 09:30 is 9*4+2 = 38.
					comboBoxEx_time.Items.Add(i.ToString("D2") + ":" + (j * 15).ToString("D2"));
				}
			}
			DateTime dateTime = DateTime.Now;
			// A time of 8 puts the start 2 hours from now, which can fall on the next day.
			DateTime dateTime2 = dateTime.AddMinutes((double)(time * 15));
			monthCalendar1.TodayDate = dateTime2;
			monthCalendar1.SelectionStart = dateTime2;
			// Minute/15 rounds down, so 10:07 selects 10:00 (index 40).
			comboBoxEx_time.SelectedIndex = dateTime2.Hour * 4 + dateTime2.Minute / 15;
		}

		/// <summary>
		/// The interval is the selected item (0 "inactive"), and the time goes back to quarter
		/// hours from now until the chosen date and time of day, the reverse of Load.
		/// </summary>
		private void buttonX_OK_Click(object sender, System.EventArgs e)
		{
			// This is -1 if nothing is selected.
			interval = comboBoxEx_interval.SelectedIndex;
			DateTime start = monthCalendar1.SelectionStart.Date.AddMinutes((double)(comboBoxEx_time.SelectedIndex * 15));
			// Ceiling rounds part of a quarter up, so a start 40 minutes ahead gives 3, and a
			// start in the past gives zero or less.
			time = (int)Math.Ceiling((start - DateTime.Now).TotalMinutes / 15);
			DialogResult = DialogResult.OK;
		}

		private void buttonX_Cancle_Click(object sender, System.EventArgs e)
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
			labelX9 = new DevComponents.DotNetBar.LabelX();
			labelX1 = new DevComponents.DotNetBar.LabelX();
			comboBoxEx_time = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			comboBoxEx_interval = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			labelX2 = new DevComponents.DotNetBar.LabelX();
			monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			buttonX_OK = new DevComponents.DotNetBar.ButtonX();
			buttonX_Cancle = new DevComponents.DotNetBar.ButtonX();
			SuspendLayout();
			labelX9.BackgroundStyle.Class = "";
			labelX9.Location = new System.Drawing.Point(8, 8);
			labelX9.Name = "labelX9";
			labelX9.Size = new System.Drawing.Size(106, 21);
			labelX9.TabIndex = 33;
			labelX9.Text = "Interval in day:";
			labelX1.BackgroundStyle.Class = "";
			labelX1.Location = new System.Drawing.Point(8, 47);
			labelX1.Name = "labelX1";
			labelX1.Size = new System.Drawing.Size(106, 21);
			labelX1.TabIndex = 34;
			labelX1.Text = "Time:";
			comboBoxEx_time.DisplayMember = "Text";
			comboBoxEx_time.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			comboBoxEx_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxEx_time.FormattingEnabled = true;
			comboBoxEx_time.ItemHeight = 16;
			comboBoxEx_time.Location = new System.Drawing.Point(134, 47);
			comboBoxEx_time.Name = "comboBoxEx_time";
			comboBoxEx_time.Size = new System.Drawing.Size(137, 22);
			comboBoxEx_time.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			comboBoxEx_time.TabIndex = 36;
			comboBoxEx_interval.DisplayMember = "Text";
			comboBoxEx_interval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			comboBoxEx_interval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxEx_interval.FormattingEnabled = true;
			comboBoxEx_interval.ItemHeight = 16;
			comboBoxEx_interval.Location = new System.Drawing.Point(134, 8);
			comboBoxEx_interval.Name = "comboBoxEx_interval";
			comboBoxEx_interval.Size = new System.Drawing.Size(137, 22);
			comboBoxEx_interval.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			comboBoxEx_interval.TabIndex = 37;
			labelX2.BackgroundStyle.Class = "";
			labelX2.Location = new System.Drawing.Point(8, 83);
			labelX2.Name = "labelX2";
			labelX2.Size = new System.Drawing.Size(106, 21);
			labelX2.TabIndex = 38;
			labelX2.Text = "Start Date：";
			monthCalendar1.Location = new System.Drawing.Point(51, 116);
			monthCalendar1.Name = "monthCalendar1";
			monthCalendar1.TabIndex = 40;
			buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonX_OK.Location = new System.Drawing.Point(97, 324);
			buttonX_OK.Name = "buttonX_OK";
			buttonX_OK.Size = new System.Drawing.Size(77, 21);
			buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX_OK.TabIndex = 41;
			buttonX_OK.Text = "OK";
			buttonX_Cancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX_Cancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonX_Cancle.Location = new System.Drawing.Point(194, 324);
			buttonX_Cancle.Name = "buttonX_Cancle";
			buttonX_Cancle.Size = new System.Drawing.Size(77, 21);
			buttonX_Cancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX_Cancle.TabIndex = 42;
			buttonX_Cancle.Text = "Cancle";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(298, 368);
			base.Controls.Add(buttonX_Cancle);
			base.Controls.Add(buttonX_OK);
			base.Controls.Add(monthCalendar1);
			base.Controls.Add(labelX2);
			base.Controls.Add(comboBoxEx_interval);
			base.Controls.Add(comboBoxEx_time);
			base.Controls.Add(labelX1);
			base.Controls.Add(labelX9);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "Form_TestTimeConfigure";
			ShowIcon = false;
			ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.TopMost = true;
			base.Load += new System.EventHandler(Form_TestTimeConfigure_Load);
			buttonX_OK.Click += new System.EventHandler(buttonX_OK_Click);
			buttonX_Cancle.Click += new System.EventHandler(buttonX_Cancle_Click);
			base.AcceptButton = buttonX_OK;
			base.CancelButton = buttonX_Cancle;
			ResumeLayout(false);
		}
	}
}
