using System;

namespace DynamicSite
{
    /// <summary>
    /// Checks whether a .NET type belongs to a field category used when building editors.
    /// </summary>
    class Validation
    {
        public static bool ConfirmText(Type dataType)
        {
            if (dataType == typeof(string))
                return true;
            else
                return false;
        }

        public static bool ConfirmInteger(Type dataType)
        {
            // int and Int32 are the same type, so the second test never adds a case.
            if (dataType == typeof(int) || dataType == typeof(Int32))
                return true;
            else
                return false;
        }

        public static bool ConfirmDecimal(Type dataType)
        {
            // decimal, double and float all count as decimal fields.
            if (dataType == typeof(decimal) || dataType == typeof(double) || dataType == typeof(float))
                return true;
            else
                return false;
        }

        public static bool ConfirmBoolean(Type dataType)
        {
            if (dataType == typeof(bool))
                return true;
            else
                return false;
        }

        public static bool ConfirmDate(Type dataType)
        {
            if (dataType == typeof(DateTime))
                return true;
            else
                return false;
        }
    }
}
