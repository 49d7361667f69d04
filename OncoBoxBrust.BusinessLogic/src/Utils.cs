/*
 * Gathers shared helpers for the business logic: enum description lookups, LINQ-style extensions,
 * decimal comparison by operator, and conversions between XML text, dates, TNM codes and
 * German-formatted percentages. EnumUtils.ToDescription drives both the category matching in
 * PatientenService and the operator check in compareValues. The Utils methods share one
 * convention: DateTime.MinValue stands for a missing date, so parsing returns it on failure and
 * formatting turns it back into empty text. Number text is read and written with the German
 * culture, with the comma as decimal mark.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Enum values map to text through their Description attribute; members without one fall back
    /// to their name.
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// Returns the human-readable description of a static enum value
        /// </summary>
        /// <returns>
        /// If the Description attribute is present that is the return value.
        /// If not, the standard ToString is used.
        /// </returns>
        public static string descriptionValueOf(Enum value)
        {
            // The field is found by the text of ToString, so value must be a named member of its
            // enum.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Only the first Description attribute is used; the false argument skips inherited
            // attributes.
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }


        /// <summary>
        /// Extension form, used as anOperator.ToDescription() or category.ToDescription().
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            return EnumUtils.descriptionValueOf(value);
        }


        /// <summary>
        /// Converts the description back to the Enumeration
        /// </summary>
        /// <param name="enumerationType">Type of the enumeration.</param>
        /// <param name="description">The description.</param>
        public static object enumValueOf(Type enumerationType, string description)
        {
            // Walks every member and compares descriptions case-sensitively; when two members
            // share a description the last in GetNames order wins, and no match returns null, so
            // callers must check before unboxing.
            object result = null;
            string[] names = System.Enum.GetNames(enumerationType);

            foreach (string name in names)
                if (EnumUtils.descriptionValueOf((Enum)Enum.Parse(enumerationType, name)).Equals(description))
                    result = System.Enum.Parse(enumerationType, name);
            return result;
        }

        /// <summary>
        /// A non-enum T gives an empty list instead of throwing; otherwise the descriptions come in
        /// GetValues order, which sorts by underlying value.
        /// </summary>
        public static List<string> GetDescriptions<T>()
        {
            List<string> list = new List<string>();

            if (!typeof(T).IsEnum)
                return list;

            List<T> values = System.Enum.GetValues(typeof(T)).Cast<T>().ToList();
            foreach (T v in values)
            {
                list.Add((v as Enum).ToDescription());
            }

            return list;
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// Extension method to execute an action on every item in a collection
        /// </summary>
        /// <param name="source">The collection</param>
        /// <param name="action">The action to perform</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Runs the action on every item in enumeration order; a deferred query is executed
            // here.
            foreach (T item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// For arrays the compiler picks this overload over the IEnumerable one, being more
        /// specific.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void ForEach<T>(this T[] source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }

        /// <summary>
        /// Extension method to convert IEnumerable to ObservableCollection
        /// </summary>
        /// <param name="thisCollection">The collection</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static System.Collections.ObjectModel.ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> thisCollection)
        {
            // Null input gives null, not an empty collection; items are added in source order.
            if (thisCollection != null)
            {
                System.Collections.ObjectModel.ObservableCollection<T> result = new System.Collections.ObjectModel.ObservableCollection<T>();
                foreach (T thisItem in thisCollection)
                    result.Add(thisItem);
                return result;
            }
            else
                return null;
        }


        /// <summary>
        /// Reads only the first direct child with this name; the string converts to an XName
        /// without namespace, so a namespaced child is not found and defaultValue is returned.
        /// </summary>
        public static string TryGetElementValue(this XElement parentEl, string elementName, string defaultValue = null)
        {
            XElement result = parentEl.Element(elementName);
            if (null != result)
            {
                return result.Value;
            }
            else
            {
                return defaultValue;
            }
        }

        public static string RemoveWhitespace(this string input)
        {
            // Drops every whitespace character, including those between words: "C 50. 4" gives
            // "C50.4".
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }

        /// <summary>
        /// Keeps the first element for each key, lazily. The key set is created once per call and
        /// filled while enumerating, so the result should be enumerated only once: a second pass
        /// finds every key already known and yields nothing.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            return source.Where(element => knownKeys.Add(keySelector(element)));
        }

        public static IEnumerable<TA> ExceptCustom<TA, TB, TK>(
                this IEnumerable<TA> a,
                IEnumerable<TB> b,
                Func<TA, TK> selectKeyA,
                Func<TB, TK> selectKeyB,
                IEqualityComparer<TK> comparer = null)
        {
            // Keeps items of a whose key does not appear among the keys of b, in the order of a
            // and with duplicates of a kept; b is re-projected for every item of a, and a null
            // comparer falls back to the default equality of TK.
            return from itemA in a
                   where !b.Select(itemB => selectKeyB(itemB)).Contains(selectKeyA(itemA), comparer)
                   select itemA;
        }
    }

    public class OperatorDelegate
    {
        public enum Operator
        {
            [System.ComponentModel.Description("=")]
            Equal,
            [System.ComponentModel.Description(">=")]
            GreaterOrEqual,
            [System.ComponentModel.Description("<=")]
            LowerOrEqual,
            [System.ComponentModel.Description("<")]
            Lower,
            [System.ComponentModel.Description(">")]
            Greater
        }

        /// <summary>
        /// Applies anOperator with value1 on the left and value2 on the right, e.g. (3,
        /// GreaterOrEqual, 5) evaluates 3 &gt;= 5 and gives false.
        /// </summary>
        public static bool compareValues(decimal value1, Operator anOperator, decimal value2)
        {
            if (EnumUtils.ToDescription(anOperator) == "")
            {
                return true;
            }
            else
            {
                bool result = false;
                switch (anOperator)
                {
                    case Operator.Equal:
                        result = EqualComparison(value1, value2);
                        break;
                    case Operator.GreaterOrEqual:
                        result = GreaterOrEqualComparison(value1, value2);
                        break;
                    case Operator.LowerOrEqual:
                        result = LowerOrEqualComparison(value1, value2);
                        break;
                    case Operator.Lower:
                        result = LowerComparison(value1, value2);
                        break;
                    case Operator.Greater:
                        result = GreaterComparison(value1, value2);
                        break;
                    default:
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Generic comparison delegate; the five fields below are its decimal instances that
        /// compareValues calls.
        /// </summary>
        public delegate bool OperatorDlg<T>(T x, T y);

        /// <summary>
        /// decimal.Equals compares by value, so 1.0m and 1.00m are equal.
        /// </summary>
        public static OperatorDlg<decimal> EqualComparison = 
            delegate (decimal value1, decimal value2) { return value1.Equals(value2); };

        public static OperatorDlg<decimal> GreaterComparison =
            delegate (decimal value1, decimal value2) { return value1 > value2; };

        public static OperatorDlg<decimal> LowerComparison =
            delegate (decimal value1, decimal value2) { return value1 < value2; };

        public static OperatorDlg<decimal> GreaterOrEqualComparison =
            delegate (decimal value1, decimal value2) { return value1 >= value2; };

        public static OperatorDlg<decimal> LowerOrEqualComparison =
            delegate (decimal value1, decimal value2) { return value1 <= value2; };
    }

    /// <summary>
    /// Shared rules for values read from the XML: a missing date is DateTime.MinValue, dates are
    /// written as dd.MM.yyyy, percentages are German text such as "75,00%".
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Resolved once and used for number text in both directions.
        /// </summary>
        private static readonly CultureInfo German = CultureInfo.GetCultureInfo(Constants.DE_DE_Culture);

        /// <summary>True for null, DBNull, blank text and DateTime.MinValue.</summary>
        public static bool isValueEmpty(object value)
        {
            // Null is tested first, so ToString runs only on non-null values; blank text and
            // DateTime.MinValue count as empty, while a number 0 does not.
            return value == null || value is DBNull || (value is DateTime date && IsDateMinValue(date)) || string.IsNullOrWhiteSpace(value.ToString());
        }

        public static bool IsDateMinValue(DateTime date)
        {
            return date == DateTime.MinValue;
        }

        /// <summary>A missing element, an empty text or a text that is not dd.MM.yyyy gives DateTime.MinValue.</summary>
        public static DateTime FormatDateFromXML(XElement element)
        {
            // A null element passes null to TryParseExact, which fails; on any failure date keeps
            // its default, DateTime.MinValue. Surrounding whitespace is trimmed before parsing.
            DateTime.TryParseExact(element?.Value.Trim(), ConstantsExcel.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date);
            return date;
        }

        public static string FormatDateForXMLExport(DateTime date)
        {
            return FormatDateEvenIfItIsMinValue(date);
        }

        /// <summary>dd.MM.yyyy; a missing date (MinValue) gives an empty text.</summary>
        public static string FormatDateEvenIfItIsMinValue(DateTime date)
        {
            // InvariantCulture keeps the dots as separators whatever the thread culture is.
            return IsDateMinValue(date) ? string.Empty : date.ToString(ConstantsExcel.DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>TNM codes are stored upper-cased; gives back the usual spelling, e.g. TIS(PAGET) → Tis(Paget), T1MIC → T1mic, NX stays.</summary>
        public static string FormatTNMForDisplayingOnInterface(string tnm)
        {
            // Empty codes and codes ending in X, such as NX or TX, pass unchanged; testing
            // emptiness first also keeps Substring away from null or empty text.
            if (isValueEmpty(tnm) || tnm.EndsWith("X"))
                return tnm;
            // Keeps the first letter, lower-cases the rest, then restores the two upper-case
            // bracket texts: TIS(DCIS) gives Tis(DCIS).
            return tnm.Substring(0, 1) + tnm.Substring(1).ToLower().Replace("(dcis)", "(DCIS)").Replace("(paget)", "(Paget)");
        }

        public static bool IsFirstDateSmallerThanSecondDate(DateTime first, DateTime second)
        {
            return first < second;
        }

        /// <summary>Empty passes; otherwise a listed code, where "C50." stands for every C50.x code.</summary>
        public static bool IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(string icd10)
        {
            // Matching is case-sensitive and the value is not trimmed; a list entry without a
            // final dot must equal the value exactly.
            return isValueEmpty(icd10) || ValueLists.TumordiagnoseICD10.Any(code => code.EndsWith(".") ? icd10.StartsWith(code) : icd10 == code);
        }

        /// <summary>Both years included, e.g. 2020 to 2022 gives 2020, 2021, 2022.</summary>
        public static List<int> GetYearList(int fromYear, int toYear)
        {
            // Math.Max keeps the count at zero when fromYear is after toYear, so 2023 to 2020
            // gives an empty list instead of an exception.
            return Enumerable.Range(fromYear, Math.Max(0, toYear - fromYear + 1)).ToList();
        }

        /// <summary>Zähler as a share of Nenner, e.g. (8, 6) gives "75,00%"; Nenner 0 gives textIfNennerZero.</summary>
        public static string ComputeProzentWithProzentZeichen(int nenner, int zaehler, string textIfNennerZero = ConstantsKB.NichtDefiniert)
        {
            // Casting to decimal before dividing avoids integer division; rounding to two places,
            // nenner 3 and zaehler 2 give "66,67%". Note that nenner comes first in the argument
            // list.
            return nenner == 0 ? textIfNennerZero : ((decimal)zaehler * 100 / nenner).ToString("0.00", German) + "%";
        }

        /// <summary>"75,00%" gives 75.00 and "12" gives 12; text that is no number ("n.d.", "-", "") gives 0.</summary>
        public static decimal ConvertGermanStringWithDecimalPointToDecimal(string value)
        {
            // NumberStyles.Number with the German culture reads the point as thousands separator,
            // so "1.234,50%" gives 1234.50; a null value or a failed parse leaves result at 0.
            decimal.TryParse(value?.Replace("%", string.Empty), NumberStyles.Number, German, out decimal result);
            return result;
        }

        public static bool IsDECulture()
        {
            // Only an exact culture name match counts; a related culture with another name gives
            // false.
            return Thread.CurrentThread.CurrentCulture.Name == Constants.DE_DE_Culture;
        }

        public static bool IsENCulture()
        {
            return Thread.CurrentThread.CurrentCulture.Name == Constants.EN_GB_Culture;
        }
    }
}
