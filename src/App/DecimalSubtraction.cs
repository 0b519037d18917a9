using System;

namespace App
{
    internal static class DecimalSubtraction
    {
        public static decimal Subtract(decimal first, decimal second)
        {
            return first - second;
        }
    }
}
