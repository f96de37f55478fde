namespace CPDev.Public
{
    /// <summary>
    /// Information structure of a loaded module, filled by ICPDevModuleInterface.GetModuleInfo and
    /// listed by ICPDevAppMainWindow.CPDevLoadedModules.
    /// </summary>
    public struct ModuleInfoData
    {
    }
}
