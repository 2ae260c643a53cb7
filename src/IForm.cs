namespace AppClient
{
    /// <summary>
    /// An editor that FrmMain initialises and refreshes from the current device.
    /// </summary>
    public interface IForm
    {
        void RefreshForm();
        void InitiForm();
    }
}
