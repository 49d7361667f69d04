using System;
using System.Diagnostics;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Conversions that never throw: a value that cannot be converted gives 0 or "".
    /// </summary>
    public static class RTUtils
    {
        /// <summary>Rounds decimals and doubles to the nearest integer; null, empty or non-numeric text gives 0.</summary>
        public static int CInt32Err(this object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int CInt32ErrIfStrEmptyToMinusOneHundred(string value)
        {
            return string.IsNullOrEmpty(value) ? -100 : CInt32Err(value);
        }

        public static decimal CDecErr(object value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static string CStrErr(object value)
        {
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        public static bool IsNumeric(object value)
        {
            return decimal.TryParse(CStrErr(value), out _);
        }

        public static void TraceError(Exception err)
        {
            Trace.TraceError(err.ToString());
        }
    }
}
