// Stands in for VectorDraw (WinForm): the print preview window.
using System.Drawing;
using System.Windows.Forms;

namespace WinForm
{
    /// <summary>A print preview window around the given control, with a print and a close button.</summary>
    public class vdPreview : Form
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };

        public vdPreview(Control content, bool showPrint, bool showSave, bool showOptions)
        {
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Text = "Chiudi", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(close);
            if (showPrint) buttons.Controls.Add(new Button { Text = "Stampa", DialogResult = DialogResult.OK });
            CancelButton = close;
            Controls.Add(content);
            Controls.Add(caption);
            Controls.Add(buttons);
            content.BringToFront();
        }

        public void SetCaption(string title, string subtitle)
        {
            Text = title;
            caption.Text = string.IsNullOrEmpty(subtitle) ? title : title + " - " + subtitle;
        }
    }
}
