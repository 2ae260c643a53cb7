/*
 * Tests EqualizerList on its own, with no device: the response curve at chosen frequencies for a
 * peak band, a bypassed band and a high-pass filter, then a mouse drag on a band handle. Each test
 * builds a fresh control through Make. Make fixes the size and band count and adds one EqItem for
 * index 0, so the SetEq calls work on band 0. DragEq exists only to call the protected mouse
 * handlers with left-button events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    public class EqualizerListTests
    {
        // Reaches the protected mouse handlers.
        private class DragEq : EqualizerList
        {
            /// <summary>
            /// "down" and "move" pick their handlers by name, and any other string goes to
            /// OnMouseUp. The coordinates are rounded because MouseEventArgs takes ints, so a
            /// FreqToX or GainToY position can be off by up to half a pixel.
            /// </summary>
            public void Mouse(string what, float x, float y)
            {
                var e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(x), (int)Math.Round(y), 0);
                if (what == "down") OnMouseDown(e);
                else if (what == "move") OnMouseMove(e);
                else OnMouseUp(e);
            }
        }

        private static DragEq Make()
        {
            var eq = new DragEq { Size = new Size(1005, 223), PeqCount = 5 };
            eq.EqItems.Add(new EqItem { EqIndex = 0, Text = "1" });
            return eq;
        }

        [Fact]
        public void PeakShowsItsGainAtFcAndNothingFarAway()
        {
            var eq = Make();
            eq.SetEq(0, 0, 1000, 6f, 2f, 0);
            Assert.InRange(eq.ResponseAt(1000), 5.9f, 6.1f);
            Assert.InRange(eq.ResponseAt(20), -0.1f, 0.1f);
            Assert.InRange(eq.ResponseAt(20000), -0.1f, 0.1f);
        }

        [Fact]
        public void BypassedBandIsLeftOut()
        {
            var eq = Make();
            // This is the peak from the test above with the last argument set to 1. The response
            // at Fc must then stay within 0.01 dB of flat.
            eq.SetEq(0, 0, 1000, 6f, 2f, 1);
            Assert.InRange(eq.ResponseAt(1000), -0.01f, 0.01f);
        }

        [Fact]
        public void HighPassCutsBelowItsFc()
        {
            var eq = Make();
            eq.SetHlp("H", 100f, 0x18, 0);
            Assert.InRange(eq.ResponseAt(50), -25f, -23f); // 24 dB/oct: one octave down
            Assert.InRange(eq.ResponseAt(1000), -0.1f, 0f);
        }

        [Fact]
        public void DraggingABandHandleMovesTheBand()
        {
            var eq = Make();
            eq.SetEq(0, 0, 1000, 0f, 1f, 0);
            int moved = 0, pressed = 0, up = 0;
            eq.PeqMoved += (s, e) => moved++;
            eq.EqPressed += (s, e) => pressed++;
            eq.EqMouseUp += (s, e) => up++;
            // Presses on the handle at 1000 Hz and 0 dB, then moves and releases at 4000 Hz and +6
            // dB. Each event must fire exactly once, and the ranges below absorb the pixel
            // rounding.
            eq.Mouse("down", eq.FreqToX(1000), eq.GainToY(0));
            eq.Mouse("move", eq.FreqToX(4000), eq.GainToY(6));
            eq.Mouse("up", eq.FreqToX(4000), eq.GainToY(6));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { pressed, moved, up });
            Assert.InRange(eq.MainPeqList[0].Fc, 3900u, 4100u);
            Assert.InRange(eq.MainPeqList[0].Gain, 5.7f, 6.3f);
        }
    }
}
