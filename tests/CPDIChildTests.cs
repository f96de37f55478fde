/*
 * Tests the editor window base form inside a MainWindowStandIn, which records the elements the
 * editor selects and marks uncompiled. Open gives each test a child of that main window that is
 * unlocked and shown. TestEditorWindow replaces the message boxes with a scripted answer and
 * counters, so closing, activation and locking run without user input.
 */
using System.Reflection;
using System.Windows.Forms;
using CPDev.Stubs;
using Xunit;

namespace CPDev.Tests
{
    /// <summary>
    /// The editor window base form in the stand-in main window: closing, activation, lock and
    /// print frame flags.
    /// </summary>
    public class CPDIChildTests
    {
        /// <summary>
        /// Each name must match a public bool property of CPDIChild; for a name with no such
        /// property GetProperty returns null and the test throws.
        /// </summary>
        private static readonly string[] FrameFlags =
            { "IsBorder", "IsTable", "IsTitle", "IsProjectName", "IsPouName", "IsFilename", "IsDate", "IsPageNumber" };

        /// <summary>
        /// The window is unlocked because a new one starts locked, as the lock test shows, and it
        /// is made an MDI child of main so its closing and activation reach the main window.
        /// </summary>
        private static TestEditorWindow Open(MainWindowStandIn main, object element, object project)
        {
            TestEditorWindow window = new TestEditorWindow();
            window.ContentName = "PLC_PRG";
            window.DisplayElement = element;
            window.MasterProject = project;
            window.MdiParent = main;
            window.LockContents(false);
            window.Show();
            return window;
        }

        [Fact]
        public void ClosingModifiedWindowStoresOnYesOnlyAndCancelKeepsItOpen()
        {
            using (MainWindowStandIn main = new MainWindowStandIn())
            {
                main.Show();
                TestEditorWindow window = Open(main, "PRG1", "Project");
                // Cancel keeps the window: the closing event is cancelled, the destroy procedure
                // does not run and the window stays visible.
                window.Answer = DialogResult.Cancel;
                Assert.True(window.CloseWith(CloseReason.UserClosing).Cancel);
                Assert.False(window.Destroyed);
                Assert.True(window.Visible);

                // No closes without storing, so the destroy procedure runs but no element is
                // marked uncompiled.
                window.Answer = DialogResult.No;
                Assert.False(window.CloseWith(CloseReason.UserClosing).Cancel);
                Assert.True(window.Destroyed);
                Assert.Empty(main.UncompiledElements);

                // Answer stays at its default Yes here, so the close stores the data and the main
                // window marks PRG2 as uncompiled, once and only PRG2.
                TestEditorWindow saved = Open(main, "PRG2", "Project");
                saved.CloseWith(CloseReason.UserClosing);
                Assert.Equal(new object[] { "PRG2" }, main.UncompiledElements);
                Assert.True(saved.Destroyed);
                Assert.False(saved.Visible);
            }
        }

        [Fact]
        public void ClosingWithMainWindowOrWithoutElementAsksNothing()
        {
            using (MainWindowStandIn main = new MainWindowStandIn())
            {
                main.Show();
                TestEditorWindow withMain = Open(main, "PRG1", "Project");
                // When the MDI parent closes the child there is no prompt, and the destroy
                // procedure does not run.
                withMain.CloseWith(CloseReason.MdiFormClosing);
                Assert.Equal(0, withMain.Prompts);
                Assert.False(withMain.Destroyed);

                // With a null display element there is nothing to store: no prompt, the window is
                // destroyed and no mark is added.
                TestEditorWindow empty = Open(main, null, "Project");
                empty.CloseWith(CloseReason.UserClosing);
                Assert.Equal(0, empty.Prompts);
                Assert.True(empty.Destroyed);
                Assert.Empty(main.UncompiledElements);
            }
        }

        [Fact]
        public void ActivationSelectsElementOnlyWithItsProject()
        {
            using (MainWindowStandIn main = new MainWindowStandIn())
            {
                main.Show();
                // Activation with a null project leaves SelectedElement null; only the window that
                // has a project passes its element to SelectTreeNodeByProjectItem.
                Open(main, "PRG1", null).RaiseActivated();
                Assert.Null(main.SelectedElement);
                Open(main, "PRG2", "Project").RaiseActivated();
                Assert.Equal("PRG2", main.SelectedElement);
            }
        }

        [Fact]
        public void LockedWindowRefusesEditAndStoreNeedsMainWindow()
        {
            // This window has no MdiParent and does not go through Open, so it is still locked.
            using (TestEditorWindow window = new TestEditorWindow())
            {
                // The refused edit shows the lock message once; after unlocking the edit is
                // allowed and the count stays at 1.
                Assert.False(window.TryEdit());
                Assert.Equal(1, window.LockMessages);
                window.LockContents(false);
                Assert.True(window.TryEdit());
                Assert.Equal(1, window.LockMessages);
                // Storing fails here: the window has no MdiParent, and its element and project
                // were never set.
                Assert.False(window.StoreDataToMaster());
            }
        }

        [Fact]
        public void FrameFlagClearsAloneAndSetsBack()
        {
            // A plain CPDIChild starts with every frame flag set. Each flag is independent:
            // clearing one leaves all the others true, and it is set back before the next flag is
            // tried.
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
