using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using BrineRen.SelroMex.Abstract;

namespace BrineRen.BeltaRa.Util
{
    /// <summary>
    /// AES-256 (CBC, PKCS7) with a key derived by PBKDF2 from the machine name, the user's domain
    /// and name and the user's profile folder, salted with the purpose string. Data encrypted here
    /// decrypts only for the same user on the same machine and purpose. Each output starts with
    /// its own random IV.
    /// </summary>
    public class CryptographyService : ICryptographyService
    {
        private readonly byte[] _key;

        public CryptographyService(string purpose)
        {
            var secret = string.Join("\0", Environment.MachineName, Environment.UserDomainName, Environment.UserName,
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            using (var sha = SHA256.Create())
            using (var kdf = new Rfc2898DeriveBytes(secret, sha.ComputeHash(Encoding.UTF8.GetBytes(purpose ?? "")), 10000))
            {
                _key = kdf.GetBytes(32);
            }
        }

        public byte[] Encrypt(byte[] value)
        {
            using (var aes = Aes.Create())
            using (var output = new MemoryStream())
            {
                aes.Key = _key;
                aes.GenerateIV();
                output.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    crypto.Write(value, 0, value.Length);
                }

                return output.ToArray();
            }
        }

        /// <summary>
        /// Throws a CryptographicException when the data was not encrypted with this key.
        /// </summary>
        public byte[] Decrypt(byte[] value)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                var iv = new byte[16];
                Array.Copy(value, iv, 16);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(value, 16, value.Length - 16);
                }
            }
        }
    }
}
