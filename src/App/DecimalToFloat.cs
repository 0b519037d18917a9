using System;

namespace App
{
    internal static class DecimalToFloat
    {
        public static float Convert(decimal value)
        {
            return (float)value;
        }
    }
}
