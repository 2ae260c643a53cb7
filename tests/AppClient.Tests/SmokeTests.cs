using Xunit;
namespace AppClient.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.True(new System.Windows.Forms.Button() != null); }
    }
}
