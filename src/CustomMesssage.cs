/*
 * Shows text in a modal MessageForm of type 提示. The one-argument overload also uses 提示 as the
 * caption.
 */
using CopyMouseAndKeys.Views;

namespace CopyMouseAndKeys
{
    class CustomMesssage
    {
        public static void Show(string text, string caption)
        {
            var msgForm = new MessageForm(caption, text, MessageType.提示);
            // ShowDialog blocks the caller until the form closes.
            msgForm.ShowDialog();
        }

        public static void Show(string text)
        {
            var msgForm = new MessageForm("提示", text, MessageType.提示);
            msgForm.ShowDialog();
        }
    }
}
