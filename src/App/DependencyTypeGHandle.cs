using System;

namespace App
{
    internal static class DependencyTypeGHandle
    {
        public static RuntimeTypeHandle GetHandle()
        {
            return typeof(SplashForm2).TypeHandle;
        }
    }
}
