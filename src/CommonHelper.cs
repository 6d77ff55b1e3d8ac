/*
 * Provides the uppercase letter list and loads or saves SettingInfo as indented JSON in
 * setting.json in the application's base directory. All file access goes through FileHelper.
 */
using CopyMouseAndKeys.Views;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace CopyMouseAndKeys
{
    class CommonHelper
    {
        public static readonly string SettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.json");

        public static List<string> GetLetters()
        {
            List<string> result = new List<string>();

            // Code points 65 through 90 give the 26 letters A to Z in order.
            for (int i = 65; i <= 90; i++)
            {
                result.Add(char.ConvertFromUtf32(i));
            }

            return result;
        }

        public static SettingInfo GetSetting(string filePath)
        {
            // ReadAllContent returns null when the file does not exist, which yields a fresh
            // SettingInfo with every default.
            string content = FileHelper.ReadAllContent(filePath);

            // Keys missing from the file keep SettingInfo's default letters.
            return content == null ? new SettingInfo() : JsonConvert.DeserializeObject<SettingInfo>(content);
        }

        public static void SaveSetting(string filePath, SettingInfo setting)
        {
            FileHelper.WriteOverFile(filePath, JsonConvert.SerializeObject(setting, Formatting.Indented));
        }

    }
}
