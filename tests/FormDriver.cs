using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's windows from a test as a user would: a timer answers each window as it
    /// opens (fills a field, clicks a button) while a dialog or the program runs.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// Runs action while a timer hands every window it opens, once shown, to opened and then
        /// (posted to the window) to answer.
        /// </summary>
        public static void Answering(Action<Form> opened, Action<Form> answer, Action action)
        {
            HashSet<Form> handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Visible && handled.Add(form))
                        {
                            opened(form);
                            form.BeginInvoke(new Action(() => answer(form)));
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>The instance field of owner with that name, public or not, declared on its type or a base type.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }
    }
}
