using System;

namespace App
{
    internal static class UShortToDecimal
    {
        public static decimal Convert(ushort value)
        {
            return value;
        }
    }
}
