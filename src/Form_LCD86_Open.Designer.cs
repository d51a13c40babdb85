namespace DaliSystem
{
    partial class Form_LCD86_Open
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cBox_File = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Test = new System.Windows.Forms.Button();
            this.cBox_Online = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Quit = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.radBtn_All = new System.Windows.Forms.RadioButton();
            this.radBtn_Scene = new System.Windows.Forms.RadioButton();
            this.radBtn_Device = new System.Windows.Forms.RadioButton();
            this.radBtn_System = new System.Windows.Forms.RadioButton();
            this.radBtn_Curtain = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.radBtn_Button = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 194F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.listBox1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cBox_File, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(854, 172);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "LCD86 in project file ADD/Type/Name";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "LCD86 on-line                             NO./ADD/Type";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(595, 43);
            this.listBox1.Name = "listBox1";
            this.tableLayoutPanel1.SetRowSpan(this.listBox1, 3);
            this.listBox1.Size = new System.Drawing.Size(256, 126);
            this.listBox1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "==>";
            // 
            // cBox_File
            // 
            this.cBox_File.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cBox_File.FormattingEnabled = true;
            this.cBox_File.Location = new System.Drawing.Point(3, 48);
            this.cBox_File.Name = "cBox_File";
            this.cBox_File.Size = new System.Drawing.Size(188, 20);
            this.cBox_File.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.31834F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.68166F));
            this.tableLayoutPanel2.Controls.Add(this.btn_Test, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cBox_Online, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(227, 43);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(362, 31);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // btn_Test
            // 
            this.btn_Test.Location = new System.Drawing.Point(264, 3);
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(70, 23);
            this.btn_Test.TabIndex = 8;
            this.btn_Test.Text = "Test";
            this.btn_Test.UseVisualStyleBackColor = true;
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // cBox_Online
            // 
            this.cBox_Online.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cBox_Online.FormattingEnabled = true;
            this.cBox_Online.Location = new System.Drawing.Point(34, 5);
            this.cBox_Online.Name = "cBox_Online";
            this.cBox_Online.Size = new System.Drawing.Size(192, 20);
            this.cBox_Online.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.btn_Quit, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_Start, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(196, 137);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 29);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // btn_Quit
            // 
            this.btn_Quit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_Quit.Location = new System.Drawing.Point(103, 3);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(75, 23);
            this.btn_Quit.TabIndex = 6;
            this.btn_Quit.Text = "Quit";
            this.btn_Quit.UseVisualStyleBackColor = true;
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Start.Location = new System.Drawing.Point(22, 3);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(75, 23);
            this.btn_Start.TabIndex = 7;
            this.btn_Start.Text = "Start Export";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel4, 3);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_All, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_Scene, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_Device, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_System, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_Curtain, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.radBtn_Button, 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 77);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(592, 54);
            this.tableLayoutPanel4.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 21);
            this.label4.Name = "label4";
            this.tableLayoutPanel4.SetRowSpan(this.label4, 2);
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Export Mode";
            // 
            // radBtn_All
            // 
            this.radBtn_All.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radBtn_All.AutoSize = true;
            this.radBtn_All.Checked = true;
            this.radBtn_All.Location = new System.Drawing.Point(83, 19);
            this.radBtn_All.Name = "radBtn_All";
            this.tableLayoutPanel4.SetRowSpan(this.radBtn_All, 2);
            this.radBtn_All.Size = new System.Drawing.Size(77, 16);
            this.radBtn_All.TabIndex = 1;
            this.radBtn_All.TabStop = true;
            this.radBtn_All.Text = "All Items";
            this.radBtn_All.UseVisualStyleBackColor = true;
            // 
            // radBtn_Scene
            // 
            this.radBtn_Scene.AutoSize = true;
            this.radBtn_Scene.Location = new System.Drawing.Point(173, 3);
            this.radBtn_Scene.Name = "radBtn_Scene";
            this.radBtn_Scene.Size = new System.Drawing.Size(83, 16);
            this.radBtn_Scene.TabIndex = 2;
            this.radBtn_Scene.Text = "Scene list";
            this.radBtn_Scene.UseVisualStyleBackColor = true;
            // 
            // radBtn_Device
            // 
            this.radBtn_Device.AutoSize = true;
            this.radBtn_Device.Location = new System.Drawing.Point(263, 3);
            this.radBtn_Device.Name = "radBtn_Device";
            this.radBtn_Device.Size = new System.Drawing.Size(89, 16);
            this.radBtn_Device.TabIndex = 3;
            this.radBtn_Device.Text = "Device list";
            this.radBtn_Device.UseVisualStyleBackColor = true;
            // 
            // radBtn_System
            // 
            this.radBtn_System.AutoSize = true;
            this.radBtn_System.Location = new System.Drawing.Point(463, 3);
            this.radBtn_System.Name = "radBtn_System";
            this.radBtn_System.Size = new System.Drawing.Size(125, 16);
            this.radBtn_System.TabIndex = 4;
            this.radBtn_System.Text = "System parameters";
            this.radBtn_System.UseVisualStyleBackColor = true;
            // 
            // radBtn_Curtain
            // 
            this.radBtn_Curtain.AutoSize = true;
            this.radBtn_Curtain.Location = new System.Drawing.Point(358, 3);
            this.radBtn_Curtain.Name = "radBtn_Curtain";
            this.radBtn_Curtain.Size = new System.Drawing.Size(95, 16);
            this.radBtn_Curtain.TabIndex = 5;
            this.radBtn_Curtain.TabStop = true;
            this.radBtn_Curtain.Text = "Curtain list";
            this.radBtn_Curtain.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(595, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(256, 23);
            this.progressBar1.TabIndex = 11;
            // 
            // radBtn_Button
            // 
            this.radBtn_Button.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.radBtn_Button, 2);
            this.radBtn_Button.Enabled = false;
            this.radBtn_Button.Location = new System.Drawing.Point(173, 30);
            this.radBtn_Button.Name = "radBtn_Button";
            this.radBtn_Button.Size = new System.Drawing.Size(125, 16);
            this.radBtn_Button.TabIndex = 6;
            this.radBtn_Button.TabStop = true;
            this.radBtn_Button.Text = "Button parameters";
            this.radBtn_Button.UseVisualStyleBackColor = true;
            // 
            // Form_LCD86_Open
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 172);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_LCD86_Open";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open";
            this.Load += new System.EventHandler(this.Form_LCD86_Open_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox cBox_Online;
        private System.Windows.Forms.ComboBox cBox_File;
        private System.Windows.Forms.Button btn_Quit;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btn_Test;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radBtn_All;
        private System.Windows.Forms.RadioButton radBtn_Scene;
        private System.Windows.Forms.RadioButton radBtn_Device;
        private System.Windows.Forms.RadioButton radBtn_System;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.RadioButton radBtn_Curtain;
        private System.Windows.Forms.RadioButton radBtn_Button;
    }
}
