using System;

namespace App
{
    internal static class IntArrayFactory
    {
        public static int[] Create(int length)
        {
            return new int[length];
        }
    }
}
