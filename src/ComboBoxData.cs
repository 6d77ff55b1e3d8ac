/*
 * Holds a text and value pair whose ToString returns only the text.
 */
namespace CopyMouseAndKeys
{
    public class ComboBoxData
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return this.Text;
        }
    }
}
