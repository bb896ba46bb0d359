/*
 * Provides static conversion helpers, most of which wrap a single cast or Convert call in
 * try/catch and return a fixed fallback instead of letting the exception escape. The fallback is
 * chosen per method and is part of its contract: 0 or false for most, null for most Var methods
 * (ToDecimalVar returns 0), true for ToBool_True, -1 for ToInt64(long?), an empty string for the
 * string helpers and the default DateTime for ToDateTime. Casts from object succeed only for the
 * exact boxed type. The Convert-based overloads accept any convertible value and parse text with
 * the current culture. cString adds two trims that fall back to an empty string.
 */
using System;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    class cConvert
    {
        //DECIMAL
        public static decimal? ToDecimalVar(string aInput)
        {
            // Unlike ToDecimalVarNull, a failed conversion yields 0, so the result is never null;
            // for example, "abc" gives 0.
            decimal? TempNull = null;
            try { TempNull = Convert.ToDecimal(aInput); }
            catch { TempNull = 0; }
            return TempNull;
        }

        public static decimal? ToDecimalVar(object aInput)
        {
            decimal? TempNull = null;
            // Convert handles boxed numbers and numeric strings, so a boxed 5 gives 5, while a
            // boxed DateTime throws and gives 0.
            try { TempNull = Convert.ToDecimal(aInput); }
            catch { TempNull = 0; }
            return TempNull;
        }

        public static decimal? ToDecimalVarNull(string aInput)
        {
            // A failed conversion leaves the value null, so "abc" gives null and callers can tell
            // it apart from a real 0.
            decimal? TempNull = null;
            try { TempNull = Convert.ToDecimal(aInput); }
            catch { }
            return TempNull;
        }

        public static decimal ToDecimal(decimal? aInput)
        {
            decimal TempInt = 0;
            // Casting a null decimal? throws, so a missing value comes back as 0.
            try { TempInt = (decimal)aInput; }
            catch { }
            return TempInt;
        }

        public static decimal ToDecimal(long aInput)
        {
            decimal TempInt = 0;
            try { TempInt = (decimal)aInput; }
            catch { }
            return TempInt;
        }

        public static decimal ToDecimal(string aInput)
        {
            decimal TempInt = 0;
            // Parses with the current culture; text that does not parse, such as "12x", returns 0.
            try { TempInt = Convert.ToDecimal(aInput); }
            catch { }
            return TempInt;
        }

        public static decimal ToDecimal(object aInput)
        {
            decimal TempInt = 0;
            try { TempInt = Convert.ToDecimal(aInput); }
            catch { }
            return TempInt;
        }

        public static decimal ToDecimal(double aInput)
        {
            decimal TempInt = 0;
            // A double outside decimal's range, NaN or an infinity makes Convert throw, which
            // returns 0.
            try { TempInt = Convert.ToDecimal(aInput); }
            catch { }
            return TempInt;
        }

        public static decimal ToDecimalRound(decimal? aInput, int pRound)
        {
            decimal TempInt = 0;
            try 
            {
                TempInt = (decimal)aInput;
                // decimal.Round rounds half to even, so 2.345 to 2 places gives 2.34 and 2.355
                // gives 2.36; a null input or a pRound outside 0 to 28 throws and returns 0.
                TempInt = decimal.Round(TempInt, pRound);
            }
            catch { }
            return TempInt;
        }

        //STRING
        public static string ToString(decimal? aInput)
        {
            string TempStr;

            // Nullable ToString gives an empty string for a missing value, so a null input also
            // yields "".
            try { TempStr = aInput.ToString(); }
            catch { TempStr = ""; }
            return TempStr;
        }

        public static string ToString(decimal? aInput, int pRound)
        {
            string TempStr = "";

            try
            {
                // Casting a null value throws here, which yields an empty string.
                Decimal p0 = (decimal)aInput;

                //------------------------------
                Double p01 = (Double)decimal.Truncate(p0 * 100);
                Double p02 = System.Math.IEEERemainder(p01, 10);
                string p03 = "";
                if (p02 > 0)
                {
                    p03 = "0";
                }

                //------------------------------
                string p04 = "";
                p01 = (Double)decimal.Truncate(p0 * 10);
                p02 = System.Math.IEEERemainder(p01, 10);
                if (p02 > 0)
                {
                    p04 = ".0";
                }

                //------------------------------
                string p05 = "";
                if (p03 != "")
                {
                    if (p04 != "")
                        p05 += p04;

                    p05 += p03;
                }


                // The result is the rounded value in the current culture's format; for example,
                // 1.005 with pRound 2 rounds half to even and prints as "1.00".
                TempStr = decimal.Round(p0, pRound).ToString();
            }
            catch { TempStr = ""; }
            return TempStr;
        }

        public static string ToString(object aInput)
        {
            string TempStr;
            // A null object throws on ToString and returns "".
            try { TempStr = aInput.ToString(); }
            catch { TempStr = ""; }
            return TempStr;
        }

        public static string ToString(bool? aInput)
        {
            string TempStr;
            try
            {
                // Writes "True" or "False" and maps a missing value to ""; ToBool(string) reads
                // back exactly these spellings.
                if (aInput == true) TempStr = "True";
                else if (aInput == false) TempStr = "False";
                else TempStr = "";
            }
            catch { TempStr = ""; }
            return TempStr;
        }

        public static string ToString_Trim(object aInput)
        {
            string TempStr;
            try 
            { 
                // Removes leading and trailing whitespace, so "  A12 " becomes "A12"; null gives
                // "".
                TempStr = aInput.ToString();
                TempStr = TempStr.Trim();
            }
            catch { TempStr = ""; }
            return TempStr;
        }

        //BOOL
        public static bool ToBool(bool? aInput)
        {
            bool TempBool;
            // A missing value becomes false.
            try {TempBool = (bool)aInput;}
            catch{TempBool = false;}
            return TempBool;
        }

        public static bool ToBool(object aInput)
        {
            bool TempBool;
            // Unboxing succeeds only for a boxed bool; null, the string "True" or any other type
            // give false.
            try { TempBool = (bool)aInput; }
            catch { TempBool = false; }
            return TempBool;
        }

        public static bool ToBool(string aInput)
        {
            bool TempBool;
            // Case-sensitive: only "True" is true, so "true" and "TRUE" give false.
            try { if (aInput == "True") TempBool = true; else TempBool = false; }
            catch { TempBool = false; }
            return TempBool;
        }

        public static bool ToBool_True(bool? aInput)
        {
            // Uses the opposite default to ToBool: a missing value counts as true.
            bool TempBool = true;
            try { TempBool = (bool)aInput; }
            catch { TempBool = true; }
            return TempBool;
        }

        public static bool? ToBoolVar(string aInput)
        {
            bool? TempBool;
            // Convert.ToBoolean accepts True and False in any letter case; any other text gives
            // null rather than false.
            try { TempBool = Convert.ToBoolean(aInput); }
            catch { TempBool = null; }
            return TempBool;
        }

        //BYTE
        public static byte ToByte(object aInput)
        {
            byte TempByte;
            // Values outside 0 to 255, such as 300, overflow and give 0.
            try { TempByte = Convert.ToByte(aInput); }
            catch { TempByte = 0; }
            return TempByte;
        }

        //SHORT
        public static short ToInt16(decimal? aInput)
        {
            Int16 TempInt = 0;
            // The explicit cast truncates toward zero, so 12.9 gives 12; null, or a value beyond
            // the short range, gives 0.
            try { TempInt = (Int16)aInput; }
            catch { }
            return TempInt;
        }

        public static short ToInt16(object aInput)
        {
            Int16 TempInt = 0;
            // This is an unbox, so only a boxed short converts; a boxed int such as 5 throws and
            // gives 0.
            try { TempInt = (Int16)aInput; }
            catch { }
            return TempInt;
        }

        //INT
        public static int ToInt(object aInput)
        {
            int TempInt = 0;
            // Convert rounds fractions half to even, so 2.5 gives 2 and 3.5 gives 4; unparsable or
            // out-of-range input gives 0.
            try { TempInt = Convert.ToInt32(aInput); }
            catch { }
            return TempInt;
        }

        public static int ToInt(decimal aInput)
        {
            int TempInt = 0;
            // Uses the same half-to-even rounding; values beyond the int range give 0.
            try { TempInt = Convert.ToInt32(aInput); }
            catch { }
            return TempInt;
        }

        public static int? ToIntVar(long? aInput)
        {
            int? TempInt = null;
            // A missing value stays null, and a value beyond the int range, such as 3000000000,
            // overflows and also ends as null.
            try { if(aInput != null) TempInt = Convert.ToInt32(aInput); }
            catch { }
            return TempInt;
        }

        public static int ToInt_zero(long? aInput)
        {
            int TempInt = 0;
            // A missing value gives 0.
            try {TempInt = (int)aInput;}
            catch {}
            return TempInt;
        }

        //LONG
        public static long ToInt64(long? aInput)
        {
            // Starts at -1, so a missing value returns -1 rather than the 0 that ToInt64_Zero
            // returns.
            long TempLong = -1;
            try { TempLong = (long)aInput; }
            catch { }
            return TempLong;
        }

        public static long ToInt64_Zero(decimal? aInput)
        {
            long TempLong = 0;
            // The cast truncates, so 7.9 gives 7, whereas ToInt64(decimal?) rounds 7.9 to 8
            // through Convert.
            try { TempLong = (long)aInput; }
            catch { }
            return TempLong;
        }

        public static long ToInt64_Zero(long? aInput)
        {
            long TempLong = 0;
            try { TempLong = (long)aInput; }
            catch { }
            return TempLong;
        }

        public static long ToInt64(decimal? aInput)
        {
            long TempLong = 0;
            // Convert rounds half to even here, so 2.5 gives 2 and 3.5 gives 4.
            try { TempLong = Convert.ToInt64(aInput); }
            catch { }
            return TempLong;
        }

        public static long ToInt64(string aInput)
        {
            long TempLong = 0;
            // Text that is not a whole number, such as "12.5" or "abc", gives 0.
            try { TempLong = Convert.ToInt64(aInput); }
            catch { TempLong = 0; }
            return TempLong;
        }

        public static long ToInt64(object aInput)
        {
            long TempLong = 0;
            try { TempLong = Convert.ToInt64(aInput); }
            catch { TempLong = 0; }
            return TempLong;
        }

        public static long? ToInt64Var(object aInput)
        {
            long? TempNull = null;
            // Unboxing to long? works only for a boxed long, so a boxed int gives null, just as a
            // null input does.
            try { if(aInput != null) TempNull = (long?)aInput; }
            catch { }
            return TempNull;
        }

        public static long? ToInt64Var(string aInput)
        {
            long? TempLong = null;
            try { TempLong = Convert.ToInt64(aInput); }
            catch { TempLong = null; }
            return TempLong;
        }

        //DATETIME
        public static DateTime ToDateTime(DateTime? aInput)
        {
            DateTime TempDate = new DateTime();
            // A missing value returns the default DateTime instead of throwing.
            try { TempDate = (DateTime)aInput; }
            catch { }
            return TempDate;
        }

        public static DateTime? ToDateTimeVar(string aInput)
        {
            DateTime? TempNull = null;
            // Parses with the current culture; unparsable text leaves the result null.
            try { TempNull = Convert.ToDateTime(aInput); }
            catch { }
            return TempNull;
        }

        public static DateTime? ToDateTimeVar(object aInput)
        {
            DateTime? TempNull = null;
            try { if(aInput != null) TempNull = Convert.ToDateTime(aInput); }
            catch { }
            return TempNull;
        }

        public static string ToShortDateString(DateTime? aInput)
        {
            string TempStr = "";
            // Uses the current culture's short date pattern; a missing value gives "".
            try { TempStr = ((DateTime)aInput).ToShortDateString(); }
            catch { TempStr = ""; }
            return TempStr;
        }

        public static string ToTimeDuration(TimeSpan aSpan)
        {
            // Lists the non-zero components from days down to milliseconds, adding an "s" to each
            // above 1; for example, 1 day, 2 hours and 5 seconds give "1 day, 2 hours, 5 seconds".
            // A zero span, or a negative one whose components are all negative, gives "".
            string TempStr = "";
            if (aSpan.Days > 0)
            {
                TempStr = TempStr + aSpan.Days.ToString() + " day";
                if (aSpan.Days > 1)
                    TempStr += "s";
            }

            if (aSpan.Hours > 0)
            {
                // The separator is added only after an earlier component was written, so the text
                // never starts with a comma.
                if (TempStr != "")
                    TempStr += ", ";

                TempStr = TempStr + aSpan.Hours.ToString() + " hour";
                if (aSpan.Hours > 1)
                    TempStr += "s";
            }

            if (aSpan.Minutes > 0)
            {
                if(TempStr != "")
                    TempStr += ", ";

                TempStr = TempStr + aSpan.Minutes.ToString() + " minute";
                if (aSpan.Minutes > 1)
                    TempStr += "s";
            }

            if (aSpan.Seconds > 0)
            {
                if (TempStr != "")
                    TempStr += ", ";

                TempStr = TempStr + aSpan.Seconds.ToString() + " second";
                if (aSpan.Seconds > 1)
                    TempStr += "s";
            }

            if (aSpan.Milliseconds > 0)
            {
                if (TempStr != "")
                    TempStr += ", ";

                TempStr = TempStr + aSpan.Milliseconds.ToString() + " millisecond";
                if (aSpan.Milliseconds > 1)
                    TempStr += "s";
            }

            return TempStr;
        }

        //OTHER
        public static bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;

            // Parses with the invariant culture and NumberStyles.Any, so "1,234.50", "(5)" and
            // "1e3" all count as numeric.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public static string RemoveExtraChar(string aInput)
        {
            string TempStr = aInput;
            try
            {
                // Removes only carriage-return line-feed pairs, so a lone line feed inside the
                // text stays, though Trim still strips whitespace at the ends. A null input makes
                // Replace throw, and the method then returns null.
                TempStr = TempStr.Replace("\r\n", "");
                TempStr = TempStr.Trim();
            }
            catch { }
            return TempStr;
        }
    }

    class cString
    {
        public static string Trim(string aInput)
        {
            string TempStr = "";
            // A null string makes Trim throw and returns "".
            try { TempStr = aInput.Trim(); }
            catch { }
            return TempStr;
        }

        public static string Trim(object aInput)
        {
            string TempStr = "";
            // The cast accepts only strings or null; any other object, such as a boxed number,
            // gives "" rather than its text.
            try { TempStr = ((string)aInput).Trim(); }
            catch { }
            return TempStr;
        }
    }
}
