using System.Windows.Forms;

namespace App
{
    internal static class ControlArrayFactory
    {
        public static Control[] Create(int length)
        {
            return new Control[length];
        }
    }
}
