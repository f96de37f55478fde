using System.Drawing;
using CPDev.Public;
using Xunit;

namespace CPDev.Tests
{
    /// <summary>
    /// Content area of a printed page.
    /// </summary>
    public class PrintDocSettingsTests
    {
        [Fact]
        public void ContentAreaLiesInsideBorderAndPaddingLessTheTable()
        {
            PrintDocSettings settings = new PrintDocSettings();
            Assert.Equal(new Rectangle(21, 21, 678, 978), settings.ContentArea(false));
            Assert.Equal(new Rectangle(21, 21, 678, 978 - 60), settings.ContentArea(true));
        }
    }
}
