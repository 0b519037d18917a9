using System.Drawing;

namespace App
{
    internal static class ImageCast
    {
        public static Image ToImage(object value)
        {
            return (Image)value;
        }
    }
}
