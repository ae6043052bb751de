using System;

namespace TortaVia.WebAPI.Client
{
    public static class Converters
    {
        /// <summary>
        /// Convert type DateTime to String in format (YYYY-D-M)
        /// </summary>
        public static String DatetimeToString(DateTime sourceDateTime)
        {
            // Order is year, day, month with no zero padding, e.g. 5 March 2024 gives "2024-5-3".
            return sourceDateTime.Year.ToString() + "-" + sourceDateTime.Day.ToString() + "-" + sourceDateTime.Month.ToString();
        }
    }
}
