using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace CPDev.Public
{
    /// <summary>
    /// Interface of the CPDev main application Window. 
    /// Methods of this Interface can be used by the CPDev modules.<br/>
    /// Most of the interface methods are considered public and shoud provide basic compatibility along versions.
    /// </summary>
    public interface ICPDevAppMainWindow
    {
        /// <summary>
        /// Return an instance of the .NET AppDomain component that hosts all CPDev application.<br/>
        /// The method is one of the basic methods that are reasonably expected to preserve the compatibility along different CPDev versions.
        /// </summary>
        /// <returns>.NET AppDomain object instannce</returns>
        AppDomain GetAppDomain();
        
        ///
        /// <summary>
        /// Return an instance of the main Application Windows Form or null if this form is not valid anymore.<br/>
        /// The method is one of the basic methods that are reasonably expected to preserve the compatibility along different CPDev versions.
        /// </summary>
        /// <returns>.NET Main Windows Form object intance or null</returns>
        /// 
        Form GetMainForm();

        ///
        /// <summary>
        /// Return a list of modules that are loaded with the CPDev application.
        /// </summary>
        /// <returns>IEnumerable list of ModuleInfoData items</returns>
        /// 
        IEnumerable<ModuleInfoData> CPDevLoadedModules();

        /// <summary>
        /// Return a list of Programming languages supported by CPDev
        /// </summary>
        /// <returns></returns>
        IEnumerable<CPDevLangEditorCompiler> CPDevEditorCompilers();

        /// <summary>
        /// Register a new compiler in the CPDev application
        /// </summary>
        /// <param name="NewEditor"></param>
        /// <returns></returns>
        bool RegisterEditor(CPDevLangEditorCompiler NewEditor);

        /// <summary>
        /// Update condition markers after the programming element changes without mauanl compilation
        /// </summary>
        /// <param name="displayElement">Programming element that is beaing monitored</param>
        /// <param name="masterProject">Project element that contains the programming element</param>
        void UpdateUncompiledElementMark(object displayElement, object masterProject);

        /// <summary>
        /// Unregister a Programming language from the CPDev UI.
        /// </summary>
        /// <param name="RemoveEditor">Programming editor</param>
        /// <returns>Success status of the operation</returns>
        bool UnRegisterEditor(CPDevLangEditorCompiler RemoveEditor);


        /// <summary>
        /// List of the projects that are currenlty opened in CPDev
        /// </summary>
        /// <returns>IEnumerable list of the CPDev projects</returns>
        IEnumerable<ICPDev_CurrentProjectInfo> CPDevOpenedProjects();

        /// <summary>
        /// Registers a ICPDev_CryptoString implementation with the host. The unregister call should
        /// get the same instance.
        /// </summary>
        bool RegisterCryptoModule(ICPDev_CryptoString NewCryptoLib);
        bool UnRegisterCryptoModule(ICPDev_CryptoString RemoveCryptoLib);

        void ReportMessage(MessageNotifier notif);
        /// <summary>
        /// CPDIChild calls this each time it is activated, with its DisplayElement and
        /// MasterProject.
        /// </summary>
        void SelectTreeNodeByProjectItem(object SelectElement, object MasterDocument);
        ICPDev_CurrentProjectInfo GetProjectInfo(object MasterDocument);
        string GetSTTextFromObject(object DispElement);
        /// <summary>
        /// The boolean result is the host's success status.
        /// </summary>
        bool SetSTTextForObject(object DispElement, string NewSTText);
        string GetCustomEditorData(object DispElement);
        bool SetCustomEditorData(object DispElement, string NewEditorData);
        string RenameElement(object DispElement, object MasterDocument, string NewUserName);

        /// <summary>
        /// Set the status message label text.
        /// </summary>
        /// <param name="Hint"></param>
        void SetStatusMessage(string Hint);
        /// <summary>
        /// Inserts a new menu item in Tools menu.
        /// </summary>
        /// <param name="Item">Information about the menu parameters.</param>
        /// <returns>Success status of the operation</returns>
        bool RegisterToolsMenuItem(UserMenuItem Item);
        /// <summary>
        /// Removes a menu item from Tools menu.
        /// </summary>
        /// <param name="Item">Information about the menu parameters.</param>
        /// <returns>Success status of the operation</returns>
        bool UnregisterToolsMenuItem(UserMenuItem Item);
        /// <summary>
        /// Deletes a notification of compilation procedure.
        /// </summary>
        /// <param name="message">Notification instance type of MessageNotifier</param>
        void RemoveReportMessage(MessageNotifier message);
        /// <summary>
        /// Inserts an item into the main toolstrip
        /// </summary>
        /// <param name="item">Object to be inserted</param>
        void AddItemToToolStrip(ToolStripItem item);
        /// <summary>
        /// Removes an item from the main toolstrip
        /// </summary>
        /// <param name="item">Object to be removed</param>
        void RemoveItemFromToolStrip(ToolStripItem item);

        void ShowHideDataSourcesComboBox(bool visible);
        
        #region Editor intercommunication
        object OpenProjectFile(string FileName);
        /// <summary>
        /// Same as OpenProjectFile, but the load status and messages also come back through the out
        /// parameters.
        /// </summary>
        object OpenProjectFileEx(string FileName, out bool LoadNewStatus, out string LoadMsgs);
        MessageNotifier[] BuildProject(object MasterDocument);
        /// <summary>
        /// ShouldSaveFile is an int code whose values are set by the host implementation.
        /// </summary>
        bool CloseProjectFile(object MasterDocument, int ShouldSaveFile);
        bool SaveFileAsAndCloseProject(object MasterDocument, string NewName);
        ICPDev_ProjManip GetProjectManip(object MasterDocument);
        bool LaunchConfigurerTool(object MasterDocument, out string error_message);
        /// <summary>
        /// The return value is an object and not a bool. Callers can treat null as not open.
        /// </summary>
        object IsProjectFileOpen(string FName);
        #endregion

        #region General purpose function procedures for programmers
        object CreateNewProject(string NewFileName, out string FutLoadMsg);
        int GetCompilerSettingForProject(int SettingType, object MasterDocument);

        #endregion

        /// <summary>
        /// In cases when the compiler LCL is supported by the UI, this method should create and return an instance of the window.
        /// </summary>
        /// <param name="EditorCompilerGUID">GUID string of the selected editor</param>
        /// <returns>CPDev Window Child object instance</returns>
        CPDIChild CreateInternalEditorWindow(string EditorCompilerGUID, bool FillAsNew);

        /// <summary>
        /// Notification function may be called by the module to focitate forced update of the Project Tree user interface
        /// </summary>
        /// <param name="MasterDocument">Current project as an element for the tree view filter</param>
        void NotifyWindowTreeProjectChange(object MasterDocument);

        /// <summary>
        /// Substitute user defined variables into the file name path.
        /// </summary>
        /// <param name="FileVar">File path that may contain macro variables</param>
        /// <returns></returns>
        string UnfoldApplicationVariable(string FileVar);

        /// <summary>
        /// Prepares the variable list form for a project. The dialog is shown through the
        /// IFormVariableList methods, not by this call.
        /// </summary>
        IFormVariableList PrepareVariableListWindow( object MasterDocument);
    }
}
