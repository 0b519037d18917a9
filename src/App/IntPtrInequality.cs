using System;

namespace App
{
    internal static class IntPtrInequality
    {
        public static bool IsNotEqual(IntPtr first, IntPtr second)
        {
            return first != second;
        }
    }
}
