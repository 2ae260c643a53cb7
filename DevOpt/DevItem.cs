using System;

namespace DevOpt
{
    /// <summary>
    /// One parameter block of a device: where it lives (module address, channel, band) and, in
    /// the subclass, its payload. Frames are built from and read into these.
    /// </summary>
    [Serializable]
    public abstract class DevItem
    {
        /// <summary>
        /// The module's address on the device (ModIndex.modaddr).
        /// </summary>
        public byte ModAddr { get; set; }
        /// <summary>
        /// The channel's number within its type (In0 is 0, Out3 is 3).
        /// </summary>
        public byte Chn { get; set; }
        /// <summary>
        /// The band of a PEQ, the input of a mixer cell; 0 elsewhere.
        /// </summary>
        public byte Index { get; set; }
    }
}
