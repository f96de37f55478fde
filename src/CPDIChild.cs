/*
 * Base MDI child window for editors of project items. Each window is tied to one display element
 * and its project, keeps a locked/modified state, and offers virtual hooks that derived editors
 * override for loading, storing, printing, execution mode and navigation. The constructor wires
 * the activation, load and closing events. Activation asks an ICPDevAppMainWindow parent to select
 * the matching tree node. Closing prompts to save a modified item, calls StoreDataToMaster on Yes
 * and then runs the teardown hook. Page margins, scales and a bitmask of frame options are kept as
 * fields for printing.
 */
using System;
using System.Windows.Forms;
using CPDev.Public;

namespace CPDev
{
	public class CPDIChild : System.Windows.Forms.Form
	{
		/// <summary>
		/// Explicit modified flag. Modified also reports true whenever the content is unlocked, so
		/// this flag only decides the result while the window is locked.
		/// </summary>
		private bool m_Modified;
        private string m_ContentName;
        
        /// <summary>
        /// When true, CanEditContent refuses edits. Windows start locked, and the base class
        /// changes this only through LockContents.
        /// </summary>
        protected bool IsContentLocked;

		/// <summary>
		/// MasterProject and DisplayElement are handed as an opaque pair to the main window to
		/// select the tree node and refresh the uncompiled mark. The save prompt on close appears
		/// only when DisplayElement is set.
		/// </summary>
		public object MasterProject;
		public object DisplayElement;

        protected int pageX;
        protected int pageY;
        protected int pageNumber;
        protected int borderPadding = 10; //High border
        protected int marginTop = 10;
        protected int marginBottom = 40;
        protected int marginLeft = 10;
        protected int marginRight = 40;
        protected double contentScale = 1;
        /// <summary>
        /// The flags are distinct single bits, so their sum equals their bitwise OR:
        /// 1+2+4+8+16+32+64+128 = 255, which turns every frame option on at start. The Is...
        /// properties below set and clear these bits.
        /// </summary>
        protected int frameCheckBoxes = (int)frameChBox.IsBorder + (int)frameChBox.IsTable + (int)frameChBox.IsTitle + 
                                        (int)frameChBox.IsProjName + (int)frameChBox.IsPouName + (int)frameChBox.IsFileName +
                                        (int)frameChBox.IsDate + (int)frameChBox.IsPage;
        /// <summary>
        /// Table laid out at the origin with all cells visible; its position is recomputed whenever
        /// it is drawn.
        /// </summary>
        protected FrameTable frameTable = new FrameTable(0, 0);
        protected int fitType = 4;
        protected float printScale = 1;
        protected float userScale = 1.5f;

		public CPDIChild()
		{
			m_Modified = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCloseWindow);
			this.Load += new System.EventHandler(this.OnLoadWindow);
			this.Activated += new System.EventHandler(this.OnWindowActive);
			this.IsContentLocked = true;
		}

		private void OnWindowActive(object sender, EventArgs e)
		{
			// Node selection needs both objects set and an MDI parent implementing
			// ICPDevAppMainWindow. Otherwise activation does nothing.
			if((DisplayElement != null)&&(MasterProject != null))
			{
				var mparent = this.MdiParent as CPDev.Public.ICPDevAppMainWindow;
				if(mparent != null)
				{
					mparent.SelectTreeNodeByProjectItem(DisplayElement, MasterProject);
				}
			}
		}
		private void OnCloseWindow(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            //Get the closing reason. If the window is closing because of main window close, just ask for nothing and close.
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                // On this path no prompt is shown and DestroyWindowNotifyProcedure is not called
                // either.
                return;
            }
            //Any other reason, check content.
			e.Cancel = false;
			DialogResult Result;
			if(null != this.DisplayElement)
			{
				if(this.Modified)
				{
					// The choice is also stored in the form's DialogResult property. Cancel keeps
					// the window open, Yes stores the data before closing, and No closes without
					// storing.
					Result = DialogResult = this.ShowModifiedMessageOnClose();
					if(Result != System.Windows.Forms.DialogResult.Cancel)
					{
                        if (Result == System.Windows.Forms.DialogResult.Yes)
						{
                            //Update into the main cpdev internal database
							this.StoreDataToMaster();
						}
					}
					else
					{
						e.Cancel = true;
						return;
					}
				}
			}
			// The teardown hook runs only when the close goes ahead. Here Cancel is false, because
			// the Cancel branch has already returned.
			if(!e.Cancel)
				this.DestroyWindowNotifyProcedure();
		}

        /// <summary>
        /// Yes/No/Cancel prompt with Cancel as the default button, so pressing Enter keeps the
        /// window open.
        /// </summary>
        public virtual System.Windows.Forms.DialogResult ShowModifiedMessageOnClose()
		{
			string MSG = string.Format("Item \"{0}\" has been changed. Save changes ?", this.ContentName);
			return MessageBox.Show(MSG, "Closing the edit window ",  MessageBoxButtons.YesNoCancel,  MessageBoxIcon.Warning,  MessageBoxDefaultButton.Button3);
		}

		private void OnLoadWindow(object sender, System.EventArgs e)
		{
            //Load internationalized language strings
            this.LoadLanguageStrings();
		}

		/// <summary>
		/// The base stores the new state only when it differs from the current one. Derived
		/// overrides can react to lock transitions here.
		/// </summary>
		public virtual void LockContents(bool Lock_Unlock)
		{
			if(Lock_Unlock == this.IsContentLocked)
				return; //not really needed to change. The window is already locked.
			this.IsContentLocked = Lock_Unlock;
		}
		public virtual bool LoadDataFromMaster()
		{
			return true;
		}
		/// <summary>
		/// The base copies no data. It only asks the parent to refresh the uncompiled mark for the
		/// element, and returns false when the MDI parent is not an ICPDevAppMainWindow.
		/// </summary>
		public virtual bool StoreDataToMaster()
		{
            ICPDevAppMainWindow mparent;
			mparent = this.MdiParent as CPDev.Public.ICPDevAppMainWindow;
			if(mparent != null)
			{
				mparent.UpdateUncompiledElementMark(DisplayElement, MasterProject);
				return true;
			}
			else
				return false;
		}
        /// <summary>
        /// An unlocked window reads true whatever m_Modified holds, so setting false has no visible
        /// effect until the window is locked again. A locked window returns m_Modified.
        /// </summary>
        public virtual bool Modified
        {
            get { return ((false == this.IsContentLocked) || (true == m_Modified)); }
            set { m_Modified = value; }
        }
        public string ContentName
        {
            get { return m_ContentName; }
            set { m_ContentName = value; }
        }
		public virtual bool SaveToStream(System.IO.Stream os)
		{
			return false;
		}

		/// <summary>
		/// Guard for editing actions: when locked, it shows the lock message and returns false so
		/// the caller can skip the edit.
		/// </summary>
		protected bool CanEditContent()
		{
			if(this.IsContentLocked)
			{
				this.ShowDisableContentMessage();
				return false;
			}
			return true;
		}

		public virtual void ShowDisableContentMessage()
		{
				string MsgEdLock = "Code can not be modified because the item is locked.";
				MessageBox.Show(MsgEdLock, "GALROLIN",  MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

        /// <summary>
        /// On an unlocked window, this locks and then immediately unlocks, so an override of
        /// LockContents sees both a lock and an unlock transition, and the window ends unlocked. On
        /// a locked window nothing happens.
        /// </summary>
        public void DoContentShapshot()
        {
            if (false == this.IsContentLocked)
            {
                this.LockContents(true);
                this.LockContents(false);
            }
        }

        /// <summary>
        /// The printing hooks do nothing in the base class, and CurrentPOU_PrintPage returns false.
        /// </summary>
        public virtual void DoPrintCurrentDocumentEx(bool ShowSelectPrinterDialog, System.Drawing.Printing.PrinterSettings pset, System.Drawing.Printing.PrintDocument pdoc)
		{
		}

        public virtual void CurrentPOU_PrintSettings(object sender, System.Drawing.Printing.PrintPageEventArgs e, PrintDocSettings pds)
        {
        }

        public virtual bool CurrentPOU_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e, PrintDocSettings pds)
        {
            return false;
        }
        
        public virtual void DestroyWindowNotifyProcedure()
		{
		}

        public virtual void LoadLanguageStrings()
        {
        }

        public virtual void GotoCodeLine(int CodeLine, CompilerReportMode Mode)
        {
        }
        public virtual void NotifyUserConfigurationChanged()
        {
        }

        /// <summary>
        /// Assign a rectangular cursor to the selected code line.
        /// </summary>
        /// <param name="CodeLine">Code line into the window codelist</param>
        public virtual void SetCodeCursor(int CodeLine, int OffsetLine)
        {
        }

        /// <summary>
        /// The base ignores all arguments and reports success.
        /// </summary>
        public virtual bool SetupContent(int LanguageCode, string ProjectName, string ContentName, int ContentType, bool NewElement)
        {
            return true;
        }

        public virtual void DoAction(int action)
        {
        }

        /// <summary>
        /// Triggered when content changes.
        /// </summary>
        public virtual void NotifyProjectContentChange()
        {
        }

        public int MarginTop
        {
            get { return this.marginTop; }
            set { this.marginTop = value; }
        }

        public int MarginBottom
        {
            get { return this.marginBottom; }
            set { this.marginBottom = value; }
        }

        public int MarginLeft
        {
            get { return this.marginLeft; }
            set { this.marginLeft = value; }
        }

        public int MarginRight
        {
            get { return this.marginRight; }
            set { this.marginRight = value; }
        }

        public double ContentScale
        {
            get { return this.contentScale; }
            set { this.contentScale = value; }
        }

        /// <summary>
        /// Each Is... property tests or changes one bit. Example: with all flags at 255, setting
        /// IsDate to false gives 255 &amp; ~64 = 191, so IsDate reads false while the other bits
        /// stay set.
        /// </summary>
        public bool IsBorder
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsBorder) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsBorder : frameCheckBoxes & ~(int)frameChBox.IsBorder; }
        }
        public bool IsTable
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsTable) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsTable : frameCheckBoxes & ~(int)frameChBox.IsTable; }
        }
        public bool IsTitle
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsTitle) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsTitle : frameCheckBoxes & ~(int)frameChBox.IsTitle; }
        }
        public bool IsProjectName
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsProjName) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsProjName : frameCheckBoxes & ~(int)frameChBox.IsProjName; }
        }
        public bool IsPouName
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsPouName) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsPouName : frameCheckBoxes & ~(int)frameChBox.IsPouName; }
        }
        public bool IsFilename
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsFileName) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsFileName : frameCheckBoxes & ~(int)frameChBox.IsFileName; }
        }
        public bool IsDate
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsDate) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsDate : frameCheckBoxes & ~(int)frameChBox.IsDate; }
        }
        public bool IsPageNumber
        {
            get { return (frameCheckBoxes & (int)frameChBox.IsPage) > 0; }
            set { frameCheckBoxes = value == true ? frameCheckBoxes | (int)frameChBox.IsPage : frameCheckBoxes & ~(int)frameChBox.IsPage; }
        }

        public virtual void EnterExecutionMode(object onlineManager)
        {
        }
        public virtual void ExitExecutionMode()
        {
        }
        /// <summary>
        /// Base windows ask for the search tab; derived windows can override this to return false.
        /// </summary>
        public virtual bool NeedsSearchTab
        {
            get { return true; }
        }

        /// <summary>
        /// base.OnFormClosing raises FormClosing, so OnCloseWindow runs first and may cancel. Only
        /// a close that stays uncancelled and was not started by Application.Exit hides the window
        /// here.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel == false && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                this.Hide();
            }
        }
    }
}
