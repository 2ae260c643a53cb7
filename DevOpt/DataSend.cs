using System.Collections.Generic;

namespace DevOpt
{
    public static class DataSend
    {
        static Dictionary<string, Queue<DataFrame>> _devFrameList = new Dictionary<string, Queue<DataFrame>>();

        /// <summary>
        /// The frames waiting for each device, by the guid of its row. UsbDataSend sends them
        /// one at a time; DevOpt's own code locks this dictionary around every change.
        /// </summary>
        public static Dictionary<string, Queue<DataFrame>> DevFrameList
        {
            get { return _devFrameList; }
        }
    }
}
