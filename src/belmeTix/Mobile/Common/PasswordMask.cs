/*
 * Encode lowers each character by one code point and appends "A1", and Decode drops the last two
 * characters and raises the rest by one. For example, "bc" encodes to "abA1" and decodes back to
 * "bc". A character with code 0 makes Chr throw on -1. Input shorter than two characters decodes
 * to an empty string.
 */
using System;

namespace belmeTix.Mobile.Common
{
    public class PasswordMask
    {
        private const string EncVers = "A1";

        public static string Encode(string data)
        {
            string result = "";

            for (int cnt = 0; cnt < data.Length; cnt++)
                result += Chr(Asc(data[cnt]) - 1);

            return result + EncVers;
        }

        public static string Decode(string data)
        {
            string result = "";

            for (int cnt = 0; cnt < data.Length -2; cnt++)
                result += Chr(Asc(data[cnt]) + 1);

            return result;
        }

        public static char Chr(int i)
        {
            return Convert.ToChar(i);
        }

        public static int Asc(char ch)
        {
            return Convert.ToInt32(ch);
        }
    }
}
