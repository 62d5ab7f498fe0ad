using System;
using System.Security.Cryptography;
using System.Text;

namespace CalvaNo
{
    /// <summary>
    /// Builds the codes of the licensing system. Serial and registration numbers are 25
    /// characters long, made of the letters A-Z and the digits 0-9.
    /// </summary>
    internal static class Encryption
    {
        #region Private Constants

        /// <summary>
        /// The characters a code is made of.
        /// </summary>
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// The length of a serial or registration number.
        /// </summary>
        private const int CodeLength = 25;

        #endregion

        #region Public Methods

        /// <summary>
        /// Reverses the order of the characters inside each successive block of blockBase
        /// characters (the last block may be shorter). The length is kept.
        /// </summary>
        /// <param name="text">The text to rearrange.</param>
        /// <param name="blockBase">The length of a block (less than 2 leaves the text as it is).</param>
        public static string InverseByBase(string text, int blockBase)
        {
            if (String.IsNullOrEmpty(text) || blockBase < 2)
                return text ?? "";

            char[] chars = text.ToCharArray();
            for (int start = 0; start < chars.Length; start += blockBase)
                Array.Reverse(chars, start, Math.Min(blockBase, chars.Length - start));
            return new string(chars);
        }

        /// <summary>
        /// Replaces each character by the character of the code alphabet found a position
        /// dependent number of places after it. The length is kept and the result holds only
        /// A-Z and 0-9.
        /// </summary>
        /// <param name="text">The text to scramble.</param>
        public static string Boring(string text)
        {
            if (String.IsNullOrEmpty(text))
                return "";

            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                int index = Alphabet.IndexOf(Char.ToUpperInvariant(text[i]));
                if (index < 0)
                    index = text[i] % Alphabet.Length;
                result.Append(Alphabet[(index + 7 * i + 13) % Alphabet.Length]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Makes the registration number that belongs to a serial number: 25 characters A-Z/0-9
        /// that depend on both the serial number and the identifier.
        /// </summary>
        /// <param name="serialNumber">The serial number, with or without dashes.</param>
        /// <param name="identifier">The secret identifier of the software.</param>
        public static string MakePassword(string serialNumber, string identifier)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(identifier ?? "")))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes((serialNumber ?? "").Replace("-", "").ToUpperInvariant()));
                return ToCode(hash);
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// The SHA-256 digest of the given bytes.
        /// </summary>
        internal static byte[] Digest(byte[] data)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(data);
            }
        }

        /// <summary>
        /// Turns the first 25 bytes of a digest into a code of 25 characters A-Z/0-9.
        /// </summary>
        internal static string ToCode(byte[] digest)
        {
            StringBuilder code = new StringBuilder(CodeLength);
            for (int i = 0; i < CodeLength; i++)
                code.Append(Alphabet[digest[i % digest.Length] % Alphabet.Length]);
            return code.ToString();
        }

        #endregion
    }
}
