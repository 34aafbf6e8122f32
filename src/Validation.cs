/*
 * Each check compares the exact Type. Nullable types, long and short all fail ConfirmInteger, and
 * DateTimeOffset fails ConfirmDate, while decimal, double and float all pass ConfirmDecimal.
 */
using System;

namespace DynamicSite
{
    class Validation
    {
        public static bool ConfirmText(Type dataType)
        {
            return dataType == typeof(string);
        }

        public static bool ConfirmInteger(Type dataType)
        {
            return dataType == typeof(int);
        }

        public static bool ConfirmDecimal(Type dataType)
        {
            return dataType == typeof(decimal) || dataType == typeof(double) || dataType == typeof(float);
        }

        public static bool ConfirmBoolean(Type dataType)
        {
            return dataType == typeof(bool);
        }

        public static bool ConfirmDate(Type dataType)
        {
            return dataType == typeof(DateTime);
        }
    }
}
