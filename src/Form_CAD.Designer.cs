namespace DaliSystem
{
    partial class Form_CAD
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示灯具属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBox_Type = new System.Windows.Forms.CheckBox();
            this.checkBox_Address = new System.Windows.Forms.CheckBox();
            this.checkBox_Name = new System.Windows.Forms.CheckBox();
            this.checkBox_Level = new System.Windows.Forms.CheckBox();
            this.checkBox_ColourTemperature = new System.Windows.Forms.CheckBox();
            this.checkBox_Error = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_BackColor = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listView_buttonPanel = new System.Windows.Forms.ListView();
            this.imageList_buttonImage = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.listView_groupPanel = new System.Windows.Forms.ListView();
            this.imageList_groupImage = new System.Windows.Forms.ImageList(this.components);
            this.listView_groupDetail = new System.Windows.Forms.ListView();
            this.imageList_groupImageDetail = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip_buttonlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_list = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_CADLay = new DaliSystem.Form_CAD.MyPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip_buttonlist.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.项目ToolStripMenuItem,
            this.设置ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // 项目ToolStripMenuItem
            // 
            this.项目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem});
            this.项目ToolStripMenuItem.Name = "项目ToolStripMenuItem";
            this.项目ToolStripMenuItem.Text = "Project";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Text = "Open";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示灯具属性ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Text = "Set";
            // 
            // 显示灯具属性ToolStripMenuItem
            // 
            this.显示灯具属性ToolStripMenuItem.Name = "显示灯具属性ToolStripMenuItem";
            this.显示灯具属性ToolStripMenuItem.Text = "Display properties";
            this.显示灯具属性ToolStripMenuItem.Click += new System.EventHandler(this.显示灯具属性ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl1.Location = new System.Drawing.Point(760, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 575);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.checkBox_Type);
            this.tabPage1.Controls.Add(this.checkBox_Address);
            this.tabPage1.Controls.Add(this.checkBox_Name);
            this.tabPage1.Controls.Add(this.checkBox_Level);
            this.tabPage1.Controls.Add(this.checkBox_ColourTemperature);
            this.tabPage1.Controls.Add(this.checkBox_Error);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.panel_BackColor);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Graphic";
            // 
            // checkBox_Type
            // 
            this.checkBox_Type.Location = new System.Drawing.Point(10, 10);
            this.checkBox_Type.Name = "checkBox_Type";
            this.checkBox_Type.Size = new System.Drawing.Size(200, 22);
            this.checkBox_Type.TabIndex = 0;
            this.checkBox_Type.Text = "Type";
            this.checkBox_Type.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // checkBox_Address
            // 
            this.checkBox_Address.Checked = true;
            this.checkBox_Address.Location = new System.Drawing.Point(10, 35);
            this.checkBox_Address.Name = "checkBox_Address";
            this.checkBox_Address.Size = new System.Drawing.Size(200, 22);
            this.checkBox_Address.TabIndex = 1;
            this.checkBox_Address.Text = "Address";
            this.checkBox_Address.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // checkBox_Name
            // 
            this.checkBox_Name.Checked = true;
            this.checkBox_Name.Location = new System.Drawing.Point(10, 60);
            this.checkBox_Name.Name = "checkBox_Name";
            this.checkBox_Name.Size = new System.Drawing.Size(200, 22);
            this.checkBox_Name.TabIndex = 2;
            this.checkBox_Name.Text = "Name";
            this.checkBox_Name.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // checkBox_Level
            // 
            this.checkBox_Level.Location = new System.Drawing.Point(10, 85);
            this.checkBox_Level.Name = "checkBox_Level";
            this.checkBox_Level.Size = new System.Drawing.Size(200, 22);
            this.checkBox_Level.TabIndex = 3;
            this.checkBox_Level.Text = "Brightness";
            this.checkBox_Level.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // checkBox_ColourTemperature
            // 
            this.checkBox_ColourTemperature.Location = new System.Drawing.Point(10, 110);
            this.checkBox_ColourTemperature.Name = "checkBox_ColourTemperature";
            this.checkBox_ColourTemperature.Size = new System.Drawing.Size(200, 22);
            this.checkBox_ColourTemperature.TabIndex = 4;
            this.checkBox_ColourTemperature.Text = "Color temperature";
            this.checkBox_ColourTemperature.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // checkBox_Error
            // 
            this.checkBox_Error.Location = new System.Drawing.Point(10, 135);
            this.checkBox_Error.Name = "checkBox_Error";
            this.checkBox_Error.Size = new System.Drawing.Size(200, 22);
            this.checkBox_Error.TabIndex = 5;
            this.checkBox_Error.Text = "Error";
            this.checkBox_Error.CheckedChanged += new System.EventHandler(this.checkBox_Attributes_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "Background：";
            // 
            // panel_BackColor
            // 
            this.panel_BackColor.BackColor = System.Drawing.Color.White;
            this.panel_BackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_BackColor.Location = new System.Drawing.Point(115, 168);
            this.panel_BackColor.Name = "panel_BackColor";
            this.panel_BackColor.Size = new System.Drawing.Size(60, 22);
            this.panel_BackColor.TabIndex = 7;
            this.panel_BackColor.Click += new System.EventHandler(this.panel_BackColor_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listView_buttonPanel);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.listView_groupPanel);
            this.tabPage2.Controls.Add(this.listView_groupDetail);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Buttons";
            // 
            // listView_buttonPanel
            // 
            this.listView_buttonPanel.LargeImageList = this.imageList_buttonImage;
            this.listView_buttonPanel.Location = new System.Drawing.Point(5, 5);
            this.listView_buttonPanel.Name = "listView_buttonPanel";
            this.listView_buttonPanel.Size = new System.Drawing.Size(220, 120);
            this.listView_buttonPanel.TabIndex = 0;
            this.listView_buttonPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_buttonPanel_MouseClick);
            // 
            // imageList_buttonImage
            // 
            this.imageList_buttonImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_buttonImage.ImageSize = new System.Drawing.Size(40, 40);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(5, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "Combine";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(120, 130);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = "Split";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listView_groupPanel
            // 
            this.listView_groupPanel.LargeImageList = this.imageList_groupImage;
            this.listView_groupPanel.Location = new System.Drawing.Point(5, 160);
            this.listView_groupPanel.Name = "listView_groupPanel";
            this.listView_groupPanel.Size = new System.Drawing.Size(220, 120);
            this.listView_groupPanel.TabIndex = 3;
            this.listView_groupPanel.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_groupPanel_ItemDrag);
            this.listView_groupPanel.SelectedIndexChanged += new System.EventHandler(this.listView_groupPanel_SelectedIndexChanged);
            this.listView_groupPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_groupPanel_MouseClick);
            // 
            // imageList_groupImage
            // 
            this.imageList_groupImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_groupImage.ImageSize = new System.Drawing.Size(40, 40);
            // 
            // listView_groupDetail
            // 
            this.listView_groupDetail.LargeImageList = this.imageList_groupImageDetail;
            this.listView_groupDetail.Location = new System.Drawing.Point(5, 285);
            this.listView_groupDetail.MultiSelect = false;
            this.listView_groupDetail.Name = "listView_groupDetail";
            this.listView_groupDetail.Size = new System.Drawing.Size(220, 200);
            this.listView_groupDetail.TabIndex = 4;
            this.listView_groupDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_groupDetail_MouseClick);
            // 
            // imageList_groupImageDetail
            // 
            this.imageList_groupImageDetail.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_groupImageDetail.ImageSize = new System.Drawing.Size(160, 160);
            // 
            // contextMenuStrip_buttonlist
            // 
            this.contextMenuStrip_buttonlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_list});
            this.contextMenuStrip_buttonlist.Name = "contextMenuStrip_buttonlist";
            // 
            // toolStripMenuItem_list
            // 
            this.toolStripMenuItem_list.Name = "toolStripMenuItem_list";
            this.toolStripMenuItem_list.Text = "Edit buttons";
            this.toolStripMenuItem_list.Click += new System.EventHandler(this.toolStripMenuItem_list_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_CADLay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 575);
            this.panel2.TabIndex = 2;
            // 
            // panel_CADLay
            // 
            this.panel_CADLay.AllowDrop = true;
            this.panel_CADLay.BackColor = System.Drawing.Color.White;
            this.panel_CADLay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_CADLay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_CADLay.Location = new System.Drawing.Point(0, 0);
            this.panel_CADLay.Name = "panel_CADLay";
            this.panel_CADLay.Size = new System.Drawing.Size(760, 575);
            this.panel_CADLay.TabIndex = 0;
            this.panel_CADLay.SizeChanged += new System.EventHandler(this.panel_CADLay_SizeChanged);
            this.panel_CADLay.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_CADLay_Paint);
            this.panel_CADLay.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseWheel);
            this.panel_CADLay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseDown);
            this.panel_CADLay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseMove);
            this.panel_CADLay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            this.panel_CADLay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseUp);
            this.panel_CADLay.MouseEnter += new System.EventHandler(this.panel_CADLay_MouseEnter);
            this.panel_CADLay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseClick);
            this.panel_CADLay.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_CADLay_MouseDoubleClick);
            this.panel_CADLay.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_CADLay_DragDrop);
            this.panel_CADLay.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_CADLay_DragEnter);
            this.panel_CADLay.DragOver += new System.Windows.Forms.DragEventHandler(this.panel_CADLay_DragOver);
            // 
            // Form_CAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_CAD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_CAD_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip_buttonlist.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示灯具属性ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox checkBox_Type;
        private System.Windows.Forms.CheckBox checkBox_Address;
        private System.Windows.Forms.CheckBox checkBox_Name;
        private System.Windows.Forms.CheckBox checkBox_Level;
        private System.Windows.Forms.CheckBox checkBox_ColourTemperature;
        private System.Windows.Forms.CheckBox checkBox_Error;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_BackColor;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView listView_buttonPanel;
        private System.Windows.Forms.ImageList imageList_buttonImage;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListView listView_groupPanel;
        private System.Windows.Forms.ImageList imageList_groupImage;
        private System.Windows.Forms.ListView listView_groupDetail;
        private System.Windows.Forms.ImageList imageList_groupImageDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_buttonlist;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_list;
        private System.Windows.Forms.Panel panel2;
        private DaliSystem.Form_CAD.MyPanel panel_CADLay;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
