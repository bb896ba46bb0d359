using System;
using System.IO;

using IdeaBlade.Util;

using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// The licence ("business info") values as written in Bizinfo.txt: company code, company
    /// name, location id, store number, maximum stores, maximum warehouses and activation code.
    /// xMainForm.LoadBusinfo fills it and CompareBusinfo compares it with the CompanyInfo row.
    /// </summary>
    public class cBusinfo
    {
        public long CompanyCode { get; set; }

        public string CompanyName { get; set; }

        public string LocationId { get; set; }

        public string StoreNum { get; set; }

        public int MaxStores { get; set; }

        public int MaxWarehouses { get; set; }

        public string ActivationCode { get; set; }
    }

    /// <summary>
    /// The licence values in the form kept in Bizinfo.dat, which is what the start-up checks
    /// compare: the company code and location id DES-encrypted with the licence key, every other
    /// value an MD5 hash (the form xMainForm.CreateBusinfo writes). An instance also serves as
    /// the loader: LoadBusinfo reads Bizinfo.txt (label and value on alternate lines),
    /// LoadBusinfoEncrypt reads Bizinfo.dat (one value a line, an optional eighth line with the
    /// remote base URL), and LoadCompanyDataHash[Encrypt] builds the same form from a CompanyInfo
    /// row. A loader returns null when the file cannot be read.
    /// </summary>
    public class cBusinfoHash
    {
        /// <summary>
        /// The licence key phrase the start-up code decrypts the company code and location id with.
        /// </summary>
        private const string cKeyPhrase = "<businfo-passphrase>";

        #region Values
        public string CompanyCode { get; set; }

        public string CompanyName { get; set; }

        public string LocationId { get; set; }

        public string StoreNum { get; set; }

        public string MaxStores { get; set; }

        public string MaxWarehouses { get; set; }

        public string ActivationCode { get; set; }

        public string RemoteBaseUrl { get; set; }

        /// <summary>
        /// The whole text of the licence file (the cache encryption key is made from it).
        /// </summary>
        public string FullContents { get; set; }

        public long CompanyCodeDecrypt
        {
            get { return Convert.ToInt64(Decrypt(CompanyCode)); }
        }

        public string LocationIdDecrypt
        {
            get { return Decrypt(LocationId).Trim(); }
        }
        #endregion

        #region Loaders
        /// <summary>
        /// Reads the plain Bizinfo.txt.
        /// </summary>
        public cBusinfoHash LoadBusinfo(string pPath)
        {
            try
            {
                string aText = File.ReadAllText(pPath);
                string[] aLines = SplitLines(aText);
                if (aLines.Length < 14) return null;
                var aHash = new cBusinfoHash();
                aHash.CompanyCode = Encrypt(Convert.ToInt64(aLines[1].Trim()).ToString());
                aHash.CompanyName = Hash(aLines[3]);
                aHash.LocationId = Encrypt(aLines[5]);
                aHash.StoreNum = Hash(aLines[7]);
                aHash.MaxStores = Hash(Convert.ToInt32(aLines[9].Trim()).ToString());
                aHash.MaxWarehouses = Hash(Convert.ToInt32(aLines[11].Trim()).ToString());
                aHash.ActivationCode = Hash(aLines[13]);
                aHash.RemoteBaseUrl = aLines.Length > 15 ? aLines[15].Trim() : "";
                aHash.FullContents = aText;
                return aHash;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the encrypted Bizinfo.dat.
        /// </summary>
        public cBusinfoHash LoadBusinfoEncrypt(string pPath)
        {
            try
            {
                string aText = File.ReadAllText(pPath);
                string[] aLines = SplitLines(aText);
                if (aLines.Length < 7) return null;
                var aHash = new cBusinfoHash();
                aHash.CompanyCode = aLines[0].Trim();
                aHash.CompanyName = aLines[1].Trim();
                aHash.LocationId = aLines[2].Trim();
                aHash.StoreNum = aLines[3].Trim();
                aHash.MaxStores = aLines[4].Trim();
                aHash.MaxWarehouses = aLines[5].Trim();
                aHash.ActivationCode = aLines[6].Trim();
                aHash.RemoteBaseUrl = aLines.Length > 7 ? aLines[7].Trim() : "";
                aHash.FullContents = aText;
                // The company code must decrypt with the licence key, else the file is invalid.
                long aCompanyCode = aHash.CompanyCodeDecrypt;
                return aHash;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The licence form of the company row, for comparison with a Bizinfo.txt licence.
        /// </summary>
        public cBusinfoHash LoadCompanyDataHash(CompanyInfo pCompany)
        {
            return MakeCompanyHash(pCompany);
        }

        /// <summary>
        /// The licence form of the company row, for comparison with a Bizinfo.dat licence (both
        /// licence files are loaded into the same form, so this is the same as LoadCompanyDataHash).
        /// </summary>
        public cBusinfoHash LoadCompanyDataHashEncrypt(CompanyInfo pCompany)
        {
            return MakeCompanyHash(pCompany);
        }

        private static cBusinfoHash MakeCompanyHash(CompanyInfo pCompany)
        {
            var aHash = new cBusinfoHash();
            aHash.CompanyCode = Encrypt(Convert.ToString(pCompany.CompanyCode));
            aHash.CompanyName = Hash(pCompany.CompanyName);
            aHash.LocationId = "";
            aHash.StoreNum = "";
            aHash.MaxStores = Hash(Convert.ToString(pCompany.MaxStores));
            aHash.MaxWarehouses = Hash(Convert.ToString(pCompany.MaxWarehouses));
            aHash.ActivationCode = Hash(pCompany.ActivateCode);
            aHash.RemoteBaseUrl = "";
            aHash.FullContents = "";
            return aHash;
        }
        #endregion

        #region Crypto
        private static string[] SplitLines(string pText)
        {
            return pText.Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n').Split('\n');
        }

        private static string Hash(string pValue)
        {
            return CryptoFns.MD5HashUTF16ToString((pValue ?? "").Trim());
        }

        private static string Encrypt(string pValue)
        {
            return CryptoFns.SimpleDESEncrypt((pValue ?? "").Trim(), CryptoFns.MD5HashUTF16ToString(cKeyPhrase));
        }

        private static string Decrypt(string pValue)
        {
            return CryptoFns.SimpleDESDecrypt(pValue ?? "", CryptoFns.MD5HashUTF16ToString(cKeyPhrase));
        }
        #endregion
    }
}
