using System.Timers;

namespace WinCtls
{
    /// <summary>
    /// A timer that carries what a delayed send needs to know: the channel, EQ band and
    /// filter type it was armed for.
    /// </summary>
    public class MyTimer : Timer
    {
        private string _channel;
        private int _eqIndex;
        private string _hlpfType;
        private object _tag;

        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        public int EqIndex
        {
            get { return _eqIndex; }
            set { _eqIndex = value; }
        }

        public string HlpfType
        {
            get { return _hlpfType; }
            set { _hlpfType = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }
}
