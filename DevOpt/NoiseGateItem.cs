/*
 * A DevItem carrying one channel's noise gate settings.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class NoiseGateItem : DevItem
    {
        public ProNoiseGate NoiseGate;
    }
}
