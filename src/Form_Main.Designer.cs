namespace DaliSystem
{
    partial class Form_Main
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

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addGearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.askAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.physicalSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.physicalRecogniseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readGearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readSceneValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readScenePercentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readMCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeGearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeMCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writePsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeLcd86ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeButton86ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeLcdButton86ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floorPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.durationTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Link = new System.Windows.Forms.FlowLayoutPanel();
            this.label_IP = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label_Port = new System.Windows.Forms.Label();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Disconnect = new System.Windows.Forms.Button();
            this.label_State = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Connected = new System.Windows.Forms.TabPage();
            this.dgvX_Connected = new System.Windows.Forms.DataGridView();
            this.tabPage_Group = new System.Windows.Forms.TabPage();
            this.dgvX_Group = new System.Windows.Forms.DataGridView();
            this.tabPage_Scene = new System.Windows.Forms.TabPage();
            this.dgvX_Scene = new System.Windows.Forms.DataGridView();
            this.tabPage_MC = new System.Windows.Forms.TabPage();
            this.dgvX_MC = new System.Windows.Forms.DataGridView();
            this.tabPage_Sensor = new System.Windows.Forms.TabPage();
            this.dgvX_Sensor = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            this.panel_Link.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Connected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Connected)).BeginInit();
            this.tabPage_Group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Group)).BeginInit();
            this.tabPage_Scene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Scene)).BeginInit();
            this.tabPage_MC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_MC)).BeginInit();
            this.tabPage_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Sensor)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.commissionToolStripMenuItem,
            this.readToolStripMenuItem,
            this.writeToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.settingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Text = "Open project...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Text = "Save project...";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export tables...";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // commissionToolStripMenuItem
            // 
            this.commissionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addGearToolStripMenuItem,
            this.randomAllToolStripMenuItem,
            this.randomNewToolStripMenuItem,
            this.askAddressToolStripMenuItem,
            this.physicalSequenceToolStripMenuItem,
            this.physicalRecogniseToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.commissionToolStripMenuItem.Name = "commissionToolStripMenuItem";
            this.commissionToolStripMenuItem.Text = "Commission";
            // 
            // addGearToolStripMenuItem
            // 
            this.addGearToolStripMenuItem.Name = "addGearToolStripMenuItem";
            this.addGearToolStripMenuItem.Text = "Add gear offline";
            this.addGearToolStripMenuItem.Click += new System.EventHandler(this.addGearToolStripMenuItem_Click);
            // 
            // randomAllToolStripMenuItem
            // 
            this.randomAllToolStripMenuItem.Name = "randomAllToolStripMenuItem";
            this.randomAllToolStripMenuItem.Text = "Random addressing (all gear)";
            this.randomAllToolStripMenuItem.Click += new System.EventHandler(this.randomAllToolStripMenuItem_Click);
            // 
            // randomNewToolStripMenuItem
            // 
            this.randomNewToolStripMenuItem.Name = "randomNewToolStripMenuItem";
            this.randomNewToolStripMenuItem.Text = "Random addressing (unaddressed gear)";
            this.randomNewToolStripMenuItem.Click += new System.EventHandler(this.randomNewToolStripMenuItem_Click);
            // 
            // askAddressToolStripMenuItem
            // 
            this.askAddressToolStripMenuItem.Name = "askAddressToolStripMenuItem";
            this.askAddressToolStripMenuItem.Text = "Ask for each address";
            this.askAddressToolStripMenuItem.CheckOnClick = true;
            // 
            // physicalSequenceToolStripMenuItem
            // 
            this.physicalSequenceToolStripMenuItem.Name = "physicalSequenceToolStripMenuItem";
            this.physicalSequenceToolStripMenuItem.Text = "Physical addressing (in sequence)";
            this.physicalSequenceToolStripMenuItem.Click += new System.EventHandler(this.physicalSequenceToolStripMenuItem_Click);
            // 
            // physicalRecogniseToolStripMenuItem
            // 
            this.physicalRecogniseToolStripMenuItem.Name = "physicalRecogniseToolStripMenuItem";
            this.physicalRecogniseToolStripMenuItem.Text = "Physical addressing (recognise)";
            this.physicalRecogniseToolStripMenuItem.Click += new System.EventHandler(this.physicalRecogniseToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Text = "Full load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readGearToolStripMenuItem,
            this.readGroupToolStripMenuItem,
            this.readSceneValueToolStripMenuItem,
            this.readScenePercentToolStripMenuItem,
            this.readMCToolStripMenuItem,
            this.readSensorToolStripMenuItem,
            this.searchToolStripMenuItem});
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            this.readToolStripMenuItem.Text = "Read";
            // 
            // readGearToolStripMenuItem
            // 
            this.readGearToolStripMenuItem.Name = "readGearToolStripMenuItem";
            this.readGearToolStripMenuItem.Text = "Gear";
            this.readGearToolStripMenuItem.Click += new System.EventHandler(this.readGearToolStripMenuItem_Click);
            // 
            // readGroupToolStripMenuItem
            // 
            this.readGroupToolStripMenuItem.Name = "readGroupToolStripMenuItem";
            this.readGroupToolStripMenuItem.Text = "Groups";
            this.readGroupToolStripMenuItem.Click += new System.EventHandler(this.readGroupToolStripMenuItem_Click);
            // 
            // readSceneValueToolStripMenuItem
            // 
            this.readSceneValueToolStripMenuItem.Name = "readSceneValueToolStripMenuItem";
            this.readSceneValueToolStripMenuItem.Text = "Scenes (values)";
            this.readSceneValueToolStripMenuItem.Click += new System.EventHandler(this.readSceneValueToolStripMenuItem_Click);
            // 
            // readScenePercentToolStripMenuItem
            // 
            this.readScenePercentToolStripMenuItem.Name = "readScenePercentToolStripMenuItem";
            this.readScenePercentToolStripMenuItem.Text = "Scenes (percent)";
            this.readScenePercentToolStripMenuItem.Click += new System.EventHandler(this.readScenePercentToolStripMenuItem_Click);
            // 
            // readMCToolStripMenuItem
            // 
            this.readMCToolStripMenuItem.Name = "readMCToolStripMenuItem";
            this.readMCToolStripMenuItem.Text = "Multi-controllers";
            this.readMCToolStripMenuItem.Click += new System.EventHandler(this.readMCToolStripMenuItem_Click);
            // 
            // readSensorToolStripMenuItem
            // 
            this.readSensorToolStripMenuItem.Name = "readSensorToolStripMenuItem";
            this.readSensorToolStripMenuItem.Text = "Sensors";
            this.readSensorToolStripMenuItem.Click += new System.EventHandler(this.readSensorToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Text = "Search a panel";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // writeToolStripMenuItem
            // 
            this.writeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.writeGearToolStripMenuItem,
            this.writeMCToolStripMenuItem,
            this.writeSensorToolStripMenuItem,
            this.writePsToolStripMenuItem,
            this.writeLcd86ToolStripMenuItem,
            this.writeButton86ToolStripMenuItem,
            this.writeLcdButton86ToolStripMenuItem});
            this.writeToolStripMenuItem.Name = "writeToolStripMenuItem";
            this.writeToolStripMenuItem.Text = "Write";
            // 
            // writeGearToolStripMenuItem
            // 
            this.writeGearToolStripMenuItem.Name = "writeGearToolStripMenuItem";
            this.writeGearToolStripMenuItem.Text = "Gear settings";
            this.writeGearToolStripMenuItem.Click += new System.EventHandler(this.writeGearToolStripMenuItem_Click);
            // 
            // writeMCToolStripMenuItem
            // 
            this.writeMCToolStripMenuItem.Name = "writeMCToolStripMenuItem";
            this.writeMCToolStripMenuItem.Text = "Multi-controller settings";
            this.writeMCToolStripMenuItem.Click += new System.EventHandler(this.writeMCToolStripMenuItem_Click);
            // 
            // writeSensorToolStripMenuItem
            // 
            this.writeSensorToolStripMenuItem.Name = "writeSensorToolStripMenuItem";
            this.writeSensorToolStripMenuItem.Text = "Sensor settings";
            this.writeSensorToolStripMenuItem.Click += new System.EventHandler(this.writeSensorToolStripMenuItem_Click);
            // 
            // writePsToolStripMenuItem
            // 
            this.writePsToolStripMenuItem.Name = "writePsToolStripMenuItem";
            this.writePsToolStripMenuItem.Text = "Push-button unit settings";
            this.writePsToolStripMenuItem.Click += new System.EventHandler(this.writePsToolStripMenuItem_Click);
            // 
            // writeLcd86ToolStripMenuItem
            // 
            this.writeLcd86ToolStripMenuItem.Name = "writeLcd86ToolStripMenuItem";
            this.writeLcd86ToolStripMenuItem.Text = "LCD86 panel settings";
            this.writeLcd86ToolStripMenuItem.Click += new System.EventHandler(this.writeLcd86ToolStripMenuItem_Click);
            // 
            // writeButton86ToolStripMenuItem
            // 
            this.writeButton86ToolStripMenuItem.Name = "writeButton86ToolStripMenuItem";
            this.writeButton86ToolStripMenuItem.Text = "86-button panel settings";
            this.writeButton86ToolStripMenuItem.Click += new System.EventHandler(this.writeButton86ToolStripMenuItem_Click);
            // 
            // writeLcdButton86ToolStripMenuItem
            // 
            this.writeLcdButton86ToolStripMenuItem.Name = "writeLcdButton86ToolStripMenuItem";
            this.writeLcdButton86ToolStripMenuItem.Text = "Combined panel settings";
            this.writeLcdButton86ToolStripMenuItem.Click += new System.EventHandler(this.writeLcdButton86ToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.floorPlanToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "View";
            // 
            // floorPlanToolStripMenuItem
            // 
            this.floorPlanToolStripMenuItem.Name = "floorPlanToolStripMenuItem";
            this.floorPlanToolStripMenuItem.Text = "Floor plan";
            this.floorPlanToolStripMenuItem.Click += new System.EventHandler(this.floorPlanToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionTestToolStripMenuItem,
            this.durationTestToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Text = "Settings";
            // 
            // functionTestToolStripMenuItem
            // 
            this.functionTestToolStripMenuItem.Name = "functionTestToolStripMenuItem";
            this.functionTestToolStripMenuItem.Text = "Function test time";
            this.functionTestToolStripMenuItem.Click += new System.EventHandler(this.functionTestToolStripMenuItem_Click);
            // 
            // durationTestToolStripMenuItem
            // 
            this.durationTestToolStripMenuItem.Name = "durationTestToolStripMenuItem";
            this.durationTestToolStripMenuItem.Text = "Duration test time";
            this.durationTestToolStripMenuItem.Click += new System.EventHandler(this.durationTestToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Text = "中文";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // panel_Link
            // 
            this.panel_Link.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_IP,
            this.textBox_IP,
            this.label_Port,
            this.textBox_Port,
            this.button_Connect,
            this.button_Disconnect,
            this.label_State});
            this.panel_Link.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Link.Location = new System.Drawing.Point(0, 25);
            this.panel_Link.Name = "panel_Link";
            this.panel_Link.Size = new System.Drawing.Size(1000, 30);
            this.panel_Link.TabIndex = 1;
            // 
            // label_IP
            // 
            this.label_IP.Name = "label_IP";
            this.label_IP.Text = "IP";
            this.label_IP.AutoSize = true;
            this.label_IP.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // 
            // textBox_IP
            // 
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(120, 21);
            // 
            // label_Port
            // 
            this.label_Port.Name = "label_Port";
            this.label_Port.Text = "Port";
            this.label_Port.AutoSize = true;
            this.label_Port.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // 
            // textBox_Port
            // 
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(60, 21);
            // 
            // button_Connect
            // 
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Text = "Connect";
            this.button_Connect.AutoSize = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // button_Disconnect
            // 
            this.button_Disconnect.Name = "button_Disconnect";
            this.button_Disconnect.Text = "Disconnect";
            this.button_Disconnect.AutoSize = true;
            this.button_Disconnect.Click += new System.EventHandler(this.button_Disconnect_Click);
            // 
            // label_State
            // 
            this.label_State.Name = "label_State";
            this.label_State.Text = "Virtual";
            this.label_State.AutoSize = true;
            this.label_State.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Connected);
            this.tabControl1.Controls.Add(this.tabPage_Group);
            this.tabControl1.Controls.Add(this.tabPage_Scene);
            this.tabControl1.Controls.Add(this.tabPage_MC);
            this.tabControl1.Controls.Add(this.tabPage_Sensor);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 550);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage_Connected
            // 
            this.tabPage_Connected.Controls.Add(this.dgvX_Connected);
            this.tabPage_Connected.Name = "tabPage_Connected";
            this.tabPage_Connected.TabIndex = 0;
            // 
            // dgvX_Connected
            // 
            this.dgvX_Connected.AllowUserToAddRows = false;
            this.dgvX_Connected.AllowUserToDeleteRows = false;
            this.dgvX_Connected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvX_Connected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX_Connected.Name = "dgvX_Connected";
            this.dgvX_Connected.RowHeadersVisible = false;
            this.dgvX_Connected.TabIndex = 0;
            // 
            // tabPage_Group
            // 
            this.tabPage_Group.Controls.Add(this.dgvX_Group);
            this.tabPage_Group.Name = "tabPage_Group";
            this.tabPage_Group.TabIndex = 1;
            // 
            // dgvX_Group
            // 
            this.dgvX_Group.AllowUserToAddRows = false;
            this.dgvX_Group.AllowUserToDeleteRows = false;
            this.dgvX_Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvX_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX_Group.Name = "dgvX_Group";
            this.dgvX_Group.RowHeadersVisible = false;
            this.dgvX_Group.TabIndex = 0;
            // 
            // tabPage_Scene
            // 
            this.tabPage_Scene.Controls.Add(this.dgvX_Scene);
            this.tabPage_Scene.Name = "tabPage_Scene";
            this.tabPage_Scene.TabIndex = 2;
            // 
            // dgvX_Scene
            // 
            this.dgvX_Scene.AllowUserToAddRows = false;
            this.dgvX_Scene.AllowUserToDeleteRows = false;
            this.dgvX_Scene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvX_Scene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX_Scene.Name = "dgvX_Scene";
            this.dgvX_Scene.RowHeadersVisible = false;
            this.dgvX_Scene.TabIndex = 0;
            // 
            // tabPage_MC
            // 
            this.tabPage_MC.Controls.Add(this.dgvX_MC);
            this.tabPage_MC.Name = "tabPage_MC";
            this.tabPage_MC.TabIndex = 3;
            // 
            // dgvX_MC
            // 
            this.dgvX_MC.AllowUserToAddRows = false;
            this.dgvX_MC.AllowUserToDeleteRows = false;
            this.dgvX_MC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvX_MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX_MC.Name = "dgvX_MC";
            this.dgvX_MC.RowHeadersVisible = false;
            this.dgvX_MC.TabIndex = 0;
            // 
            // tabPage_Sensor
            // 
            this.tabPage_Sensor.Controls.Add(this.dgvX_Sensor);
            this.tabPage_Sensor.Name = "tabPage_Sensor";
            this.tabPage_Sensor.TabIndex = 4;
            // 
            // dgvX_Sensor
            // 
            this.dgvX_Sensor.AllowUserToAddRows = false;
            this.dgvX_Sensor.AllowUserToDeleteRows = false;
            this.dgvX_Sensor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvX_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX_Sensor.Name = "dgvX_Sensor";
            this.dgvX_Sensor.RowHeadersVisible = false;
            this.dgvX_Sensor.TabIndex = 0;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel_Link);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_Link.ResumeLayout(false);
            this.panel_Link.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Connected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Connected)).EndInit();
            this.tabPage_Group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Group)).EndInit();
            this.tabPage_Scene.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Scene)).EndInit();
            this.tabPage_MC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_MC)).EndInit();
            this.tabPage_Sensor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX_Sensor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commissionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addGearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem askAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem physicalSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem physicalRecogniseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readGearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readSceneValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readScenePercentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readMCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeGearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeMCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writePsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeLcd86ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeButton86ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeLcdButton86ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem floorPlanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem durationTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel panel_Link;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_Disconnect;
        private System.Windows.Forms.Label label_State;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Connected;
        public System.Windows.Forms.DataGridView dgvX_Connected;
        private System.Windows.Forms.TabPage tabPage_Group;
        public System.Windows.Forms.DataGridView dgvX_Group;
        private System.Windows.Forms.TabPage tabPage_Scene;
        public System.Windows.Forms.DataGridView dgvX_Scene;
        private System.Windows.Forms.TabPage tabPage_MC;
        public System.Windows.Forms.DataGridView dgvX_MC;
        private System.Windows.Forms.TabPage tabPage_Sensor;
        public System.Windows.Forms.DataGridView dgvX_Sensor;
    }
}
