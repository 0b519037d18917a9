using System;

namespace App
{
    internal static class StringJoiner
    {
        public static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }
    }
}
