using System.Collections.Generic;
using System.Windows.Forms;
using CPDev.Public;

namespace CPDev.Public
{
    /// <summary>
    /// Variable selection dialog. GetSelectedLocalVars is meant to be read after one of the Show
    /// methods returns.
    /// </summary>
    public interface IFormVariableList
    {
        /// <summary>
        /// Show this CPDev global variable dialog form but also populate the list with the global variables hosted by the current selected project.
        /// </summary>
        DialogResult ShowDialogWithGlobals();

        ///
        /// <summary>
        /// Show the dialog form, and fill the list of variables with those that are detected and returned by the Containing Element (such as FBD, beginning with 1131 version 8.0)
        /// </summary>
        /// 
        DialogResult ShowEditLocalVars(IEnumerable<SCPDev_VarInfo> variables, bool fillGlobals = false);

        ///
        /// <summary>
        /// Based on the selections in the list view, enumerate the variables that are currently selected by the user.
        /// </summary>
        /// <returns>List of variables.</returns>
        /// 
        IEnumerable<SCPDev_VarInfo> GetSelectedLocalVars();
    }
}
