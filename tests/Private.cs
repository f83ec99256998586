using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Valbelio.Tests
{
    /// <summary>Reaches the private fields and handlers of the program's forms and panels, and runs their messages.</summary>
    internal static class Private
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Runs a click handler as its event would.</summary>
        public static void Click(object owner, string handler)
        {
            Call(owner, handler, null, EventArgs.Empty);
        }
    
        /// <summary>Runs the messages until done holds, for 30 s at the most.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>Runs the action while a timer answers every other open form: Yes/OK, or the given answer.</summary>
        public static void Answering(Action action, Form keep, Func<Form, bool> answer = null)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != keep).ToList())
                        if (answer == null || !answer(box))
                            box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK")?.PerformClick();
                };
                timer.Start();
                action();
            }
        }
    }
}
