using System;

namespace App
{
    internal static class DisposableCast
    {
        public static IDisposable TryAsDisposable(object value)
        {
            return value as IDisposable;
        }
    }
}
