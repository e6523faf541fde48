using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DorveVio.Tests
{
    /// <summary>
    /// Runs the forms' message loop from a test, and answers the message boxes they show.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>The texts of the message boxes answered so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The button pressed on the next message boxes ("Yes", "No", "OK", ...).</summary>
        public string Answer = "Yes";
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Ui()
        {
            timer.Tick += delegate { AnswerMessageBoxes(); };
            timer.Start();
        }

        private void AnswerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                {
                    continue;
                }
                Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                Button button = Buttons(form).FirstOrDefault(b => b.Text.Replace("&", "") == Answer)
                    ?? Buttons(form).First();
                button.PerformClick();
            }
        }

        private static IEnumerable<Button> Buttons(Control control)
        {
            return control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));
        }

        /// <summary>Pumps the message loop until done() or the time runs out.</summary>
        public bool PumpUntil(Func<bool> done, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
