using System;

namespace App
{
    internal static class StringArrayFactory
    {
        public static string[] Create(int length)
        {
            return new string[length];
        }
    }
}
