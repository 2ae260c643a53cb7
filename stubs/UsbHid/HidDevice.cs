// Stand-in for the USB HID port library (see README, "Stand-ins"): an opened device handle.
namespace UsbHid
{
    public class HidDevice
    {
        UsbHidPort _port;

        internal HidDevice(UsbHidPort port)
        {
            _port = port;
        }

        /// <summary>
        /// Writes one report to the device. The answer, if any, comes later through the port's
        /// DataReceived event, on another thread.
        /// </summary>
        public void SendData(byte[] data)
        {
            Processor.Receive((byte[])data.Clone(), _port.Deliver);
        }
    }
}
