/*
 * A Label that adds a TextStyle property, listed in the designer under its own category with
 * Normal as its default; setting it stores the value and repaints the label.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A label of the forms' captions.
    /// </summary>
    public class MyLable : Label
    {
        private TextStyle _textStyle = TextStyle.Normal;

        [Category("附加属性"), Description("文本样式"), DefaultValue(typeof(TextStyle), "Normal")]
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set
            {
                _textStyle = value;
                Invalidate();
            }
        }
    }
}
