using System.Collections.Generic;
using eBayWeb;
using Xunit;

namespace eBayWeb.Tests
{
    public class LogicTests
    {
        private readonly templateBuilderLogic bgl = new templateBuilderLogic();

        [Fact]
        public void ParseUrlsDropsEmptyEntriesAndKeepsOrder()
        {
            Assert.Equal(new List<string> { "http://a/1.jpg", "http://a/2.jpg" }, bgl.parseURLs(" http://a/1.jpg,, ,http://a/2.jpg "));
        }
    }
}
