using System.Windows.Forms;

namespace App
{
    internal static class ControlCast
    {
        public static Control ToControl(object value)
        {
            return (Control)value;
        }
    }
}
