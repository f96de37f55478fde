// Stand-in for the host application's main window: the main application is not part of this project.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CPDev.Public;

namespace CPDev.Stubs
{
    /// <summary>
    /// MDI main window that hosts CPDIChild editor windows. It keeps and shows in its title the
    /// element selected in the project tree and the elements marked uncompiled; every other
    /// member of the main window interface is not supported.
    /// </summary>
    public class MainWindowStandIn : Form, ICPDevAppMainWindow
    {
        public object SelectedElement;
        public readonly List<object> UncompiledElements = new List<object>();

        public MainWindowStandIn()
        {
            IsMdiContainer = true;
            ShowState();
        }

        public void SelectTreeNodeByProjectItem(object SelectElement, object MasterDocument)
        {
            SelectedElement = SelectElement;
            ShowState();
        }

        public void UpdateUncompiledElementMark(object displayElement, object masterProject)
        {
            UncompiledElements.Add(displayElement);
            ShowState();
        }

        private void ShowState()
        {
            Text = string.Format("Main window - selected: {0}; uncompiled: {1}", SelectedElement, string.Join(", ", UncompiledElements));
        }

        public AppDomain GetAppDomain() { throw new NotSupportedException(); }
        public Form GetMainForm() { throw new NotSupportedException(); }
        public IEnumerable<ModuleInfoData> CPDevLoadedModules() { throw new NotSupportedException(); }
        public IEnumerable<CPDevLangEditorCompiler> CPDevEditorCompilers() { throw new NotSupportedException(); }
        public bool RegisterEditor(CPDevLangEditorCompiler NewEditor) { throw new NotSupportedException(); }
        public bool UnRegisterEditor(CPDevLangEditorCompiler RemoveEditor) { throw new NotSupportedException(); }
        public IEnumerable<ICPDev_CurrentProjectInfo> CPDevOpenedProjects() { throw new NotSupportedException(); }
        public bool RegisterCryptoModule(ICPDev_CryptoString NewCryptoLib) { throw new NotSupportedException(); }
        public bool UnRegisterCryptoModule(ICPDev_CryptoString RemoveCryptoLib) { throw new NotSupportedException(); }
        public void ReportMessage(MessageNotifier notif) { throw new NotSupportedException(); }
        public ICPDev_CurrentProjectInfo GetProjectInfo(object MasterDocument) { throw new NotSupportedException(); }
        public string GetSTTextFromObject(object DispElement) { throw new NotSupportedException(); }
        public bool SetSTTextForObject(object DispElement, string NewSTText) { throw new NotSupportedException(); }
        public string GetCustomEditorData(object DispElement) { throw new NotSupportedException(); }
        public bool SetCustomEditorData(object DispElement, string NewEditorData) { throw new NotSupportedException(); }
        public string RenameElement(object DispElement, object MasterDocument, string NewUserName) { throw new NotSupportedException(); }
        public void SetStatusMessage(string Hint) { throw new NotSupportedException(); }
        public bool RegisterToolsMenuItem(UserMenuItem Item) { throw new NotSupportedException(); }
        public bool UnregisterToolsMenuItem(UserMenuItem Item) { throw new NotSupportedException(); }
        public void RemoveReportMessage(MessageNotifier message) { throw new NotSupportedException(); }
        public void AddItemToToolStrip(ToolStripItem item) { throw new NotSupportedException(); }
        public void RemoveItemFromToolStrip(ToolStripItem item) { throw new NotSupportedException(); }
        public void ShowHideDataSourcesComboBox(bool visible) { throw new NotSupportedException(); }
        public object OpenProjectFile(string FileName) { throw new NotSupportedException(); }
        public object OpenProjectFileEx(string FileName, out bool LoadNewStatus, out string LoadMsgs) { throw new NotSupportedException(); }
        public MessageNotifier[] BuildProject(object MasterDocument) { throw new NotSupportedException(); }
        public bool CloseProjectFile(object MasterDocument, int ShouldSaveFile) { throw new NotSupportedException(); }
        public bool SaveFileAsAndCloseProject(object MasterDocument, string NewName) { throw new NotSupportedException(); }
        public ICPDev_ProjManip GetProjectManip(object MasterDocument) { throw new NotSupportedException(); }
        public bool LaunchConfigurerTool(object MasterDocument, out string error_message) { throw new NotSupportedException(); }
        public object IsProjectFileOpen(string FName) { throw new NotSupportedException(); }
        public object CreateNewProject(string NewFileName, out string FutLoadMsg) { throw new NotSupportedException(); }
        public int GetCompilerSettingForProject(int SettingType, object MasterDocument) { throw new NotSupportedException(); }
        public CPDIChild CreateInternalEditorWindow(string EditorCompilerGUID, bool FillAsNew) { throw new NotSupportedException(); }
        public void NotifyWindowTreeProjectChange(object MasterDocument) { throw new NotSupportedException(); }
        public string UnfoldApplicationVariable(string FileVar) { throw new NotSupportedException(); }
        public IFormVariableList PrepareVariableListWindow(object MasterDocument) { throw new NotSupportedException(); }
    }
}
