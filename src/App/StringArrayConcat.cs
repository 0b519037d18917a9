using System;

namespace App
{
    internal static class StringArrayConcat
    {
        public static string Concat(string[] parts)
        {
            return string.Concat(parts);
        }
    }
}
