namespace DevOpt
{
    /// <summary>
    /// One frame to or from the device (layout in FrameCodec): the bytes on the wire, the
    /// device row it belongs to, and the parts an answer is matched and read by.
    /// </summary>
    public class DataFrame
    {
        /// <summary>
        /// The guid of the device row (empty for an answer).
        /// </summary>
        internal string Key;
        internal byte Cmd;
        internal byte Mod;
        internal byte Chn;
        internal byte[] Payload;
        internal byte[] Bytes;
    }
}
