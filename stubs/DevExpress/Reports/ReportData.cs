// Stand-in for DevExpress XtraReports data access (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Reads rows and field values from a report's data source: lists of objects, entity lists,
    /// DataTable/DataSet (with DataMember), binding sources; dotted paths follow the properties.
    /// </summary>
    internal static class ReportData
    {
        #region Rows

        public static IList GetList(object pSource, string pMember)
        {
            if (pSource == null)
            {
                return new ArrayList();
            }
            var lDataSet = pSource as DataSet;
            if (lDataSet != null)
            {
                if (!string.IsNullOrEmpty(pMember))
                {
                    // Only the part before the first dot is used, so a member naming a table and
                    // then a relation gives that whole table's view. DevExpress would give only
                    // the rows related to the current master row.
                    string lTable = pMember.Split('.')[0];
                    if (lDataSet.Tables.Contains(lTable))
                    {
                        return lDataSet.Tables[lTable].DefaultView;
                    }
                }
                return lDataSet.Tables.Count > 0 ? (IList)lDataSet.Tables[0].DefaultView : new ArrayList();
            }
            var lTableSource = pSource as DataTable;
            if (lTableSource != null)
            {
                return lTableSource.DefaultView;
            }
            if (pSource is IList)
            {
                return (IList)pSource;
            }
            if (pSource is IListSource)
            {
                return ((IListSource)pSource).GetList();
            }
            if (pSource is IEnumerable && !(pSource is string))
            {
                var lResult = new ArrayList();
                foreach (object lItem in (IEnumerable)pSource)
                {
                    lResult.Add(lItem);
                }
                return lResult;
            }
            if (!string.IsNullOrEmpty(pMember))
            {
                object lChild = GetValue(pSource, pMember);
                if (lChild != null && lChild != pSource)
                {
                    return GetList(lChild, null);
                }
            }
            return new ArrayList { pSource };
        }

        #endregion

        #region Values

        public static object GetValue(object pRow, string pPath)
        {
            if (pRow == null || string.IsNullOrEmpty(pPath))
            {
                return null;
            }
            object lValue = GetMember(pRow, pPath);
            if (lValue != null || pPath.IndexOf('.') < 0)
            {
                return lValue;
            }
            object lCurrent = pRow;
            foreach (string lPart in pPath.Split('.'))
            {
                lCurrent = GetMember(lCurrent, lPart);
                if (lCurrent == null)
                {
                    return null;
                }
            }
            return lCurrent;
        }

        private static object GetMember(object pObject, string pName)
        {
            if (pObject == null)
            {
                return null;
            }
            PropertyDescriptor lProperty = TypeDescriptor.GetProperties(pObject).Find(pName, true);
            if (lProperty != null)
            {
                return Clean(lProperty.GetValue(pObject));
            }
            var lRowView = pObject as DataRowView;
            if (lRowView != null)
            {
                pObject = lRowView.Row;
            }
            var lRow = pObject as DataRow;
            if (lRow != null && lRow.Table != null && lRow.Table.Columns.Contains(pName))
            {
                return Clean(lRow[pName]);
            }
            var lDictionary = pObject as IDictionary;
            if (lDictionary != null && lDictionary.Contains(pName))
            {
                return Clean(lDictionary[pName]);
            }
            return null;
        }

        private static object Clean(object pValue)
        {
            return pValue is DBNull ? null : pValue;
        }

        #endregion

        #region Formatting

        public static string Format(object pValue, string pFormat)
        {
            if (pValue == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(pFormat))
            {
                return pValue.ToString();
            }
            try
            {
                if (pFormat.Contains("{0"))
                {
                    return string.Format(CultureInfo.CurrentCulture, pFormat, pValue);
                }
                var lFormattable = pValue as IFormattable;
                return lFormattable != null ? lFormattable.ToString(pFormat, CultureInfo.CurrentCulture) : pValue.ToString();
            }
            catch (FormatException)
            {
                return pValue.ToString();
            }
        }

        public static bool TryDecimal(object pValue, out decimal pResult)
        {
            pResult = 0;
            if (pValue == null)
            {
                return false;
            }
            try
            {
                pResult = Convert.ToDecimal(pValue, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int Compare(object a, object b)
        {
            if (a == null && b == null)
            {
                return 0;
            }
            if (a == null)
            {
                return -1;
            }
            if (b == null)
            {
                return 1;
            }
            decimal lA, lB;
            if (!(a is string) && !(b is string) && TryDecimal(a, out lA) && TryDecimal(b, out lB))
            {
                return lA.CompareTo(lB);
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        #endregion

        #region Filter

        private static readonly Regex mTerm = new Regex(@"^\s*\[([^\]]+)\]\s*(==|=|<>|!=)\s*(.+?)\s*$");

        /// <summary>
        /// Keeps the rows matching a filter of the form [Field] = 'value' (And ...). An empty or
        /// unreadable filter keeps every row.
        /// </summary>
        public static IList Filter(IList pRows, string pFilter)
        {
            if (string.IsNullOrWhiteSpace(pFilter))
            {
                return pRows;
            }
            var lTerms = new List<Tuple<string, bool, object>>();
            foreach (string lPart in Regex.Split(pFilter, @"\s+[Aa][Nn][Dd]\s+"))
            {
                Match lMatch = mTerm.Match(lPart);
                if (!lMatch.Success)
                {
                    // A term this stub cannot read makes it keep every row. DevExpress instead
                    // evaluates its full criteria language, including Or, Not, comparisons such as
                    // < and >, Like, functions and parentheses.
                    return pRows;
                }
                string lLiteral = lMatch.Groups[3].Value;
                object lValue;
                if (lLiteral.Length >= 2 && lLiteral.StartsWith("'") && lLiteral.EndsWith("'"))
                {
                    lValue = lLiteral.Substring(1, lLiteral.Length - 2).Replace("''", "'");
                }
                else if (string.Equals(lLiteral, "True", StringComparison.OrdinalIgnoreCase) || string.Equals(lLiteral, "False", StringComparison.OrdinalIgnoreCase))
                {
                    lValue = bool.Parse(lLiteral);
                }
                else
                {
                    decimal lNumber;
                    if (!decimal.TryParse(lLiteral, NumberStyles.Any, CultureInfo.InvariantCulture, out lNumber))
                    {
                        return pRows;
                    }
                    lValue = lNumber;
                }
                string lOperator = lMatch.Groups[2].Value;
                lTerms.Add(Tuple.Create(lMatch.Groups[1].Value, lOperator == "=" || lOperator == "==", lValue));
            }
            var lResult = new ArrayList();
            foreach (object lRow in pRows)
            {
                bool lKeep = true;
                foreach (Tuple<string, bool, object> lTerm in lTerms)
                {
                    object lFieldValue = GetValue(lRow, lTerm.Item1);
                    bool lEqual;
                    decimal lA, lB;
                    if (lTerm.Item3 is decimal && TryDecimal(lFieldValue, out lA))
                    {
                        lB = (decimal)lTerm.Item3;
                        lEqual = lA == lB;
                    }
                    else
                    {
                        lEqual = string.Equals(lFieldValue == null ? "" : Convert.ToString(lFieldValue, CultureInfo.CurrentCulture), Convert.ToString(lTerm.Item3, CultureInfo.CurrentCulture), StringComparison.Ordinal);
                    }
                    if (lEqual != lTerm.Item2)
                    {
                        lKeep = false;
                        break;
                    }
                }
                if (lKeep)
                {
                    lResult.Add(lRow);
                }
            }
            return lResult;
        }

        #endregion
    }
}
