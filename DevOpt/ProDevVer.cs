namespace DevOpt
{
    /// <summary>
    /// A firmware version, Rev1.Rev2.Rev3.
    /// </summary>
    public struct ProDevVer
    {
        public byte Rev1;
        public byte Rev2;
        public byte Rev3;
    }
}
