namespace DevOpt
{
    /// <summary>
    /// Payload of 0x0a: the name of a preset slot.
    /// </summary>
    public class ProPresetSave
    {
        public uint PresetNo;
        public char[] PresetName = new char[20];
    }
}
