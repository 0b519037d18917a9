using System;
using System.Collections.Generic;
using System.Globalization;

namespace App
{
    internal static class ConstantTable
    {
        private static readonly Dictionary<int, string> values = StringTable.Load("ConstantTable.txt");

        private static string Value(int offset)
        {
            string value;
            if (!values.TryGetValue(offset, out value))
            {
                throw new KeyNotFoundException("ConstantTable has no value at offset " + offset);
            }
            return value;
        }

        public static int Get(int offset)
        {
            return int.Parse(Value(offset), CultureInfo.InvariantCulture);
        }

        public static int GetInt(int offset)
        {
            return Get(offset);
        }

        public static int GetInt32(int offset)
        {
            return Get(offset);
        }

        public static float GetFloat(int offset)
        {
            return float.Parse(Value(offset), CultureInfo.InvariantCulture);
        }

        public static float GetSingle(int offset)
        {
            return GetFloat(offset);
        }
    }
}
