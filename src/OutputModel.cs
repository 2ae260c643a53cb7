using System.ComponentModel;

namespace AppClient
{
    /// <summary>
    /// An output's block on the top panel: its label and the buttons Gain, PEQ, Delay, Limiter
    /// and Crossover.
    /// </summary>
    public class OutputModel : ChannelModel
    {
        public OutputModel()
            : base(new string[] { "Gain", "PEQ", "Delay", "Limiter", "Crossover" },
                new string[] { "GAIN", "PEQ", "DELAY", "LIMITER", "CROSSOVER" })
        {
        }

        [Category("附加属性"), Description("通道名称")]
        public string OutputName { get; set; }

        [Category("附加属性"), Description("标签文本")]
        public string OutText
        {
            get { return LableText; }
            set { LableText = value; }
        }
    }
}
