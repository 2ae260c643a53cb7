using System.ComponentModel;

namespace AppClient
{
    /// <summary>
    /// An input's block on the top panel: its label and the buttons Gain, PEQ and NoiseGate.
    /// </summary>
    public class InputModel : ChannelModel
    {
        public InputModel()
            : base(new string[] { "Gain", "PEQ", "NoiseGate" }, new string[] { "GAIN", "PEQ", "NOISE GATE" })
        {
        }

        [Category("附加属性"), Description("通道名称")]
        public string InputName { get; set; }

        [Category("附加属性"), Description("标签文本")]
        public string InText
        {
            get { return LableText; }
            set { LableText = value; }
        }
    }
}
