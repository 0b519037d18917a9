using System;

namespace App
{
    internal static class DecimalToUInt
    {
        public static uint Convert(decimal value)
        {
            return (uint)value;
        }
    }
}
