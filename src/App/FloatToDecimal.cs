using System;

namespace App
{
    internal static class FloatToDecimal
    {
        public static decimal Convert(float value)
        {
            return (decimal)value;
        }
    }
}
