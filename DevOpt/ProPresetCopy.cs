namespace DevOpt
{
    /// <summary>
    /// Payload of 0x0d: SaveFlag 1 begins a save, 2 stores the live parameters into PresetNo.
    /// </summary>
    public class ProPresetCopy
    {
        public uint PresetNo;
        public uint SaveFlag;
    }
}
