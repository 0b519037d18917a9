using System;

namespace App
{
    internal static class ObjectConcatThree
    {
        public static string Concat(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }
    }
}
