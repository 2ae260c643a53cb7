/*
 * Tests for the custom controls. A value typed into MyUpDownText and committed is rounded to
 * Places and clamped to its range, and raises ValueChanged once. A value set from code is clamped
 * without raising it. Each click on MyNiceTextBar's MUTE button toggles MuteValue between 1 and 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    public class WinCtlsTests
    {
        /// <summary>
        /// Returns how many ValueChanged events one commit raised. Each call adds its own handler
        /// with its own counter.
        /// </summary>
        private static int Typed(MyUpDownText box, string text)
        {
            int raised = 0;
            box.ValueChanged += delegate { raised++; };
            box.Controls.OfType<TextBox>().Single().Text = text;
            box.CommitText();
            return raised;
        }

        [Fact]
        public void UpDownTextRoundsAndClampsTypedValue()
        {
            MyUpDownText box = new MyUpDownText();
            box.Value = 5f;
            box.MinValue = 0f;
            box.MaxValue = 20f;
            box.Places = 2;
            // With Places 2, "3.14159" should become 3.14. Then "250" is above MaxValue 20 and
            // should clamp to 20.
            Assert.Equal(1, Typed(box, "3.14159"));
            Assert.Equal(3.14f, box.Value);
            Assert.Equal("3.14", box.Controls.OfType<TextBox>().Single().Text);
            Assert.Equal(1, Typed(box, "250"));
            Assert.Equal(20f, box.Value);
        }

        [Fact]
        public void UpDownTextRaisesNothingWhenSetByCode()
        {
            MyUpDownText box = new MyUpDownText();
            int raised = 0;
            box.ValueChanged += delegate { raised++; };
            // Value before its range, as designers may set them.
            box.Value = 15f;
            box.MaxValue = 10f;
            Assert.Equal(10f, box.Value);
            Assert.Equal(0, raised);
        }

        [Fact]
        public void MuteClickTogglesMuteValue()
        {
            using (Form form = new Form())
            {
                MyNiceTextBar bar = new MyNiceTextBar();
                form.Controls.Add(bar);
                // Button.PerformClick does nothing unless the button can be selected, which needs
                // a visible form.
                form.Show();
                int raised = 0;
                byte seen = 0;
                // The handler reads MuteValue, so the check shows it is already toggled when the
                // event fires.
                bar.MuteButtonClick += delegate { raised++; seen = bar.MuteValue; };
                Button mute = bar.Controls.OfType<MyBaseButton>().Single(b => b.Text == "MUTE");
                mute.PerformClick();
                Assert.Equal(1, raised);
                Assert.Equal((byte)1, seen);
                mute.PerformClick();
                Assert.Equal((byte)0, bar.MuteValue);
            }
        }
    }
}
