/*
 * Replaces the message boxes of CPDIChild with counters and a scripted answer, and exposes its
 * protected closing, activation and edit checks so tests can call them directly.
 */
using System;
using System.Windows.Forms;

namespace CPDev.Tests
{
    /// <summary>
    /// Editor window that answers its prompts without a message box and records what ran.
    /// </summary>
    public class TestEditorWindow : CPDIChild
    {
        /// <summary>
        /// Yes is the default, so a test that sets no answer closes a modified window by storing
        /// it.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        public int Prompts;
        public int LockMessages;
        public bool Destroyed;

        public override DialogResult ShowModifiedMessageOnClose()
        {
            Prompts++;
            return Answer;
        }

        public override void ShowDisableContentMessage()
        {
            LockMessages++;
        }

        public override void DestroyWindowNotifyProcedure()
        {
            Destroyed = true;
        }

        public FormClosingEventArgs CloseWith(CloseReason reason)
        {
            // Cancel starts false and the base OnFormClosing may set it; the args are returned so
            // the test can read the outcome.
            FormClosingEventArgs e = new FormClosingEventArgs(reason, false);
            OnFormClosing(e);
            return e;
        }

        public void RaiseActivated()
        {
            OnActivated(EventArgs.Empty);
        }

        public bool TryEdit()
        {
            return CanEditContent();
        }
    }
}
