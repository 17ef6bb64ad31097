/*
 * Computes and checks SHA-256 digests that bind subscription email group records to a date, and
 * runs a date-window license check on each request. When LicenseManager reports SecurityProvider
 * as unlicensed, SubsNIsValid recomputes a record's digest and compares its Base64 form with the
 * stored RH value, while a licensed component accepts every record. CheckOnRequestLicenseIsValid
 * reads a reference record from DBAdapter. If there is none, it stores one stamped with today.
 * Otherwise, when unlicensed, it checks the stored dates and the 30-day window and then rewrites
 * the record's date token. Dates are cut to midnight before any of this.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace TeamAlertsSecurityProvider
{
    internal partial class SecurityProviderHelper
    {
        public byte[] GetHash(HashAlgorithm alg, byte[] data)
        {
            return alg.ComputeHash(data);
        }

        /// <summary>
        /// DES needs an 8-byte key and an 8-byte IV, so the Key and IV setters throw on any other
        /// length.
        /// </summary>
        private SymmetricAlgorithm GetTestCrypto(byte[] key, byte[] iv)
        {
            SymmetricAlgorithm provider = new DESCryptoServiceProvider();

            provider.Key = key;
            provider.IV = iv;

            return provider;
        }

        /// <summary>
        /// The buffer is entropy followed by its 16-byte MD5 digest, so 8 bytes of entropy give 24
        /// bytes. It is encrypted with whatever GetKeyedCrypto builds from the MD5 instance and
        /// bytes. A null entropy throws before any encryption.
        /// </summary>
        public byte[] EncryptBytes(byte[] bytes, byte[] entropy)
        {
            HashAlgorithm alg = new MD5CryptoServiceProvider();

            byte[] entrophyHash = GetHash(alg, entropy);

            byte[] entrohyC = new byte[entropy.Length + entrophyHash.Length];

            Array.Copy(entropy, 0, entrohyC, 0, entropy.Length);
            Array.Copy(entrophyHash, 0, entrohyC, entropy.Length, entrophyHash.Length);

            SymmetricAlgorithm crypto = GetKeyedCrypto(alg, bytes);

            byte[] enc = EncryptBytes(crypto, entrohyC);

            return enc;
        }

        /// <summary>
        /// The write order fixes the digest byte for byte, so reordering fields changes every
        /// stored RH. Strings carry a length prefix. A null string writes nothing, but an empty one
        /// writes a zero-length prefix, so null and "" give different digests.
        /// </summary>
        public byte[] MakeDataToHash(DateTime Date0, int id, int sid, DateTime cd, string pug, string wif, string em)
        {
            SHA256 alg_SHA256 = SHA256.Create();

            MemoryStream ms = new MemoryStream();
            BinaryWriter BinWr = new BinaryWriter(ms);

            BinWr.Write(id);
            BinWr.Write(cd.ToBinary());
            if (pug != null)
            {
                BinWr.Write(pug);
            }
            if (wif != null)
            {
                BinWr.Write(wif);
            }
            if (em != null)
            {
                BinWr.Write(em);
            }
            BinWr.Write(Date0.ToBinary());
            BinWr.Write(sid);
            byte[] data0 = ms.ToArray();
            BinWr.Close();
            byte[] data = data0;
            ms.Close();

            byte[] Hash = GetHash(alg_SHA256, data);

            return Hash;
        }
    }

    [LicenseProvider(typeof(TeamAlertsLicenseProvider.TeamAlertsLicFileProvider))]
    public class SecurityProvider
    {
        public bool SubsNIsValid(DateTime Date0, SubscriptionEmailGroup SubsN)
        {
            bool res = false;

            if (!LicenseManager.IsValid(typeof(SecurityProvider)))
            {
                byte[] Hash = GetSubsNHash(Date0, SubsN);
                if (Convert.ToBase64String(Hash) == SubsN.RH)
                {
                    res = true;
                }
            }
            else
            {
                res = true;
            }

            return res;
        }
        /// <summary>
        /// The check fails when Date0 is in the future, more than 30 whole days back, or DateL is
        /// in the future. For example, midnight 31 days ago gives ts1.Days = 31 and fails, while
        /// midnight 30 days ago gives ts1.Days = 30 and passes.
        /// </summary>
        private static bool CheckTime(DateTime Date0, DateTime DateL)
        {
            TimeSpan ts1 = DateTime.Now - Date0;
            TimeSpan ts2 = DateTime.Now - DateL;

            long tmst = Convert.ToInt32(ts1.TotalSeconds);

            if ((tmst < 0) || (ts1.Days > 30) || (Convert.ToInt32(ts2.TotalSeconds) < 0))
            {
                return false;
            }

            return true;
        }

        public byte[] GetSubsNHash(DateTime Date0, SubscriptionEmailGroup SubsN)
        {
            // MakeDataToHash already returns a SHA-256 digest, and hashing it again here makes the
            // result SHA-256 of SHA-256. Existing RH values match only if both passes stay.
            byte[] data = new SecurityProviderHelper().MakeDataToHash(Date0, SubsN.Id, SubsN.SubscriptionId, SubsN.DateCreated, SubsN.ProjectUserGroups, SubsN.WorkitemFields, SubsN.Emails);

            SHA256 alg_SHA256 = SHA256.Create();
            byte[] Hash = new SecurityProviderHelper().GetHash(alg_SHA256, data);

            return Hash;
        }

        public bool CheckOnRequestLicenseIsValid()
        {
            bool res = true;

            DateTime Date0 = new DateTime();
            DateTime DateL = new DateTime();

            SecurityProviderHelper sh = new SecurityProviderHelper();

            SubscriptionEmailGroup Subs0 = DBAdapter.Instance.GetSubs0();

            if (Subs0 == null)
            {
                // On the first run the stored record gets Id 0, empty strings, today as its
                // creation date, and a token built with today as both dates.
                Date0 = GetNormalizeDate(DateTime.Now);
                DateL = GetNormalizeDate(DateTime.Now);

                DBAdapter dbAdapter = DBAdapter.Instance;

                SubscriptionEmailGroup SubsN = new SubscriptionEmailGroup(
                                            0, "", "", "", GetNormalizeDate(DateTime.Now),
                                            GetLicenseDataHash(Date0, DateL)
                                           );

                dbAdapter.AddSubscriptionEmailGroup(SubsN);
            }
            else if (!LicenseManager.IsValid(typeof(SecurityProvider)))
            {
                // The check goes on only when CompareLicenseData returns 0 for the two 8-byte
                // normalized dates and the decoded RH.
                byte[] bufferD0 = BitConverter.GetBytes(GetNormalizeDate(Subs0.DateCreated).ToBinary());
                byte[] bufferDL = BitConverter.GetBytes(GetNormalizeDate(DateTime.Now).ToBinary());
                byte[] bufferRH = Convert.FromBase64String(Subs0.RH);

                int cmp = sh.CompareLicenseData(bufferD0, bufferDL, bufferRH);

                if (cmp == 0)
                {
                    if (CheckTime(GetNormalizeDate(Subs0.DateCreated), GetNormalizeDate(DateTime.Now)))
                    {
                        Date0 = GetNormalizeDate(Subs0.DateCreated);
                        DateL = GetNormalizeDate(DateTime.Now);

                        // The token is rebuilt from the original start date and today, so each
                        // passing request moves the last-seen date forward.
                        Subs0.RH = GetLicenseDataHash(Date0, DateL);
                        Subs0.Id = 1;

                        DBAdapter.Instance.UpdateSubscriptionEmailGroup(Subs0);
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    res = false;
                }
            }

            return res;
        }

        /// <summary>
        /// d0 goes in as the bytes argument of EncryptBytes and dz as its entropy, so the start
        /// date shapes the cipher and the later date is the payload.
        /// </summary>
        private string GetLicenseDataHash(DateTime d0, DateTime dz)
        {
            SecurityProviderHelper sh = new SecurityProviderHelper();

            var str = Convert.ToBase64String(
                                        sh.EncryptBytes(
                                                        System.BitConverter.GetBytes(
                                                                                    d0.ToBinary()
                                                                                    ),
                                                        System.BitConverter.GetBytes(
                                                                                    dz.ToBinary()
                                                                                    )
                                                       )
                                       );

            return str;
        }

        /// <summary>
        /// The result has the time removed and Kind Unspecified. Two times on the same day
        /// therefore give identical ToBinary bytes.
        /// </summary>
        private DateTime GetNormalizeDate(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }
    }
}
