/*
 * Lays out a fixed-size dialog with a caption and centered text above an OK button, which the
 * Enter key also presses.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CopyMouseAndKeys.Views
{
    public class MessageForm : Form
    {
        public MessageForm(string caption, string text, MessageType type)
        {
            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

            this.Text = caption;
            this.ClientSize = new Size(300, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = okButton;
            this.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Added after the Fill label so that it docks first and keeps the bottom strip.
            this.Controls.Add(okButton);
        }
    }
}
