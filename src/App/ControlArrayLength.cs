using System.Windows.Forms;

namespace App
{
    internal static class ControlArrayLength
    {
        public static int GetLength(Control[] controls)
        {
            return controls.Length;
        }
    }
}
