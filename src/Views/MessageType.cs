/*
 * Declares the one-member set of message kinds that MessageForm takes.
 */
namespace CopyMouseAndKeys.Views
{
    public enum MessageType
    {
        提示
    }
}
