using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}
