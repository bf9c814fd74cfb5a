/*
 * A CppTextBox that lays out right to left and turns bisque while focused.
 */
using System.Windows.Forms;
using com.cpp.UI;

namespace Quaberen
{
    public class MyTextBox : CppTextBox
    {
        public MyTextBox()
        {
            FocusBackColor = System.Drawing.Color.Bisque;
            RightToLeft = RightToLeft.Yes;
        }
    }
}
