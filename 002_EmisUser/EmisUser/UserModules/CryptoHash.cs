using System;
using System.Security.Cryptography;
using System.Text;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Hash of a password as stored in user.password: lower-case hexadecimal digits of the hash of the UTF-8 text
    /// (for MD5 the same 32 characters as MySQL's MD5() function). Deterministic: the login compares
    /// stored hashes by equality.
    /// </summary>
    public static class CryptoHash
    {
        /// <summary>
        /// Hash of plainText with the named algorithm (MD5, SHA1, SHA256, SHA384 or SHA512).
        /// saltBytes, when given, are appended to the text's bytes before hashing; null means no salt.
        /// </summary>
        public static string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes)
        {
            byte[] textBytes = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
            byte[] input = textBytes;
            if (saltBytes != null && saltBytes.Length > 0)
            {
                input = new byte[textBytes.Length + saltBytes.Length];
                Buffer.BlockCopy(textBytes, 0, input, 0, textBytes.Length);
                Buffer.BlockCopy(saltBytes, 0, input, textBytes.Length, saltBytes.Length);
            }

            using (HashAlgorithm algorithm = Create(hashAlgorithm))
            {
                byte[] hash = algorithm.ComputeHash(input);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private static HashAlgorithm Create(string name)
        {
            switch ((name ?? "MD5").Trim().ToUpperInvariant())
            {
                case "SHA1": return SHA1.Create();
                case "SHA256": return SHA256.Create();
                case "SHA384": return SHA384.Create();
                case "SHA512": return SHA512.Create();
                case "MD5": return MD5.Create();
                default: throw new ArgumentException("Unknown hash algorithm: " + name, "hashAlgorithm");
            }
        }
    }
}
