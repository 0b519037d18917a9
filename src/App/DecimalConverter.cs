using System;

namespace App
{
    internal static class DecimalConverter
    {
        public static int ToInt(decimal value)
        {
            return (int)value;
        }
    }
}
