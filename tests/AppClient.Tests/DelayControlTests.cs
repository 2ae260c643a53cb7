using System.ComponentModel;
using System.Threading.Tasks;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    public class DelayControlTests
    {
        [Fact]
        public void DelaysSnapToWholeSamplesWhateverTheStep()
        {
            // 1.01 ms at 48 samples a ms is 48.48 samples; 48 samples (1.00 ms) is the step below,
            // so the value walks up to 49 samples, 1.02 ms.
            OutDelayControl output = new OutDelayControl();
            output.Value = 1.01f;
            Assert.Equal(1.02f, output.Value);

            // At 192 samples a ms, 0.04 ms is 7.68 samples and 8 samples give 0.04 ms again; a step
            // finer than the two decimals compared leaves it there.
            DelayControl1 delay = new DelayControl1();
            delay.Fs = 192;
            delay.StepValue = 0.001f;
            Assert.True(Task.Run(() => delay.Value = 0.04f).Wait(5000));
            Assert.Equal(0.04f, delay.Value);
        }

        [Fact]
        public void TheUnitSetFromCodeShowsTheValueInIt()
        {
            OutDelayControl output = new OutDelayControl();
            output.Value = 2f;
            output.Unit = "cm";
            Assert.Equal(68f, ((MyUpDownText)output.Controls["txt_value"]).Value);
        }

        [Fact]
        public void TheDesignerWritesAnInputDelaySetToEditable()
        {
            InDelayControl input = new InDelayControl();
            input.ReadOnly = false;
            Assert.True(TypeDescriptor.GetProperties(input)["ReadOnly"].ShouldSerializeValue(input));
        }
    }
}
