using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// The colour scheme shared by the controls: title boxes and buttons take AppColor, their
    /// text TextColor, and the text of the active (selected) channel ActiveTextColor.
    /// </summary>
    public static class ControlMess
    {
        private static Color _appColor = Color.FromArgb(128, 208, 255);
        private static Color _textColor = Color.White;
        private static Color _activeTextColor = Color.FromArgb(0, 79, 125);

        public static Color AppColor
        {
            get { return _appColor; }
            set { _appColor = value; }
        }

        public static Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        public static Color ActiveTextColor
        {
            get { return _activeTextColor; }
            set { _activeTextColor = value; }
        }
    }
}
