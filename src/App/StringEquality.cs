using System;

namespace App
{
    internal static class StringEquality
    {
        public static bool AreEqual(string first, string second)
        {
            return string.Equals(first, second);
        }
    }
}
