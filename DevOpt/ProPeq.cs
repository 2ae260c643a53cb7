using System;

namespace DevOpt
{
    /// <summary>
    /// Payload of one parameter frame; the fields go on the wire in this order.
    /// </summary>
    [Serializable]
    public struct ProPeq
    {
        public uint Fc;
        public float Gain;
        public float Q;
        public byte Type;
        public byte Bypass;
    }
}
