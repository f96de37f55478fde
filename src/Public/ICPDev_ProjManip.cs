namespace CPDev.Public
{
    /// <summary>
    /// Project manipulation interface that ICPDevAppMainWindow.GetProjectManip returns for an
    /// opened project.
    /// </summary>
    public interface ICPDev_ProjManip
    {
    }
}
