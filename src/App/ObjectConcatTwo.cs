using System;

namespace App
{
    internal static class ObjectConcatTwo
    {
        public static string Concat(object first, object second)
        {
            return string.Concat(first, second);
        }
    }
}
