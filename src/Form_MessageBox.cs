using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// The program's message box. Callers set the captions of the static buttons, call Show, and
    /// read the pressed button from CYReturnButton. One form is kept and shown modally each time,
    /// so the buttons are never disposed.
    /// </summary>
    public class Form_MessageBox : Form
    {
        public enum CYButtons { OK, YesNo, YesNoCancel }

        public static Button btnOK = new Button();
        public static Button btnYes = new Button();
        public static Button btnNo = new Button();
        public static Button btnCancel = new Button();
        /// <summary>
        /// The button that closed the box last; closing it any other way gives Cancel.
        /// </summary>
        public static DialogResult CYReturnButton = DialogResult.None;

        private static Form_MessageBox box;
        private Label labelMessage = new Label();
        private FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        private Form_MessageBox()
        {
            btnOK.DialogResult = DialogResult.OK;
            btnYes.DialogResult = DialogResult.Yes;
            btnNo.DialogResult = DialogResult.No;
            btnCancel.DialogResult = DialogResult.Cancel;
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.Padding = new Padding(12);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.AddRange(new Control[] { btnCancel, btnNo, btnYes, btnOK });
            foreach (Button button in panelButtons.Controls)
            {
                button.AutoSize = true;
            }
            Controls.Add(labelMessage);
            Controls.Add(panelButtons);
            ClientSize = new Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        public static DialogResult Show(string message, string title, CYButtons buttons)
        {
            // Callers on a worker thread are answered from the UI thread of the first open form.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Show(message, title, buttons)));
            }
            if (box == null || box.IsDisposed)
            {
                box = new Form_MessageBox();
            }
            box.Text = title;
            box.labelMessage.Text = message;
            btnOK.Visible = buttons == CYButtons.OK;
            btnYes.Visible = buttons != CYButtons.OK;
            btnNo.Visible = buttons != CYButtons.OK;
            btnCancel.Visible = buttons == CYButtons.YesNoCancel;
            box.AcceptButton = buttons == CYButtons.OK ? btnOK : btnYes;
            box.CancelButton = buttons == CYButtons.OK ? btnOK : (buttons == CYButtons.YesNo ? btnNo : btnCancel);
            CYReturnButton = box.ShowDialog();
            if (CYReturnButton != DialogResult.OK && CYReturnButton != DialogResult.Yes && CYReturnButton != DialogResult.No)
            {
                CYReturnButton = DialogResult.Cancel;
            }
            return CYReturnButton;
        }
    }
}
