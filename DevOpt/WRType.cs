namespace DevOpt
{
    /// <summary>
    /// The command byte of the preset info request (used flags, names, current and boot slot).
    /// </summary>
    public enum WRType : byte
    {
        Ram = 0x07
    }
}
