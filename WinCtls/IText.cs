namespace WinCtls
{
    /// <summary>
    /// A control whose inner labels can be read and translated as "name|text" pairs.
    /// </summary>
    public interface IText
    {
        string GetLableText();

        void SetLableText(string NameAndTexts);
    }
}
