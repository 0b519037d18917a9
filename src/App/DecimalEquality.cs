using System;

namespace App
{
    internal static class DecimalEquality
    {
        public static bool AreEqual(decimal first, decimal second)
        {
            return first == second;
        }
    }
}
