using System;
using System.IO;
using System.Security.Cryptography;

namespace TeamAlertsSecurityProvider
{
    internal partial class SecurityProviderHelper
    {
        public byte[] EncryptBytes(SymmetricAlgorithm crypto, byte[] data)
        {
            return Transform(crypto.CreateEncryptor(), data);
        }

        /// <summary>
        /// Decrypts rh with the key that EncryptBytes derives from d0 and checks the hash it appended.
        /// Returns 0 when rh is genuine and dl is not earlier than the date it holds, -1 when dl is
        /// earlier, and -2 when rh was not made from d0 or was changed.
        /// </summary>
        public int CompareLicenseData(byte[] d0, byte[] dl, byte[] rh)
        {
            HashAlgorithm alg = new MD5CryptoServiceProvider();
            byte[] plain;
            try
            {
                plain = Transform(GetKeyedCrypto(alg, d0).CreateDecryptor(), rh);
            }
            catch (CryptographicException)
            {
                return -2;
            }

            int hashLength = alg.HashSize / 8;
            if (plain.Length != sizeof(long) + hashLength)
                return -2;

            byte[] stored = new byte[sizeof(long)];
            Array.Copy(plain, 0, stored, 0, stored.Length);
            byte[] storedHash = GetHash(alg, stored);
            for (int i = 0; i < hashLength; i++)
            {
                if (storedHash[i] != plain[stored.Length + i])
                    return -2;
            }

            DateTime storedDate = DateTime.FromBinary(BitConverter.ToInt64(stored, 0));
            DateTime dateL = DateTime.FromBinary(BitConverter.ToInt64(dl, 0));
            return dateL < storedDate ? -1 : 0;
        }

        /// <summary>
        /// The cipher whose key and IV are the two halves of the hash of bytes.
        /// </summary>
        private SymmetricAlgorithm GetKeyedCrypto(HashAlgorithm alg, byte[] bytes)
        {
            byte[] hash = GetHash(alg, bytes);
            byte[] key = new byte[8];
            byte[] iv = new byte[8];
            Array.Copy(hash, 0, key, 0, key.Length);
            Array.Copy(hash, key.Length, iv, 0, iv.Length);
            return GetTestCrypto(key, iv);
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }
    }
}
