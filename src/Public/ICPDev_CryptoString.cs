namespace CPDev.Public
{
    /// <summary>
    /// String encryption module that a plug-in registers with the main application through
    /// ICPDevAppMainWindow.RegisterCryptoModule.
    /// </summary>
    public interface ICPDev_CryptoString
    {
    }
}
