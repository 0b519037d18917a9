using System;

namespace App
{
    internal static class DecimalGreaterOrEqual
    {
        public static bool IsGreaterOrEqual(decimal first, decimal second)
        {
            return first >= second;
        }
    }
}
