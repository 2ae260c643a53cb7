using System;

namespace DevOpt
{
    /// <summary>
    /// Payload of one parameter frame; the fields go on the wire in this order.
    /// </summary>
    [Serializable]
    public struct ProHlpf
    {
        public uint Fc;
        public byte Type;
        public byte Bypass;
    }
}
