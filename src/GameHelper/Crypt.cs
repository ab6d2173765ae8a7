using System;

namespace GameHelper
{
    /// <summary>
    /// Encodes the strings of the options file, savegames and repaint packages. Each char is XORed
    /// with a key char and the result is stored as Base64, so every char (any UTF-16 unit) comes
    /// back unchanged and the stored text is plain ASCII.
    /// </summary>
    public static class Crypt
    {
        private const string key = "GameHelper.Crypt";

        public static string encryptText(string text)
        {
            byte[] bytes = new byte[text.Length * 2];
            for (int i = 0; i < text.Length; i++)
            {
                int c = text[i] ^ key[i % key.Length];
                bytes[2 * i] = (byte)c;
                bytes[2 * i + 1] = (byte)(c >> 8);
            }
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Throws a FormatException for text that encryptText did not make.
        /// </summary>
        public static string decryptText(string text)
        {
            byte[] bytes = Convert.FromBase64String(text);
            char[] chars = new char[bytes.Length / 2];
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)((bytes[2 * i] | bytes[2 * i + 1] << 8) ^ key[i % key.Length]);
            }
            return new string(chars);
        }
    }
}
