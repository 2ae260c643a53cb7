using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// The text box of the library; its Inputtype names the kind of input a box takes.
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        public enum Inputtype
        {
            Integer
        }
    }
}
