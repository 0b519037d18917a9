using System;

namespace App
{
    internal static class StringInequality
    {
        public static bool IsNotEqual(string first, string second)
        {
            return !string.Equals(first, second);
        }
    }
}
