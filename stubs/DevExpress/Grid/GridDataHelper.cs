// Stand-in for DevExpress XtraGrid data access (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Reads lists, values and filter criteria for the grid and the pivot grid: lists, BindingSource,
    /// DataTable/DataView, IBindingList and ITypedList sources; field names may be paths ("A.B").
    /// </summary>
    internal static class GridDataHelper
    {
        #region Lists and values

        public static IList GetList(object pDataSource, string pDataMember)
        {
            if (pDataSource == null)
            {
                return null;
            }
            object aList;
            try
            {
                aList = ListBindingHelper.GetList(pDataSource, pDataMember ?? string.Empty);
            }
            catch (ArgumentException)
            {
                aList = ListBindingHelper.GetList(pDataSource);
            }
            if (aList is IList aIList)
            {
                return aIList;
            }
            if (aList is IListSource aSource)
            {
                return aSource.GetList();
            }
            if (aList is IEnumerable aEnum && !(aList is string))
            {
                var aCopy = new ArrayList();
                foreach (object aItem in aEnum)
                {
                    aCopy.Add(aItem);
                }
                return aCopy;
            }
            return aList == null ? null : new ArrayList { aList };
        }

        public static PropertyDescriptorCollection GetProperties(IList pList)
        {
            if (pList == null)
            {
                return PropertyDescriptorCollection.Empty;
            }
            try
            {
                PropertyDescriptorCollection aProps = ListBindingHelper.GetListItemProperties(pList);
                if (aProps != null && aProps.Count > 0)
                {
                    return aProps;
                }
            }
            catch (Exception)
            {
            }
            if (pList.Count > 0 && pList[0] != null)
            {
                return TypeDescriptor.GetProperties(pList[0]);
            }
            return PropertyDescriptorCollection.Empty;
        }

        /// <summary>Property type of a field (null when unknown).</summary>
        public static Type GetFieldType(PropertyDescriptorCollection pProps, string pFieldName)
        {
            if (string.IsNullOrEmpty(pFieldName) || pProps == null)
            {
                return null;
            }
            string[] aParts = pFieldName.Split('.');
            PropertyDescriptor aProp = pProps.Find(aParts[0], false);
            for (int i = 1; i < aParts.Length && aProp != null; i++)
            {
                aProp = TypeDescriptor.GetProperties(aProp.PropertyType).Find(aParts[i], false);
            }
            return aProp?.PropertyType;
        }

        public static bool IsReadOnlyField(PropertyDescriptorCollection pProps, string pFieldName)
        {
            if (string.IsNullOrEmpty(pFieldName) || pProps == null)
            {
                return true;
            }
            if (pFieldName.Contains("."))
            {
                return false;
            }
            PropertyDescriptor aProp = pProps.Find(pFieldName, false);
            return aProp == null || aProp.IsReadOnly;
        }

        public static object GetValue(object pItem, string pFieldName, PropertyDescriptorCollection pProps)
        {
            if (pItem == null || string.IsNullOrEmpty(pFieldName))
            {
                return null;
            }
            object aValue = null;
            PropertyDescriptor aProp = pProps?.Find(pFieldName, false);
            if (aProp != null)
            {
                aValue = aProp.GetValue(pItem);
            }
            else if (pFieldName.IndexOf('.') > 0)
            {
                aValue = pItem;
                foreach (string aPart in pFieldName.Split('.'))
                {
                    aValue = GetSingleValue(aValue, aPart);
                    if (aValue == null)
                    {
                        break;
                    }
                }
            }
            else
            {
                aValue = GetSingleValue(pItem, pFieldName);
            }
            return aValue == DBNull.Value ? null : aValue;
        }

        private static object GetSingleValue(object pItem, string pName)
        {
            if (pItem == null || pItem == DBNull.Value)
            {
                return null;
            }
            PropertyDescriptor aProp = TypeDescriptor.GetProperties(pItem).Find(pName, false);
            if (aProp != null)
            {
                return aProp.GetValue(pItem);
            }
            if (pItem is DataRowView aRowView && aRowView.Row.Table.Columns.Contains(pName))
            {
                return aRowView[pName];
            }
            if (pItem is DataRow aRow && aRow.Table.Columns.Contains(pName))
            {
                return aRow[pName];
            }
            return null;
        }

        public static void SetValue(object pItem, string pFieldName, object pValue, PropertyDescriptorCollection pProps)
        {
            if (pItem == null || string.IsNullOrEmpty(pFieldName))
            {
                return;
            }
            object aTarget = pItem;
            string aName = pFieldName;
            PropertyDescriptor aProp = pProps?.Find(pFieldName, false);
            if (aProp == null && pFieldName.IndexOf('.') > 0)
            {
                string[] aParts = pFieldName.Split('.');
                for (int i = 0; i < aParts.Length - 1 && aTarget != null; i++)
                {
                    aTarget = GetSingleValue(aTarget, aParts[i]);
                }
                aName = aParts[aParts.Length - 1];
                if (aTarget == null)
                {
                    return;
                }
            }
            if (aProp == null)
            {
                aProp = TypeDescriptor.GetProperties(aTarget).Find(aName, false);
            }
            if (aProp != null)
            {
                aProp.SetValue(aTarget, ConvertTo(pValue, aProp.PropertyType));
            }
            else if (aTarget is DataRowView aRowView && aRowView.Row.Table.Columns.Contains(aName))
            {
                aRowView[aName] = pValue ?? DBNull.Value;
            }
            else if (aTarget is DataRow aRow && aRow.Table.Columns.Contains(aName))
            {
                aRow[aName] = pValue ?? DBNull.Value;
            }
        }

        /// <summary>Converts an edited value to the property type (empty text to null where allowed).</summary>
        public static object ConvertTo(object pValue, Type pType)
        {
            if (pType == null)
            {
                return pValue;
            }
            Type aUnderlying = Nullable.GetUnderlyingType(pType);
            bool aNullable = aUnderlying != null || !pType.IsValueType;
            Type aTarget = aUnderlying ?? pType;
            if (pValue == null || pValue == DBNull.Value || (pValue is string aText && aText.Length == 0 && aTarget != typeof(string)))
            {
                return aNullable ? null : Activator.CreateInstance(aTarget);
            }
            if (aTarget.IsInstanceOfType(pValue))
            {
                return pValue;
            }
            if (aTarget.IsEnum)
            {
                return pValue is string aName ? Enum.Parse(aTarget, aName) : Enum.ToObject(aTarget, pValue);
            }
            if (aTarget == typeof(Guid))
            {
                return new Guid(pValue.ToString());
            }
            if (pValue is IConvertible)
            {
                return Convert.ChangeType(pValue, aTarget, CultureInfo.CurrentCulture);
            }
            return pValue;
        }

        #endregion

        #region Comparing

        public static int CompareValues(object pA, object pB)
        {
            if (pA == DBNull.Value)
            {
                pA = null;
            }
            if (pB == DBNull.Value)
            {
                pB = null;
            }
            if (pA == null || pB == null)
            {
                return pA == null ? (pB == null ? 0 : -1) : 1;
            }
            if (IsNumber(pA) && IsNumber(pB))
            {
                return Convert.ToDecimal(pA).CompareTo(Convert.ToDecimal(pB));
            }
            if (pA.GetType() == pB.GetType() && pA is IComparable aComparable)
            {
                return aComparable.CompareTo(pB);
            }
            return string.Compare(Convert.ToString(pA), Convert.ToString(pB), StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool IsNumber(object pValue)
        {
            return pValue is int || pValue is long || pValue is short || pValue is decimal || pValue is double
                || pValue is float || pValue is byte || pValue is uint || pValue is ulong || pValue is ushort || pValue is sbyte;
        }

        public static bool ValuesEqual(object pA, object pB)
        {
            if ((pA == null || pA == DBNull.Value) && (pB == null || pB == DBNull.Value))
            {
                return true;
            }
            if (pA == null || pB == null || pA == DBNull.Value || pB == DBNull.Value)
            {
                return false;
            }
            if (IsNumber(pA) && IsNumber(pB))
            {
                return Convert.ToDecimal(pA) == Convert.ToDecimal(pB);
            }
            if (pA is bool || pB is bool)
            {
                return string.Equals(Convert.ToString(pA), Convert.ToString(pB), StringComparison.OrdinalIgnoreCase);
            }
            return pA.Equals(pB) || string.Equals(Convert.ToString(pA), Convert.ToString(pB), StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion

        #region Filter criteria

        /// <summary>
        /// Evaluates a simple criteria string such as "[IsError] == False" or "[Qty] > 0 And [Name] = 'x'":
        /// comparisons of a [field] with a literal, joined by And/Or (no parentheses).
        /// </summary>
        public static bool EvaluateCriteria(string pCriteria, Func<string, object> pGetValue)
        {
            if (string.IsNullOrWhiteSpace(pCriteria))
            {
                return true;
            }
            // Only the words And and Or split the text here. The && and || forms, which DevExpress
            // criteria also accept, stay inside one comparison and are then read as part of its
            // literal.
            foreach (string aOrPart in SplitWord(pCriteria, "or"))
            {
                bool aAll = true;
                foreach (string aAndPart in SplitWord(aOrPart, "and"))
                {
                    if (!EvaluateComparison(aAndPart.Trim(), pGetValue))
                    {
                        aAll = false;
                        break;
                    }
                }
                if (aAll)
                {
                    return true;
                }
            }
            return false;
        }

        private static IEnumerable<string> SplitWord(string pText, string pWord)
        {
            var aParts = new List<string>();
            int aStart = 0;
            bool aInQuote = false;
            for (int i = 0; i < pText.Length; i++)
            {
                char c = pText[i];
                if (c == '\'')
                {
                    aInQuote = !aInQuote;
                }
                // A split needs whitespace on both sides of the word, outside quotes. So "[A]=1
                // and [B]=2" splits in two, while "Brand" or a quoted 'x and y' stay whole.
                if (!aInQuote && char.IsWhiteSpace(c) && i + pWord.Length + 1 < pText.Length
                    && string.Compare(pText, i + 1, pWord, 0, pWord.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && char.IsWhiteSpace(pText[i + pWord.Length + 1]))
                {
                    aParts.Add(pText.Substring(aStart, i - aStart));
                    aStart = i + pWord.Length + 1;
                    i = aStart;
                }
            }
            aParts.Add(pText.Substring(aStart));
            return aParts;
        }

        private static bool EvaluateComparison(string pText, Func<string, object> pGetValue)
        {
            pText = pText.Trim().Trim('(', ')').Trim();
            int aOpen = pText.IndexOf('[');
            int aClose = pText.IndexOf(']');
            if (aOpen < 0 || aClose < aOpen)
            {
                // A part with no [field] counts as matching here, so malformed text lets every row
                // through. DevExpress's criteria parser throws on such text instead.
                return true;
            }
            string aField = pText.Substring(aOpen + 1, aClose - aOpen - 1);
            string aRest = pText.Substring(aClose + 1).Trim();
            string[] aOps = { "==", "!=", "<>", ">=", "<=", "=", ">", "<" };
            string aOp = null;
            foreach (string aCandidate in aOps)
            {
                if (aRest.StartsWith(aCandidate, StringComparison.Ordinal))
                {
                    aOp = aCandidate;
                    break;
                }
            }
            string aLiteral;
            if (aOp == null)
            {
                // Like here removes every % and tests for the rest anywhere in the value, ignoring
                // case. So 'ab%' also matches "xaby", while in DevExpress the % positions anchor
                // the match, as in SQL.
                if (aRest.StartsWith("like", StringComparison.OrdinalIgnoreCase))
                {
                    aLiteral = aRest.Substring(4).Trim().Trim('\'').Replace("%", string.Empty);
                    return (Convert.ToString(pGetValue(aField)) ?? string.Empty).IndexOf(aLiteral, StringComparison.CurrentCultureIgnoreCase) >= 0;
                }
                // "Is Not Null" does not start with "is null", so it reaches the true below and
                // every row passes. The same holds for Not, In, Between and function calls, which
                // DevExpress criteria evaluate.
                if (aRest.StartsWith("is null", StringComparison.OrdinalIgnoreCase))
                {
                    object aValue = pGetValue(aField);
                    return aValue == null || aValue == DBNull.Value;
                }
                return true;
            }
            aLiteral = aRest.Substring(aOp.Length).Trim();
            object aRight = ParseLiteral(aLiteral);
            object aLeft = pGetValue(aField);
            switch (aOp)
            {
                case "==":
                case "=":
                    return ValuesEqual(aLeft, aRight);
                case "!=":
                case "<>":
                    return !ValuesEqual(aLeft, aRight);
                case ">":
                    return CompareValues(aLeft, aRight) > 0;
                case "<":
                    return CompareValues(aLeft, aRight) < 0;
                case ">=":
                    return CompareValues(aLeft, aRight) >= 0;
                default:
                    return CompareValues(aLeft, aRight) <= 0;
            }
        }

        private static object ParseLiteral(string pLiteral)
        {
            if (pLiteral.Length >= 2 && pLiteral[0] == '\'' && pLiteral[pLiteral.Length - 1] == '\'')
            {
                return pLiteral.Substring(1, pLiteral.Length - 2).Replace("''", "'");
            }
            if (pLiteral.Length >= 2 && pLiteral[0] == '#' && pLiteral[pLiteral.Length - 1] == '#')
            {
                return DateTime.Parse(pLiteral.Substring(1, pLiteral.Length - 2), CultureInfo.InvariantCulture);
            }
            if (string.Equals(pLiteral, "true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (string.Equals(pLiteral, "false", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (string.Equals(pLiteral, "null", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (decimal.TryParse(pLiteral, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal aNumber))
            {
                return aNumber;
            }
            return pLiteral;
        }

        #endregion
    }
}
