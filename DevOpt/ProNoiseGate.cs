using System;

namespace DevOpt
{
    /// <summary>
    /// Payload of one parameter frame; the fields go on the wire in this order.
    /// </summary>
    [Serializable]
    public struct ProNoiseGate
    {
        public float Thrd;
        public uint Attack;
        public uint Release;
        public uint Bypass;
    }
}
