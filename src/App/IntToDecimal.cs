using System;

namespace App
{
    internal static class IntToDecimal
    {
        public static decimal Convert(int value)
        {
            return value;
        }
    }
}
