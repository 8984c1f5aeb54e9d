using Xunit;

namespace tests
{
    public class BuildTests
    {
        [Fact]
        public void HostStarts() { Assert.Equal(0, host.Program.Main(new string[0])); }
    }
}
