namespace CPDev.Public
{
    /// <summary>
    /// Notification of a compilation procedure, reported to and removed from the main application
    /// and returned by ICPDevAppMainWindow.BuildProject.
    /// </summary>
    public class MessageNotifier
    {
    }
}
