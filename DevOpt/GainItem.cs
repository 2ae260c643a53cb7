/*
 * A DevItem whose ProGain payload holds Value, Mute and Phase.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class GainItem : DevItem
    {
        public ProGain Gain;
    }
}
