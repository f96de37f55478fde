using System.Reflection;
using Xunit;

namespace CPDev.Tests
{
    /// <summary>
    /// The editor window base form: print frame flags.
    /// </summary>
    public class CPDIChildTests
    {
        private static readonly string[] FrameFlags =
            { "IsBorder", "IsTable", "IsTitle", "IsProjectName", "IsPouName", "IsFilename", "IsDate", "IsPageNumber" };

        [Fact]
        public void FrameFlagClearsAloneAndSetsBack()
        {
            using (CPDIChild child = new CPDIChild())
            {
                foreach (string flag in FrameFlags)
                {
                    PropertyInfo property = typeof(CPDIChild).GetProperty(flag);
                    property.SetValue(child, false);
                    foreach (string other in FrameFlags)
                        Assert.Equal(other != flag, (bool)typeof(CPDIChild).GetProperty(other).GetValue(child));
                    property.SetValue(child, true);
                    Assert.True((bool)property.GetValue(child));
                }
            }
        }
    }
}
