namespace WinCtls
{
    /// <summary>
    /// Text style of a MyLable. Both spellings are used by the forms and mean the same.
    /// </summary>
    public enum TextStyle
    {
        Nomal,
        Normal
    }
}
