/*
 * Tests how FrameTable lays out its cells in three rows of 20 pixels, from a corner or from an
 * alignment. Clearing bits of checkBoxes hides cells and shifts the cells that follow them. Draw
 * outlines only visible cells; Drawn renders a table at (10, 10) on a white bitmap so single
 * pixels can be checked.
 */
using System.Drawing;
using CPDev.Public;
using Xunit;

namespace CPDev.Tests
{
    /// <summary>
    /// Layout and drawing of the frame table printed in the page frame.
    /// </summary>
    public class FrameTableTests
    {
        [Fact]
        public void CalculateCoodinatesPlacesThreeRowsAndClosesGapsOfHiddenCells()
        {
            // The table is 630 wide and 60 high at its corner (5, 7). Cells sit at x offsets
            // within their rows: Company at 360 in row 0, PouName at 260 in row 1 and PageNumber
            // at 560 in row 2.
            FrameTable table = new FrameTable(5, 7);
            Assert.Equal(new Rectangle(5, 7, 630, 60), table.Rect);
            Assert.Equal(new Point(365, 7), table.Company.Rect.Location);
            Assert.Equal(new Point(265, 27), table.PouName.Rect.Location);
            Assert.Equal(new Point(565, 47), table.PageNumber.Rect.Location);

            // Version hidden: PouName takes its place.
            table.checkBoxes &= ~32;
            // The test recalculates after each change to checkBoxes, also moving the table to (0,
            // 0). PouName moves from 260 to 170 and Author from 420 to 330, so the hidden cell was
            // 90 wide and the cells after it close the gap.
            table.CalculateCoodinates(0, 0);
            Assert.Equal(170, table.PouName.Rect.X);
            Assert.Equal(420 - 90, table.Author.Rect.X);

            // Subject and Company hidden: the first row adds no height.
            table.checkBoxes &= ~(4 | 8);
            // With both first-row cells hidden the height drops from 60 to 40, and the other two
            // rows move up to y 0 and y 20.
            table.CalculateCoodinates(0, 0);
            Assert.Equal(40, table.Rect.Height);
            Assert.Equal(0, table.ProjName.Rect.Y);
            Assert.Equal(20, table.FileName.Rect.Y);
        }

        [Fact]
        public void AlignmentConstructorPlacesBottomTablesAndDrawsAsTheOthers()
        {
            // Left alignment puts x at 0 and right alignment at 1000 - 630 = 370; y is 500 in both
            // cases.
            Assert.Equal(new Rectangle(0, 500, 630, 60), new FrameTable(1000, 500, ContentAlignment.BottomLeft).Rect);
            FrameTable bottomRight = new FrameTable(1000, 500, ContentAlignment.BottomRight);
            Assert.Equal(new Rectangle(370, 500, 630, 60), bottomRight.Rect);
            // Cells move with the table, so PageNumber keeps its 560 offset.
            Assert.Equal(370 + 560, bottomRight.PageNumber.Rect.X);

            // TopLeft at (0, 0) must draw, pixel for pixel, what the corner constructor draws.
            Bitmap aligned = Drawn(new FrameTable(0, 0, ContentAlignment.TopLeft));
            Bitmap placed = Drawn(new FrameTable(0, 0));
            for (int x = 0; x < aligned.Width; x++)
                for (int y = 0; y < aligned.Height; y++)
                    Assert.Equal(placed.GetPixel(x, y), aligned.GetPixel(x, y));
        }

        [Fact]
        public void DrawPaintsVisibleCellBordersOnly()
        {
            Bitmap shown = Drawn(new FrameTable(0, 0));
            FrameTable table = new FrameTable(0, 0);
            // Bit 1024 hides PageNumber. The point (600, 70) lies on its bottom edge and (640, 60)
            // on its right edge, while (500, 70) is on Date's bottom edge and (10, 10) is the
            // table's top-left corner.
            table.checkBoxes &= ~1024;
            Bitmap hidden = Drawn(table);
            // PageNumber spans 570..640 and 50..70 when drawn at (10, 10); Date ends at 570.
            Assert.True(IsInk(shown.GetPixel(600, 70)));
            Assert.True(IsInk(shown.GetPixel(640, 60)));
            Assert.False(IsInk(hidden.GetPixel(600, 70)));
            Assert.False(IsInk(hidden.GetPixel(640, 60)));
            Assert.True(IsInk(hidden.GetPixel(500, 70)));
            Assert.True(IsInk(hidden.GetPixel(10, 10)));
        }

        private static Bitmap Drawn(FrameTable table)
        {
            Bitmap bitmap = new Bitmap(700, 100);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                table.Draw(10, 10, g);
            }
            return bitmap;
        }

        private static bool IsInk(Color pixel)
        {
            // The background is white, so only pixels drawn dark enough count as ink.
            return pixel.R < 128;
        }
    }
}
