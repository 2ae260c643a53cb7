namespace WinCtls
{
    /// <summary>
    /// Which corners of a control are rounded.
    /// </summary>
    public enum RoundStyle
    {
        None,
        All
    }
}
