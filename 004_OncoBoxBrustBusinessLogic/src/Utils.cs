using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace OncoBoxBrust.BusinessLogic
{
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
            // A value that is not a single named member, such as a combined flag value or a cast
            // integer, makes ToString return digits or a comma list. GetField then returns null
            // and the call throws NullReferenceException.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }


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
            // Returns null when no member matches. Matching is ordinal and case-sensitive against
            // descriptions: for Operator, "<=" yields LowerOrEqual, while "LowerOrEqual" yields
            // null. If several members share a description, the last one wins because the loop
            // does not stop. enumerationType must be an enum type, or Enum.GetNames throws.
            object result = null;
            string[] names = System.Enum.GetNames(enumerationType);

            foreach (string name in names)
                if (EnumUtils.descriptionValueOf((Enum)Enum.Parse(enumerationType, name)).Equals(description))
                    result = System.Enum.Parse(enumerationType, name);
            return result;
        }

        /// <summary>
        /// Returns an empty list instead of throwing when T is not an enum. Descriptions follow
        /// Enum.GetValues order, which sorts by underlying value rather than by declaration order.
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
            // Runs over the whole sequence at once, unlike a deferred LINQ operator. On a List<T>,
            // the compiler picks the instance method List<T>.ForEach over this extension.
            foreach (T item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Arrays bind to this overload rather than the IEnumerable&lt;T&gt; one, and both behave
        /// the same.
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
            // A null input returns null, not an empty collection.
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
        /// Returns the value of the first direct child with this name, or defaultValue when there
        /// is none. An empty element yields "" rather than defaultValue. The string converts to an
        /// XName without a namespace, so a child in a namespace is not found.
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

        /// <summary>
        /// Strips every Unicode whitespace character, including inner ones: "a b\tc" becomes "abc".
        /// </summary>
        public static string RemoveWhitespace(this string input)
        {
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }

        /// <summary>
        /// Keeps the first element for each key and is evaluated lazily. The key set is created
        /// once per call and shared by all enumerations, so a second pass over the result yields
        /// nothing. Materialise the result if it is read twice.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            return source.Where(element => knownKeys.Add(keySelector(element)));
        }

        /// <summary>
        /// Keeps every element of a whose key is absent from b's keys. Unlike Enumerable.Except,
        /// duplicates in a are kept. b is enumerated again for each element of a, costing |a|×|b|
        /// key selections. A null comparer means default equality.
        /// </summary>
        public static IEnumerable<TA> ExceptCustom<TA, TB, TK>(
                this IEnumerable<TA> a,
                IEnumerable<TB> b,
                Func<TA, TK> selectKeyA,
                Func<TB, TK> selectKeyB,
                IEqualityComparer<TK> comparer = null)
        {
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
        /// Evaluates value1 operator value2. For example, compareValues(3, Operator.GreaterOrEqual,
        /// 5) is false because 3 &gt;= 5 fails.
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
                        // decimal.Equals compares numeric value, so 1.0m and 1.00m are equal
                        // despite their different scale.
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

        public delegate bool OperatorDlg<T>(T x, T y);

        /// <summary>
        /// These fields are public and are read on every call of compareValues, so assigning one
        /// replaces that comparison everywhere.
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
}
