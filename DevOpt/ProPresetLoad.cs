namespace DevOpt
{
    /// <summary>
    /// Payload of 0x0b (load a slot into the live parameters) and 0x08 (boot preset).
    /// </summary>
    public class ProPresetLoad
    {
        public uint LoadNo;
    }
}
