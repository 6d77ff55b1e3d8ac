/*
 * Holds the key letters, each defaulting to a different uppercase letter, plus an integer delay
 * that starts at 0. CommonHelper serializes it to JSON and reads it back.
 */
namespace CopyMouseAndKeys
{
    public class SettingInfo
    {
        /// <summary>
        /// 开始
        /// </summary>
        public string RecordKey { get; set; } = "Q";
        public string StopKey { get; set; } = "W";
        public string ContinueKey { get; set; } = "E";
        public string CompleteKey { get; set; } = "S";
        public string PlayKey { get; set; } = "P";
        public string PlayStopKey { get; set; } = "O";
        public string PlayContinueKey { get; set; } = "I";
        public string PlayCompleteKey { get; set; } = "U";

        /// <summary>
        /// Letters are kept as strings, the same form CommonHelper.GetLetters produces.
        /// </summary>
        public string InputKey { get; set; } = "T";

        /// <summary>
        /// 延迟
        /// </summary>
        public int delay { get; set; } = 0;
    }
}
