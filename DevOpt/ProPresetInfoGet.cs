namespace DevOpt
{
    /// <summary>
    /// Request of 0x07: the preset table (used flags, names, current and boot slot).
    /// </summary>
    public class ProPresetInfoGet
    {
    }
}
