/*
 * One high-pass or low-pass filter: Fc, Type and Bypass.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class HlpfItem : DevItem
    {
        public ProHlpf Hlpf;
    }
}
