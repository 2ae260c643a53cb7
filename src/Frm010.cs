using DevOpt;

namespace AppClient
{
    /// <summary>
    /// 关于窗体: the program's name, version and date.
    /// </summary>
    public partial class Frm010 : BaseForm
    {
        public Frm010()
        {
            InitializeComponent();
            // Program.Main sets the version before the main window makes this page.
            lbl_Ver.Text = "Version: " + CSysMess.Ver;
            lbl_Date.Text = "Date: " + CSysMess.VerDate;
        }
    }
}
