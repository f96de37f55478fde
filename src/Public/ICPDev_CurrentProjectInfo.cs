namespace CPDev.Public
{
    /// <summary>
    /// Information about a project that is opened in the main application, as
    /// ICPDevAppMainWindow.CPDevOpenedProjects and GetProjectInfo return it.
    /// </summary>
    public interface ICPDev_CurrentProjectInfo
    {
    }
}
