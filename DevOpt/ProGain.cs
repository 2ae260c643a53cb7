using System;

namespace DevOpt
{
    /// <summary>
    /// Payload of one parameter frame; the fields go on the wire in this order.
    /// </summary>
    [Serializable]
    public struct ProGain
    {
        public float Value;
        public byte Mute;
        public byte Phase;
    }
}
