using System;

namespace App
{
    internal static class DecimalAddition
    {
        public static decimal Add(decimal first, decimal second)
        {
            return first + second;
        }
    }
}
