using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace CPDev.Public
{
    /// <summary>
    /// Bit flags, combined by sum or OR into a single int, as CPDIChild.frameCheckBoxes does. These
    /// values do not match the bit positions used in FrameTable.checkBoxes.
    /// </summary>
    public enum frameChBox
    {
        IsBorder = 0x0001,
        IsTable = 0x0002,
        IsTitle = 0x0004,
        IsProjName = 0x0008,
        IsPouName = 0x0010,
        IsFileName = 0x0020,
        IsDate = 0x0040,
        IsPage = 0x0080
    }

    /// <summary>
    /// Additional page settings. Size of header, etc
    /// </summary>
    public class PrintDocSettings
    {
        #region "Variables"

        #region "Fonts"
        /// <summary>
        /// Font title
        /// </summary>
        public Font printTitleFont      = new Font("Arial"         , 16, FontStyle.Bold);
        /// <summary>
        /// Font header
        /// </summary>
        public Font printHeaderFont     = new Font("Arial"         , 12, FontStyle.Bold);
        /// <summary>
        /// Font code
        /// </summary>
        public Font printCodeFont       = new Font("Courier New"    , 10, FontStyle.Regular);
        /// <summary>
        /// Font footer
        /// </summary>
        public Font printFont           = new Font("Arial"         , 10, FontStyle.Regular);
        /// <summary>
        /// Font for table header
        /// </summary>
        public Font printTableHeaderFont = new Font("Arial"         , 10, FontStyle.Bold);
        /// <summary>
        /// Font for footer
        /// </summary>
        public Font printFooterFont = new Font("Arial", 10, FontStyle.Regular);
        #endregion

        #region "Formats"
        /// <summary>
        /// String format for title
        /// </summary>
        public StringFormat drawTitleFormat     = new StringFormat();
        /// <summary>
        /// String format for header
        /// </summary>
        public StringFormat drawHeaderFormat    = new StringFormat();
        /// <summary>
        /// String format for code
        /// </summary>
        public StringFormat drawCodeFormat      = new StringFormat();
        /// <summary>
        /// Common string format
        /// </summary>
        public StringFormat drawFormat          = new StringFormat();

        /// <summary>
        /// String format for footer
        /// </summary>
        public StringFormat drawFooterFormat    = new StringFormat();

        #endregion

        #region "Rectangles"

        /// <summary>
        /// Rectangular part of page for table about title and project
        /// </summary>
        public RectangleF drawTitleRect;

        /// <summary>
        /// Rectangular area for header of a program
        /// </summary>
        public RectangleF drawHeaderRect;

        /// <summary>
        /// Rectangular area for a program draw
        /// </summary>
        public RectangleF drawCodeRect;

        /// <summary>
        /// Rectangular area for a cover draw
        /// </summary>
        public RectangleF drawRect;

        /// <summary>
        /// Rectangular area for border draw
        /// </summary>
        public Rectangle border = new Rectangle(10, 10, 700, 1000);
        /// <summary>
        /// Height of border
        /// </summary>
        public int borderPadding = 10; //High border
        /// <summary>
        /// Rectangular area for content draw
        /// </summary>
        public Rectangle content;

        #endregion

        #region "Pens"

        /// <summary>
        /// Pen for cover and header rectangle borders
        /// </summary>
        public Pen borderPen        = new Pen(Color.Black , 1);   
        /// <summary>
        /// Pen for table lines
        /// </summary>
        public Pen framePen         = new Pen(Color.Black, 1);

        /// <summary>
        /// Brush for title and header filling
        /// </summary>
        public SolidBrush headerBrush   = new SolidBrush(Color.LightCyan);

        #endregion

        /// <summary>
        /// Height of footer row with page number
        /// </summary>
        public int footerHeight = 16;
        /// <summary>
        /// Current state flag of print process
        /// 0 - Nothing
        /// 1 - title
        /// 2 - header
        /// 3 - program code
        /// </summary>
        public int printState;
        /// <summary>
        /// Current horisontal position of printing cursor
        /// </summary>
        public float xPos;
        /// <summary>
        /// Current vertical position of printing cursor
        /// </summary>
        public float yPos;

        public bool IsBorder = true;
        public bool IsTable = true;

        /// <summary>
        /// Current page number
        /// </summary>
        public int pageX;
        /// <summary>
        /// Current page number
        /// </summary>
        public int pageY;
        /// <summary>
        /// Current global page number
        /// </summary>
        public int pageNumber;

        /// <summary>
        /// Current number of an POU
        /// </summary>
        public int pouNum;

        /// <summary>
        /// Current local page number
        /// </summary>
        public int pouPage;

        /// <summary>
        /// An array of program strings
        /// </summary>
        public string[] printLines;
        /// <summary>
        /// Number of strings in an array
        /// </summary>
        public int printLinesNum;
        /// <summary>
        /// Pages count for current POU
        /// </summary>
        public int pageCount;
        /// <summary>
        /// Number of page, that need to be printed
        /// </summary>
        public int count;
        /// <summary>
        /// Selected Printer name index
        /// </summary>
        public int printerNameIndex;
        /// <summary>
        /// Properties for program printing
        /// </summary>
        public bool printStCode;
        /// <summary>
        /// Current orientation of printing
        /// </summary>
        public int orientation;
        /// <summary>
        /// Is print dialog?
        /// </summary>
        public bool closeWnd   = false;
        

        public bool redFrame = false;
        #region *** New printing ***

        public bool newChapter = true;
 
        public FrameTable frameTable = new FrameTable(0, 0);

        /// <summary>
        /// Same defaults as the matching fields in CPDIChild, but neither is kept in step with the
        /// other.
        /// </summary>
        public int fitType = 4;
        public float printScale = 1;
        public float userScale = 1.5f;      //Initial zoom for preview window and curren user scale

        public string userInfoString = "Type your description...";
        public bool varTable = true;
        /// <summary>
        /// Looks to be indexed in parallel with beginPages and endPages, one entry per POU.
        /// </summary>
        public List<string> pouNames = new List<string>();
        public List<int> beginPages = new List<int>();
        public List<int> endPages = new List<int>();
        public StringBuilder sbToC = new StringBuilder();
        public string strToC = "";

        #endregion

        #endregion

        public PrintDocSettings()
        {
            drawTitleFormat.Alignment   = StringAlignment.Center;
            drawHeaderFormat.Alignment  = StringAlignment.Near;
            drawFormat.Alignment        = StringAlignment.Near;
            drawFooterFormat.Alignment  = StringAlignment.Center;
        }

        /// <summary>
        /// Same as the default constructor, with the given page rectangle as the border.
        /// </summary>
        public PrintDocSettings(int x, int y, int width, int height) : this()
        {
            border = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Content height
        /// </summary>
        /// <returns></returns>
        public Rectangle ContentArea(bool isTable)
        {
            if (isTable)
            {
                // frameTable.Rect.Height depends on the last CalculateCoodinates call, so the
                // table should be laid out before this runs.
                content = new Rectangle(border.Left + borderPadding + 1, border.Top + borderPadding + 1, border.Width - (2 * borderPadding) - 2, border.Height - (2 * borderPadding) - 2 - frameTable.Rect.Height);
            }
            else
            {
                content = new Rectangle(border.Left + borderPadding + 1, border.Top + borderPadding + 1, border.Width - (2 * borderPadding) - 2, border.Height - (2 * borderPadding) - 2);
            }
            return content;
        }
    }
}
