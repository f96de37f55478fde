namespace CPDev.Public
{
    /// <summary>
    /// Mode in which the compiler reports a code line; CPDIChild.GotoCodeLine receives it with the
    /// line to show.
    /// </summary>
    public enum CompilerReportMode
    {
    }
}
