/*
 * Drives the message dialog from an idle handler that records its caption and control texts and
 * presses OK, then checks them after Show returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CopyMouseAndKeys.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ShowOpensDialogWithCaptionAndTextThatOkCloses()
        {
            Form shown = null;
            string[] texts = null;
            // Declared before it is assigned so the handler can unsubscribe itself and run only
            // once.
            EventHandler clickOk = null;
            clickOk = (sender, e) =>
            {
                Application.Idle -= clickOk;
                shown = Application.OpenForms.Cast<Form>().Single();
                texts = shown.Controls.Cast<Control>().Select(control => control.Text).ToArray();
                shown.Controls.OfType<Button>().Single().PerformClick();
                // Closes the form if the OK button did not, so the test cannot hang on an open
                // dialog.
                if (shown.DialogResult != DialogResult.OK) shown.Close();
            };
            Application.Idle += clickOk;

            CustomMesssage.Show("Settings saved.", "Caption");

            Assert.Equal("Caption", shown.Text);
            Assert.Contains("Settings saved.", texts);
            Assert.Equal(DialogResult.OK, shown.DialogResult);
        }
    }
}
