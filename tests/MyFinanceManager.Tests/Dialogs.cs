using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyFinanceManager.Tests
{
    /// <summary>
    /// Closes every modal dialog (message boxes included) that opens while an action runs, so that
    /// no test waits for a click; returns the titles of the dialogs it closed.
    /// </summary>
    static class Dialogs
    {
        public static List<string> CloseWhile(Action action)
        {
            var closed = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        closed.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }
    }
}
