using System;

namespace App
{
    internal static class PointerComparer
    {
        public static bool IsSameHandle(IntPtr first, IntPtr second)
        {
            return first == second;
        }
    }
}
