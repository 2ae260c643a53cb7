using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// The editors are laid out for a 6 x 12 pixel font and fill a fixed panel; Mono measures
        /// its own default font larger and would scale them past it, so they keep their size.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected override bool ScaleChildren
        {
            get { return false; }
        }
    }
}
