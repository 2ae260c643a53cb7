using System;

namespace WinCtls
{
    /// <summary>
    /// The filter maths of EqualizerList: the magnitude in dB of one PEQ band, one HPF/LPF and
    /// a whole channel (its bands plus its two filters). Analog prototypes, so no sample rate.
    /// </summary>
    internal static class EqMath
    {
        public const float MinFreq = 20f;
        public const float MaxFreq = 20000f;

        /// <summary>
        /// The summed response in dB at hz of the bands not bypassed (none when skipPeq) and of
        /// the filters (hlps[0] high pass, hlps[1] low pass; either may be null).
        /// </summary>
        public static double Response(EqualizerList.Peq[] peqs, bool skipPeq, EqualizerList.Hlp[] hlps, double hz)
        {
            double db = 0;
            if (peqs != null && !skipPeq)
            {
                foreach (EqualizerList.Peq p in peqs)
                {
                    if (p.Bypass == 0)
                        db += BandDb(p.Type, p.Fc, p.Gain, p.Q, hz);
                }
            }
            if (hlps != null)
            {
                for (int i = 0; i < hlps.Length && i < 2; i++)
                {
                    if (hlps[i].Bypass == 0)
                        db += HlpDb(i == 1, hlps[i].Fc, hlps[i].Slope, hz);
                }
            }
            return db;
        }

        /// <summary>
        /// One band: type 0 peak, 1 low shelf, 2 high shelf (the RBJ analog prototypes).
        /// </summary>
        public static double BandDb(byte type, double fc, double gain, double q, double hz)
        {
            if (fc <= 0 || gain == 0)
                return 0;
            if (q < 0.1)
                q = 0.1;
            double a = Math.Pow(10, gain / 40);
            double sa = Math.Sqrt(a);
            double b2, b1, b0, a2, a1, a0;
            switch (type)
            {
                case 1: // low shelf: gain below fc
                    b2 = a; b1 = a * sa / q; b0 = a * a;
                    a2 = a; a1 = sa / q; a0 = 1;
                    break;
                case 2: // high shelf: gain above fc
                    b2 = a * a; b1 = a * sa / q; b0 = a;
                    a2 = 1; a1 = sa / q; a0 = a;
                    break;
                default: // peak: gain at fc
                    b2 = 1; b1 = a / q; b0 = 1;
                    a2 = 1; a1 = 1 / (a * q); a0 = 1;
                    break;
            }
            // H(s) at s = jw, w = hz / fc: |b0 - b2 w^2 + j b1 w| / |a0 - a2 w^2 + j a1 w|
            double w = hz / fc;
            double nr = b0 - b2 * w * w, ni = b1 * w;
            double dr = a0 - a2 * w * w, di = a1 * w;
            return 10 * Math.Log10((nr * nr + ni * ni) / (dr * dr + di * di));
        }

        /// <summary>
        /// A Butterworth high pass (lowPass false) or low pass of the order the slope code gives.
        /// </summary>
        public static double HlpDb(bool lowPass, double fc, byte slope, double hz)
        {
            if (fc <= 0)
                return 0;
            double x = lowPass ? hz / fc : fc / hz;
            return -10 * Math.Log10(1 + Math.Pow(x, 2 * OrderFromSlope(slope)));
        }

        /// <summary>
        /// The filter order of a slope code: a multiple of 6 is dB/oct (0x0C 12, 0x18 24, 0x24
        /// 36, 0x30 48 dB/oct give orders 2, 4, 6, 8); any other code is the order itself.
        /// </summary>
        public static int OrderFromSlope(byte code)
        {
            int order = code % 6 == 0 ? code / 6 : code;
            return Math.Max(1, Math.Min(8, order));
        }
    }
}
