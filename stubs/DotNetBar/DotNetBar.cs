// Stand-in for DevComponents DotNetBar, a commercial control library no registry serves: the
// standard WinForms controls under its names, with only the members the forms use. Styling
// properties are kept and have no visual effect.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public class ElementStyle
    {
        public string Class = "";
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        // Mono's button leaves out a caption that does not fit inside its 3D border's padding,
        // as on the forms' small buttons; the caption is drawn here over the whole face.
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : Capture && ClientRectangle.Contains(PointToClient(MousePosition)) ? ButtonState.Pushed : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
    }

    public class Office2007Form : Form
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        // The forms set DrawMode.OwnerDrawFixed, so the items are drawn here, each time, with the
        // text they hold at that moment.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ProgressBarX : ProgressBar
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
