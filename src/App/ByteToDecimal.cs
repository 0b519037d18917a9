using System;

namespace App
{
    internal static class ByteToDecimal
    {
        public static decimal Convert(byte value)
        {
            return value;
        }
    }
}
