using System;

namespace App
{
    internal static class DependencyTypeCHandle
    {
        public static RuntimeTypeHandle GetHandle()
        {
            return typeof(CheckTreeForm).TypeHandle;
        }
    }
}
