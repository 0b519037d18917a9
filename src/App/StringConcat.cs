using System;

namespace App
{
    internal static class StringConcat
    {
        public static string Concat(string first, string second)
        {
            return string.Concat(first, second);
        }
    }
}
