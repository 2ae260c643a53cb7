namespace WinCtls
{
    /// <summary>
    /// Mouse state of a drawn item.
    /// </summary>
    public enum ControlState
    {
        Normal
    }
}
