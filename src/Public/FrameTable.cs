/*
 * Lays out and draws the description table printed in a page frame. The table holds nine cells in
 * three rows, and checkBoxes decides which cells are shown. CalculateCoodinates resets the outer
 * rectangle at a given origin and places each row beneath the previous one, advancing only past
 * visible cells; the table is as wide as its widest row and as tall as its row heights summed.
 * Draw repeats that layout at the drawing point, then paints each visible cell with a gray caption
 * followed by its value text.
 */
using System;
using System.Drawing;

namespace CPDev.Public
{
    /// <summary>
    /// Single cell of the frame table
    /// </summary>
    public class TableElement
    {
        /// <summary>
        /// Cell bounds. Width and height come from the constructor; X and Y are rewritten by
        /// FrameTable on every layout.
        /// </summary>
        public Rectangle Rect;
        public Pen Pen = Pens.Black;
        public string Text = "";
        /// <summary>
        /// Font for the cell's value text. Captions use FrameTable.Font instead.
        /// </summary>
        public Font Font = new Font(new FontFamily("Arial"), 11, FontStyle.Regular, GraphicsUnit.Pixel);
        public Font Font1 = new Font(new FontFamily("Arial"), 9, FontStyle.Regular, GraphicsUnit.Pixel);
        public Font Font2 = new Font(new FontFamily("Arial"), 11, FontStyle.Regular, GraphicsUnit.Pixel);
        public Brush Brush = Brushes.Black;
        /// <summary>
        /// Set from FrameTable.checkBoxes by SetVisibles. Hidden cells take no width in their row
        /// and are not drawn.
        /// </summary>
        public bool IsVisible = true;

        public TableElement(int x, int y, int width, int height)
        {
            Rect = new Rectangle(x, y, width, height);
        }
    }

    /// <summary>
    /// Description table printed in the page frame
    /// </summary>
    public class FrameTable
    {
        /// <summary>
        /// Outer bounds recomputed by CalculateCoodinates: the width of the widest row and the sum
        /// of the row heights.
        /// </summary>
        public Rectangle Rect;
        public Pen Pen = Pens.Black;
        public Brush TextBrush = Brushes.Gray;
        public Font Font = new Font(new FontFamily("Arial"), 9, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// The fixed widths give each row 630 px: 360+270, then 170+90+160+210, then 420+140+70.
        /// With all cells visible and 20 px high, Rect becomes 630 by 60.
        /// </summary>
        public TableElement Subject = new TableElement(0, 0, 360, 20);
        public TableElement Company = new TableElement(0, 0, 270, 20);
        public TableElement ProjName = new TableElement(0, 0, 170, 20);
        public TableElement Version = new TableElement(0, 0, 90, 20);
        public TableElement PouName = new TableElement(0, 0, 160, 20);
        public TableElement Author = new TableElement(0, 0, 210, 20);
        public TableElement FileName = new TableElement(0, 0, 420, 20);
        public TableElement Date = new TableElement(0, 0, 140, 20);
        public TableElement PageNumber = new TableElement(0, 0, 70, 20);

        /// <summary>
        /// 2047 sets the bits 1 through 1024, so every cell starts visible. SetVisibles reads only
        /// the bits 4 through 1024.
        /// </summary>
        public int checkBoxes = 2047;
        public int pagesCount = 1;

        /// <summary>
        /// One format shared by all cells, configured by SetupDrawFormat in each constructor.
        /// </summary>
        private StringFormat drawFormat = new StringFormat();

        /// <summary>
        /// The layout is placed only in the switch below. Alignments other than the three listed
        /// leave Rect empty.
        /// </summary>
        public FrameTable(int contentWidth, int contentHeight, ContentAlignment alignment)
        {
            Rect = new Rectangle();
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                    CalculateCoodinates(0, 0);
                    break;
                case ContentAlignment.BottomLeft:
                    // The table's top edge is placed at contentHeight, so the table starts just
                    // below the content.
                    CalculateCoodinates(0, contentHeight);
                    break;
                case ContentAlignment.BottomRight:
                    // The first layout computes Rect.Width, which the second uses to right-align
                    // the table. For example, with contentWidth 700 and all cells visible, x = 700
                    // - 630 = 70.
                    CalculateCoodinates(0, contentHeight);
                    CalculateCoodinates(contentWidth - Rect.Width, contentHeight);
                    break;
            }
            SetupDrawFormat();
        }

        public FrameTable(int x, int y)
        {
            Rect = new Rectangle();
            CalculateCoodinates(x, y);
            SetupDrawFormat();
        }

        public FrameTable(int x, int y, int width, int height)
        {
            // Rect is given directly without a layout, so cell positions keep their earlier values
            // until Draw or CalculateCoodinates runs.
            Rect = new Rectangle(x, y, width, height);
            SetupDrawFormat();
        }

        /// <summary>
        /// Text is left-aligned and vertically centered. LineLimit shows only whole lines, and
        /// overflowing text ends in an ellipsis.
        /// </summary>
        private void SetupDrawFormat()
        {
            drawFormat.Alignment = StringAlignment.Near;
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Trimming = StringTrimming.EllipsisCharacter;
            drawFormat.FormatFlags = StringFormatFlags.LineLimit;
        }

        /// <summary>
        /// Show or hide the cells according to the checkBoxes flags
        /// </summary>
        public void SetVisibles()
        {
            // Each cell's bit is tested on its own. Example: clearing 64 from 2047 hides only
            // PouName.
            Subject.IsVisible = (checkBoxes & 4) > 0;
            Company.IsVisible = (checkBoxes & 8) > 0;
            ProjName.IsVisible = (checkBoxes & 16) > 0;
            Version.IsVisible = (checkBoxes & 32) > 0;
            PouName.IsVisible = (checkBoxes & 64) > 0;
            Author.IsVisible = (checkBoxes & 128) > 0;
            FileName.IsVisible = (checkBoxes & 256) > 0;
            Date.IsVisible = (checkBoxes & 512) > 0;
            PageNumber.IsVisible = (checkBoxes & 1024) > 0;
        }

        /// <summary>
        /// Place the cells row by row starting at the given point
        /// </summary>
        public void CalculateCoodinates(int x, int y)
        {
            // Visibility is refreshed first because PlaceRow needs it to decide which cells
            // advance the row.
            SetVisibles();
            Rect.X = x;
            Rect.Y = y;
            // Width and height are reset so they reflect only this layout.
            Rect.Width = 0;
            Rect.Height = 0;
            PlaceRow(Subject, Company);
            PlaceRow(ProjName, Version, PouName, Author);
            PlaceRow(FileName, Date, PageNumber);
        }

        private void PlaceRow(params TableElement[] cells)
        {
            int rowWidth = 0;
            int rowHeight = 0;
            foreach (TableElement cell in cells)
            {
                // A hidden cell still gets an X, the same one the next visible cell takes, but
                // adds no width. Each row's Y is the height accumulated so far.
                cell.Rect.X = Rect.X + rowWidth;
                cell.Rect.Y = Rect.Y + Rect.Height;
                if (cell.IsVisible)
                {
                    rowWidth += cell.Rect.Width;
                    rowHeight = Math.Max(rowHeight, cell.Rect.Height);
                }
            }
            // Rect.Width only grows to the widest row. A row whose cells are all hidden adds 0
            // height.
            if (rowWidth > Rect.Width)
                Rect.Width = rowWidth;
            Rect.Height += rowHeight;
        }

        public void Draw(int x, int y, Graphics g)
        {
            // The layout is redone on every draw, so changes to checkBoxes and a new origin take
            // effect.
            CalculateCoodinates(x, y);
            DrawCell(g, Subject, "Subject:");
            DrawCell(g, Company, "Company:");
            DrawCell(g, ProjName, "Project:");
            DrawCell(g, Version, "Version: ");
            DrawCell(g, PouName, "POU: ");
            DrawCell(g, Author, "Author: ");
            DrawCell(g, FileName, "File:");
            DrawCell(g, Date, "Date:");
            DrawCell(g, PageNumber, "POU page:");
        }

        private void DrawCell(Graphics g, TableElement cell, string caption)
        {
            if (!cell.IsVisible)
                return;
            g.DrawRectangle(cell.Pen, cell.Rect);
            g.DrawString(caption, Font, TextBrush, cell.Rect, drawFormat);
            // The value is drawn in the rest of the cell after the measured caption. For example,
            // a 40 px caption in the 360 px Subject cell leaves a 320 px rectangle starting 40 px
            // to the right.
            SizeF captionSize = g.MeasureString(caption, Font);
            Rectangle valueRect = new Rectangle(cell.Rect.X + (int)captionSize.Width, cell.Rect.Y, cell.Rect.Width - (int)captionSize.Width, cell.Rect.Height);
            g.DrawString(string.Format("{0}", cell.Text), cell.Font, cell.Brush, valueRect, drawFormat);
        }
    }
}
