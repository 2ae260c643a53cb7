/*
 * One mixer cell: Index names the input and Chn the output.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class MixerItem : DevItem
    {
        public ProMixer Mixer;
    }
}
