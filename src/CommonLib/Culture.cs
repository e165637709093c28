/*
 * Supplies the standard .NET numeric format string that grids use for amounts: currency, two
 * decimals.
 */
using System;

namespace CommonLib
{
    public static class Culture
    {
        public static class Format
        {
            /// <summary>
            /// Format monétaire des grilles
            /// </summary>
            public static string CurrencyString()
            {
                return "C2";
            }
        }
    }
}
