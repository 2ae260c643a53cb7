// Stand-in for the USB HID port library (see README, "Stand-ins"): finds and opens the device
// by vendor and product id. Behind it answers the simulated processor (Processor.cs).
using System;

namespace UsbHid
{
    public class UsbHidPort
    {
        int _vendorId;
        int _productId;

        public UsbHidPort(int vendorId, int productId)
        {
            _vendorId = vendorId;
            _productId = productId;
        }

        /// <summary>
        /// The opened device; null until Open finds it and after Close.
        /// </summary>
        public HidDevice SpecifiedDevice { get; private set; }

        /// <summary>
        /// Raised on a worker thread for each report the device sends.
        /// </summary>
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Looks for a plugged-in device with this vendor and product id and opens it.
        /// </summary>
        public bool Open()
        {
            if (SpecifiedDevice == null && Processor.IsPresent(_vendorId, _productId))
                SpecifiedDevice = new HidDevice(this);
            return SpecifiedDevice != null;
        }

        public void Close()
        {
            SpecifiedDevice = null;
        }

        /// <summary>
        /// Hands a report from the device to the listeners while the port is open.
        /// </summary>
        internal void Deliver(byte[] data)
        {
            EventHandler<DataReceivedEventArgs> handler = DataReceived;
            if (SpecifiedDevice != null && handler != null)
                handler(this, new DataReceivedEventArgs(data));
        }
    }
}
