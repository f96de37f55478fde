namespace CPDev.Public
{
    /// <summary>
    /// Variable information passed to and returned by the IFormVariableList local variable dialog.
    /// </summary>
    public struct SCPDev_VarInfo
    {
    }
}
