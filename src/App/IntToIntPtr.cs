using System;

namespace App
{
    internal static class IntToIntPtr
    {
        public static IntPtr Convert(int value)
        {
            return new IntPtr(value);
        }
    }
}
