/*
 * A DevItem whose ProBypass payload holds one BpValue.
 */
using System;

namespace DevOpt
{
    [Serializable]
    public class BypassItem : DevItem
    {
        public ProBypass Bypass;
    }
}
