using System;

namespace App
{
    internal static class DecimalToByte
    {
        public static byte Convert(decimal value)
        {
            return (byte)value;
        }
    }
}
