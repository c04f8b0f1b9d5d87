using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes and dialogs) that the code under test opens, and
    /// records what each one said, so a test can run a path that asks or reports through a window.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> m_known;

        /// <summary>The texts of the message boxes shown, caption and message.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// answer: the result given to a message box. onForm: called with any other new modal
        /// form (fill it in and close it); without it such a form is closed with Cancel.
        /// </summary>
        public Dialogs(DialogResult answer, Action<Form> onForm = null)
        {
            m_known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            m_timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (m_known.Contains(form) || !form.Visible || !form.Modal)
                        continue;
                    m_known.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(form.Text + ": " + MessageText(form));
                        form.DialogResult = answer;
                    }
                    else if (onForm != null)
                        onForm(form);
                    else
                        form.DialogResult = DialogResult.Cancel;
                }
            };
            m_timer.Start();
        }

        private static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field != null ? (string)field.GetValue(form) : "";
        }

        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
