using System;

namespace DevOpt
{
    /// <summary>
    /// The settings kept between runs (CCommon.SaveSystemSet).
    /// </summary>
    [Serializable]
    public class SystemSet
    {
        public string SysLang { get; set; }
    }
}
