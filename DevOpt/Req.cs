namespace DevOpt
{
    /// <summary>
    /// The command byte of a parameter write.
    /// </summary>
    public enum Req : byte
    {
        SendCmd = 0x06
    }
}
