using System.Windows.Forms;

namespace App
{
    internal static class CheckBoxArrayLength
    {
        public static int GetLength(CheckBox[] checkBoxes)
        {
            return checkBoxes.Length;
        }
    }
}
