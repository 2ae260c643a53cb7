namespace DevOpt
{
    /// <summary>
    /// A device's identity, as it answers a broadcast.
    /// </summary>
    public class ProDevInf
    {
        public byte ProId;
        public byte DevAddr;
        public ProDevVer DevVer;
    }
}
