// Stand-in for DevExpress XtraPrinting barcode symbologies (written from the program's calls only).
using System;
using System.Text;

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset
    {
        CharsetA,
        CharsetB,
        CharsetC,
        CharsetAuto
    }

    /// <summary>
    /// A symbology: turns the barcode's text into the value it encodes (text plus check digit).
    /// </summary>
    public abstract class BarCodeGeneratorBase
    {
        public bool CalcCheckSum { get; set; } = true;

        /// <summary>The encoded value of pText as the stand-in renders it.</summary>
        public virtual string Encode(string pText)
        {
            return pText ?? "";
        }

        /// <summary>Mod-10 check digit with weights 3,1 from the right (UPC, ITF).</summary>
        internal static string Mod10(string pDigits)
        {
            int lSum = 0;
            bool lTriple = true;
            for (int i = pDigits.Length - 1; i >= 0; i--)
            {
                int lDigit = pDigits[i] - '0';
                lSum += lTriple ? lDigit * 3 : lDigit;
                lTriple = !lTriple;
            }
            return ((10 - lSum % 10) % 10).ToString();
        }

        internal static bool IsDigits(string pText)
        {
            if (string.IsNullOrEmpty(pText))
            {
                return false;
            }
            foreach (char c in pText)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class UPCAGenerator : BarCodeGeneratorBase
    {
        public override string Encode(string pText)
        {
            string lText = pText ?? "";
            if (CalcCheckSum && lText.Length == 11 && IsDigits(lText))
            {
                return lText + Mod10(lText);
            }
            return lText;
        }
    }

    public class Interleaved2of5Generator : BarCodeGeneratorBase
    {
        public float WideNarrowRatio { get; set; } = 3f;

        public override string Encode(string pText)
        {
            string lText = pText ?? "";
            if (CalcCheckSum && IsDigits(lText))
            {
                return lText + Mod10(lText);
            }
            return lText;
        }
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;
    }
}
