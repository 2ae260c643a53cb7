/*
 * One PEQ band of a channel; Index is the band number.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class PeqItem : DevItem
    {
        public ProPeq Peq;
    }
}
