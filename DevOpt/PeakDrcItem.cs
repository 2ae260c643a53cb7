/*
 * One channel's limiter: threshold and release.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class PeakDrcItem : DevItem
    {
        public ProPeakDrc PeakDrc;
    }
}
