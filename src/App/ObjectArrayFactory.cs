using System;

namespace App
{
    internal static class ObjectArrayFactory
    {
        public static object[] Create(int length)
        {
            return new object[length];
        }
    }
}
