using System;

namespace DevOpt
{
    [Serializable]
    public class DelayItem : DevItem
    {
        /// <summary>
        /// FrameCodec writes Time, then Bypass, after the Index byte.
        /// </summary>
        public ProDelay Delay;
    }
}
