using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// What InputModel and OutputModel share: the label, then the function buttons one after
    /// another, Space apart; the button whose key (its Tag) is the HotKey shows as selected.
    /// </summary>
    internal static class ModelLayout
    {
        private const int ButtonWidth = 76;

        internal static void Arrange(Label lable, MyBaseButton[] buttons, int lableWidth, int space)
        {
            int height = lable.Parent.Height;
            lable.SetBounds(0, 0, lableWidth, height);
            int x = lableWidth;
            foreach (MyBaseButton btn in buttons)
            {
                x += space;
                btn.SetBounds(x, 3, ButtonWidth, height - 6);
                x += ButtonWidth;
            }
        }

        internal static void ShowSelect(MyBaseButton[] buttons, string hotKey)
        {
            foreach (MyBaseButton btn in buttons)
            {
                bool selected = (string)btn.Tag == hotKey;
                btn.BaseColor = selected ? ControlMess.ActiveTextColor : ControlMess.AppColor;
                btn.ForeColor = selected ? Color.White : Color.Black;
            }
        }
    }
}
