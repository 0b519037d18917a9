using System.Drawing;

namespace App
{
    internal static class IconCast
    {
        public static Icon ToIcon(object value)
        {
            return (Icon)value;
        }
    }
}
