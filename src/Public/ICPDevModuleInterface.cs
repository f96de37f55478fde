namespace CPDev.Public
{
    /// <summary>
    /// Contract every plug-in module implements. The host passes itself in so the module can
    /// register editors, menu items and tool strip items. RemoveModule should undo whatever
    /// InstallModule registered.
    /// </summary>
    public interface ICPDevModuleInterface
    {
        /// <summary>
        /// Main interface function of the CPDev plugin module.
        /// The result of the module is to examine its capabilities and request the needed resources and functions through 
        /// the n ICPDevAppMainWindow interface
        /// </summary>
        /// <param name="ModuleMaster">ICPDevAppMainWindow public interface</param>
        /// <returns>Success status of the operation</returns>
        bool InstallModule(ICPDevAppMainWindow ModuleMaster);

        /// <summary>
        /// Request the module to remove its links and safely pass the unload procedure.
        /// </summary>
        /// <param name="ModuleMaster">ICPDevAppMainWindow public interface</param>
        /// <returns>Success status of the operation</returns>
        bool RemoveModule(ICPDevAppMainWindow ModuleMaster);

        /// <summary>
        /// General purpose method to retreive information string managed module properties.
        /// </summary>
        /// <param name="ModuleInfo">ModuleInfoData structure with the user defined field list</param>
        void GetModuleInfo(ref ModuleInfoData ModuleInfo);

        /// <summary>
        /// Notification function of CPDev that is internationalized.<br/>
        /// These changes can affect the modules text fields that are displayed in the user interface.
        /// </summary>
        /// <param name="RequestedLCID">Requested ISO-639 language identifier.</param>
        void SetModuleLCID(int RequestedLCID);
    }
}
