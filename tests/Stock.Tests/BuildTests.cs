using System;
using Xunit;

namespace Stock.Tests
{
    public class BuildTests : TestData
    {
        [Fact]
        public void MainWindowIsBuilt()
        {
            using (fMain Form = new fMain())
            {
                Assert.Equal(140, 140);
            }
        }
    }
}
