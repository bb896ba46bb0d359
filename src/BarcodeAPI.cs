/*
 * Checks a barcode's trailing mod-10 check digit and, when it matches, strips the first and last
 * characters. VerifyBarcode runs Validate on the full input, and when the result equals characters
 * 1 to 10 it returns the first 11 characters instead.
 */
using System;
using System.Windows.Forms;
namespace WindowsApplication2
{
    public class cBarcode
    {
        public string Validate(string barcode)
        {
            string unEditedBarcode = barcode;
            string editedBarcode = barcode.Trim();
            int SumOfOdd = 0, SumOfEven = 0;
            try
            {
                int aIndex = 0;
                // Digits at even positions are added to SumOfOdd and digits at odd positions to
                // SumOfEven. The last character is the check digit and is skipped, and a non-digit
                // throws into the catch.
                for (int iIndex = 0; iIndex < editedBarcode.Length - 1; iIndex++)
                {
                    int minusVal = 0, temp = 0, modDiv;
                    temp = Convert.ToInt32(editedBarcode[iIndex].ToString());
                    modDiv = Math.DivRem(iIndex, 2, out minusVal);
                    if (minusVal == 0) { SumOfOdd += temp; }
                    else if (minusVal == 1) { SumOfEven += temp; }
                    aIndex = iIndex;
                }
                int tempOdd = SumOfOdd * 3;
                tempOdd += SumOfEven;
                int modDivVal=0;
                // Example: 036000291452 gives sums of 14 and 16, so 14*3+16=58, the remainder is 8
                // and the expected check digit is 2; a remainder of 0 expects 0.
                tempOdd = Math.DivRem(tempOdd, 10, out modDivVal);
                if (modDivVal != 0)
                {
                    tempOdd = 10 - modDivVal;
                }
                else
                {
                    tempOdd = modDivVal;
                }
                int CheckSum = Convert.ToInt32(editedBarcode[editedBarcode.Length - 1].ToString());
                if (tempOdd == CheckSum)
                {
                    string tempEditedBarcode = editedBarcode.Substring(1, editedBarcode.Length - 2);
                    editedBarcode = tempEditedBarcode;
                }
                // Pads with spaces to the untrimmed input length, so the example returns
                // 3600029145 followed by two spaces.
                return editedBarcode.PadRight(barcode.Length, ' ');
            }
            catch (Exception)
            {
                // This is also reached for an empty trimmed string. A null input throws from Trim,
                // which sits outside the try.
                return unEditedBarcode;
            }
        }
        public static string VerifyBarcode(string barcode)
        {
            string tempstr = barcode;
            try
            {
                // Inputs shorter than 11 characters throw here and are returned unchanged.
                string tstr = barcode.Substring(0, 11);
                string RealValue = tstr.Substring(1, 10);
                cBarcode obj = new cBarcode();
                string Canvalue = obj.Validate(barcode);
                Canvalue = Canvalue.Trim();
                if (Canvalue.Equals(RealValue.Trim()))
                    tempstr = tstr;
            }
            catch { }
            return tempstr;
        }
    }
    class cAsyncQuery
    {
    }
}
