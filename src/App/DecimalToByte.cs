using System;

namespace App
{
    internal static class DecimalToByte
    {
        public static byte Convert(decimal value)
        {
            return (byte)Math.Max(0m, Math.Min(255m, value));
        }
    }
}
