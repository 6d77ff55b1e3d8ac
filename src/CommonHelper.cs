using CopyMouseAndKeys.Views;
using System.Collections.Generic;

namespace CopyMouseAndKeys
{
    class CommonHelper
    {
        public static List<string> GetLetters()
        {
            List<string> result = new List<string>();

            // Code points 65 to 90 give the 26 uppercase letters A to Z.
            for (int i = 65; i <= 90; i++)
            {
                result.Add(char.ConvertFromUtf32(i));
            }

            return result;
        }

    }
}
