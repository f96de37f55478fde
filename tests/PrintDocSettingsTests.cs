/*
 * Checks the content area that PrintDocSettings derives from its page, inset by 11 on every side,
 * with the 60 of the frame table's height taken off when asked. For example, the page (0, 5, 600,
 * 800) gives (11, 16, 600 - 22, 800 - 22).
 */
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
            // Only the height shrinks by the table's 60; the top stays at 21.
            Assert.Equal(new Rectangle(21, 21, 678, 978 - 60), settings.ContentArea(true));
        }

        [Fact]
        public void ConstructorWithPageRectangleSetsBorderAndFormats()
        {
            PrintDocSettings settings = new PrintDocSettings(0, 5, 600, 800);
            Assert.Equal(new Rectangle(11, 16, 578, 778), settings.ContentArea(false));
            Assert.Equal(StringAlignment.Center, settings.drawTitleFormat.Alignment);
            Assert.Equal(StringAlignment.Center, settings.drawFooterFormat.Alignment);
        }
    }
}
