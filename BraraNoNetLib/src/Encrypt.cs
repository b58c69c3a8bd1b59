using System;
using System.Security.Cryptography;
using System.Text;

namespace BraraNoNetLib
{
    /// <summary>
    /// Cipher and hash of the protocol. StringEncrypt gives the ASCII bytes of base64(IV + AES-CBC
    /// cipher text), so its output also survives being kept as text; the key is SHA-256 of the
    /// protocol's pass phrase.
    /// </summary>
    public class Encrypt
    {
        public static Encrypt Instance { get; } = new Encrypt();

        private readonly byte[] key = SHA256.HashData(Encoding.UTF8.GetBytes("BraraNo"));

        private Encrypt()
        {
        }

        public byte[] StringEncrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
                byte[] all = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(all, 0);
                cipher.CopyTo(all, aes.IV.Length);
                return Encoding.ASCII.GetBytes(Convert.ToBase64String(all));
            }
        }

        /// <summary>
        /// An empty buffer (an empty reply) gives "".
        /// </summary>
        public string StringDecrypt(byte[] buffer)
        {
            if (buffer.Length == 0)
            {
                return "";
            }
            byte[] all = Convert.FromBase64String(Encoding.ASCII.GetString(buffer));
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(16), all.AsSpan(0, 16)));
            }
        }

        /// <summary>
        /// One-way: lower-case hex of SHA-256.
        /// </summary>
        public string ToHashCode(string text)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        /// <summary>
        /// Puts the first 8 hex digits of the content's hash in front of it, so the server can
        /// check the head line of an upload.
        /// </summary>
        public string AddVerifCodeToHead(string content)
        {
            return ToHashCode(content).Substring(0, 8) + content;
        }
    }
}
