using System;
using System.Windows.Forms;


namespace CPDev.Public
{
    ///
    /// <summary>
    /// Menu item that can be dynamically inserted into the main application menu <br/>
    /// Usually Tools menu is a fist destination where such item can be put into.
    /// </summary>
    /// 
    public class UserMenuItem
    {
        /// <summary>
        /// Public default constructor
        /// </summary>
        public UserMenuItem() { }

        ///
        /// <summary>
        /// Return value of the item string <br/>
        /// Text is usually displayed as single language string, however any string can be put here.
        /// </summary>
        /// 
        public string MenuTitle; 

        ///
        /// <summary>
        /// Hint string that appears when the pointer is hovered above the item. <br />
        /// This string may also be localized when the controlling module receives the notification for new language settigns.
        /// </summary>
        /// 
		public string MenuHint; 

        ///
        /// <summary>
        /// Event handler that will be evoked if the item executed by the user
        /// </summary>
        /// 
		public EventHandler OnClick;

		/// MenuTag may contain any object for the dynamic menu control if necessary
		public object MenuTag;
  
        /// <summary>
        /// Created and inserted object returned by the main application. <br/>
        /// If this item is not null it is already inserted and the module can change it dynamically as needed.
        /// </summary>
        public ToolStripMenuItem InsertedMenu;
    }

}
