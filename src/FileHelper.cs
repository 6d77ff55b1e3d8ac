/*
 * Reads and writes text files using UTF-8 without a byte order mark. It offers whole-file reads,
 * filtered line reads, appending writes and overwriting writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CopyMouseAndKeys
{
    class FileHelper
    {
        public static string ReadAllContent(string filePath)
        {
            string str = null;

            // A missing file gives null instead of an exception, and GetSetting treats that as no
            // saved settings.
            if (File.Exists(filePath))
            {
                str = File.ReadAllText(filePath);
            }
            return str;

        }

        public static List<string> ReadAllText(string filePath)
        {
            // Unlike ReadAllContent, this constructor throws if the file is missing.
            StreamReader sr = new StreamReader(filePath, new System.Text.UTF8Encoding(false));

            List<string> strList = new List<string>();

            while (true)
            {
                string line = sr.ReadLine();
                if (line == null) break;
                if (line == "")
                {
                    continue;
                }
                // Empty lines and any line containing both brackets, such as "[Keys]" or "a [b]
                // c", are dropped.
                if (line.Contains("[") && line.Contains("]"))
                {
                    continue;
                }

                strList.Add(line);

            }

            sr.Close();
            sr.Dispose();

            return strList;
        }

        public static void WriteFile(string pathWrite, string content)
        {
            // Passing true appends, so each call adds one line at the end of the file.
            StreamWriter streamWriter = new StreamWriter(pathWrite, true, new System.Text.UTF8Encoding(false));

            streamWriter.WriteLine(content);
            streamWriter.Close();

        }

        public static void WriteOverFile(string pathWrite, string content)
        {
            // Passing false truncates the file, so it then holds only this content plus a newline.
            StreamWriter streamWriter = new StreamWriter(pathWrite, false, new System.Text.UTF8Encoding(false));
            streamWriter.WriteLine(content);
            streamWriter.Close();
        }

    }
}
