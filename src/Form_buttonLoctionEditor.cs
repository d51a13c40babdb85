/*
 * Shows one bitmap per button in a panel four cells wide and high. The user drags each box with
 * the left mouse button and renames the last one pressed. Each box's Tag holds its index, tying it
 * to buttonName and buttonLoc; drags go through MoveButton, which snaps and stores the position.
 * The caller reads both public arrays after OK or Cancel closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Moves and renames the buttons inside one button group. The buttons keep their order:
    /// buttonName[j] and buttonLoc[j] belong to the j-th button given. Positions snap to the
    /// button grid and stay inside the group's 4 x 4 area.
    /// </summary>
    public class Form_buttonLoctionEditor : Form
    {
        public string[] buttonName;
        public Point[] buttonLoc;

        private Size buttonSize;
        private PictureBox[] buttons;
        /// <summary>
        /// Stays -1 until a box is pressed, so typing before that changes no name.
        /// </summary>
        private int selected = -1;
        /// <summary>
        /// Mouse offset inside the box at press time, so the box keeps the same spot under the
        /// cursor while dragged.
        /// </summary>
        private Point grip;

        private System.ComponentModel.IContainer components;
        private Panel panel_Group;
        private Label label1;
        private TextBox textBox_Name;
        private Button button_OK;
        private Button button_Cancel;

        public Form_buttonLoctionEditor(string[] sname, Point[] pt, Bitmap[] bmp, Size buttonSize)
        {
            this.buttonSize = buttonSize;
            // These are copies, so the caller's arrays change only if it takes these back.
            buttonName = (string[])sname.Clone();
            buttonLoc = (Point[])pt.Clone();
            InitializeComponent();
            // Four cells each way: the area MoveButton clamps to.
            panel_Group.Size = new Size(buttonSize.Width * 4, buttonSize.Height * 4);
            buttons = new PictureBox[bmp.Length];
            for (int j = 0; j < bmp.Length; j++)
            {
                // Placed at pt[j] unsnapped until first moved; sname and pt must be at least as
                // long as bmp.
                buttons[j] = new PictureBox { Image = bmp[j], Size = buttonSize, Location = pt[j], Tag = j };
                buttons[j].MouseDown += button_MouseDown;
                buttons[j].MouseMove += button_MouseMove;
                buttons[j].MouseUp += button_MouseUp;
                panel_Group.Controls.Add(buttons[j]);
            }
            if (Parameter.language.Equals("Chinese"))
            {
                label1.Text = "名称：";
                button_OK.Text = "确定";
                button_Cancel.Text = "取消";
            }
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            selected = (int)((PictureBox)sender).Tag;
            grip = e.Location;
            // selected is set first, so the TextChanged this raises writes the name back to the
            // same entry.
            textBox_Name.Text = buttonName[selected];
        }

        // The frame marks the selected button once it is let go: a new BorderStyle gives the
        // box a new handle, which under Mono ends the drag.
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (PictureBox box in buttons)
            {
                box.BorderStyle = box == sender ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            PictureBox box = (PictureBox)sender;
            // Box position plus mouse offset minus grip gives the new top-left, which MoveButton
            // then snaps.
            MoveButton((int)box.Tag, new Point(box.Left + e.X - grip.X, box.Top + e.Y - grip.Y));
        }

        /// <summary>
        /// Puts button j on the grid cell nearest to the point, inside the group.
        /// </summary>
        public void MoveButton(int j, Point point)
        {
            // Rounds to the nearest cell and clamps to 0..3. With width 40, X 70 gives 1.75, so
            // column 2 and x 80; X -30 gives column 0 and X 150 column 3. Math.Round rounds halves
            // to even: X 60 (1.5) gives 2, and X 100 (2.5) also gives 2.
            int column = Math.Max(0, Math.Min(3, (int)Math.Round((double)point.X / buttonSize.Width)));
            int row = Math.Max(0, Math.Min(3, (int)Math.Round((double)point.Y / buttonSize.Height)));
            buttons[j].Location = new Point(column * buttonSize.Width, row * buttonSize.Height);
            buttonLoc[j] = buttons[j].Location;
        }

        private void textBox_Name_TextChanged(object sender, EventArgs e)
        {
            if (selected >= 0)
            {
                buttonName[selected] = textBox_Name.Text;
            }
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
            panel_Group = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            textBox_Name = new System.Windows.Forms.TextBox();
            button_OK = new System.Windows.Forms.Button();
            button_Cancel = new System.Windows.Forms.Button();
            SuspendLayout();
            panel_Group.BackColor = System.Drawing.Color.White;
            panel_Group.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_Group.Location = new System.Drawing.Point(12, 12);
            panel_Group.Name = "panel_Group";
            panel_Group.TabIndex = 0;
            label1.Location = new System.Drawing.Point(190, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 20);
            label1.Text = "Name:";
            textBox_Name.Location = new System.Drawing.Point(190, 36);
            textBox_Name.Name = "textBox_Name";
            textBox_Name.Size = new System.Drawing.Size(120, 21);
            textBox_Name.TabIndex = 1;
            textBox_Name.TextChanged += new System.EventHandler(textBox_Name_TextChanged);
            button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            button_OK.Location = new System.Drawing.Point(190, 120);
            button_OK.Name = "button_OK";
            button_OK.Size = new System.Drawing.Size(75, 23);
            button_OK.TabIndex = 2;
            button_OK.Text = "OK";
            button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button_Cancel.Location = new System.Drawing.Point(190, 150);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new System.Drawing.Size(75, 23);
            button_Cancel.TabIndex = 3;
            button_Cancel.Text = "Cancel";
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(325, 190);
            Controls.Add(button_Cancel);
            Controls.Add(button_OK);
            Controls.Add(textBox_Name);
            Controls.Add(label1);
            Controls.Add(panel_Group);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_buttonLoctionEditor";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Buttons";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
