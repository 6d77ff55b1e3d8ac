/*
 * Checks the file and settings helpers against temporary files: reading a missing file, appending
 * and overwriting lines, and loading settings with defaults, with saved values and with no file at
 * all.
 */
using System.IO;
using Xunit;

namespace CopyMouseAndKeys.Tests
{
    public class HelperTests
    {
        [Fact]
        public void FileHelperReadsAppendsAndOverwrites()
        {
            // The temp file is deleted at once to get a path that does not exist.
            string path = Path.GetTempFileName();
            File.Delete(path);
            Assert.Null(FileHelper.ReadAllContent(path));

            FileHelper.WriteFile(path, "[section]");
            FileHelper.WriteFile(path, "");
            FileHelper.WriteFile(path, "a ] b [");
            FileHelper.WriteFile(path, "line");
            // Removing carriage returns lets the expected text match whatever line ending the
            // platform writes.
            Assert.Equal("[section]\n\na ] b [\nline\n", FileHelper.ReadAllContent(path).Replace("\r", ""));
            Assert.Equal(new[] { "line" }, FileHelper.ReadAllText(path));

            FileHelper.WriteOverFile(path, "only");
            Assert.Equal(new[] { "only" }, FileHelper.ReadAllText(path));
        }

        [Fact]
        public void SettingLoadsDefaultsForMissingKeysAndSavedValues()
        {
            string path = Path.GetTempFileName();
            // Only StopKey and delay are present, so the other keys must come from defaults.
            File.WriteAllText(path, "{\"StopKey\":\"A\",\"delay\":5}");
            SettingInfo setting = CommonHelper.GetSetting(path);
            Assert.Equal(new object[] { "Q", "A", "T", 5 }, new object[] { setting.RecordKey, setting.StopKey, setting.InputKey, setting.delay });

            setting.PlayKey = "Z";
            setting.delay = 300;
            CommonHelper.SaveSetting(path, setting);
            SettingInfo loaded = CommonHelper.GetSetting(path);
            Assert.Equal(new object[] { "Z", "A", 300 }, new object[] { loaded.PlayKey, loaded.StopKey, loaded.delay });

            File.Delete(path);
            Assert.Equal("P", CommonHelper.GetSetting(path).PlayKey);
        }
    }
}
