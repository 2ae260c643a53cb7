// Stand-in for the USB HID port library (see README, "Stand-ins"): the data of one report
// received from the device.
using System;

namespace UsbHid
{
    public class DataReceivedEventArgs : EventArgs
    {
        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }
    }
}
