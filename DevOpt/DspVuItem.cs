/*
 * A DevItem holding one input meter's Level, which DataReceive updates.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class DspVuItem : DevItem
    {
        public ProDspVu DspVu;
    }
}
