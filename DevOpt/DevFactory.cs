using System;

namespace DevOpt
{
    /// <summary>
    /// The content of a .240Preset (one preset) or .240Presets (all slots) file.
    /// </summary>
    [Serializable]
    public class DevFactory
    {
        public string DevUint;
        public string[] PresetNames;
        public DevArchive[] Presets;
        public uint ProId;
        public uint CurrentPreset;
        public uint BootPreset;
    }
}
