using System.Windows.Forms;

namespace App
{
    internal static class CheckBoxArrayFactory
    {
        public static CheckBox[] Create(int length)
        {
            return new CheckBox[length];
        }
    }
}
