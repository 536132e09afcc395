using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace App.Tests
{
    /// <summary>
    /// Closes each message box that the code under test shows, or answers it with the button named
    /// in the constructor, and keeps its text and caption, so that a handler can be driven the way a
    /// user would without blocking the test.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();

        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes(string answer = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Texts.Add(box.Text + ": " + text?.GetValue(box));
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                    if (button != null)
                        button.PerformClick();
                    else
                        box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
