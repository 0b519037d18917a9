using System.Collections.Generic;

namespace App
{
    internal static class NameIndex
    {
        public static Dictionary<string, int> Indexes;
    }
}
