/*
 * Drives Windows Forms from tests. Pump runs the message loop for a while. Boxes catches message
 * boxes raised inside an action that blocks. Get and Call reach non-public fields and methods by
 * reflection. Boxes relies on a Forms timer ticking inside the box's modal loop, because the
 * action does not return while a box is open.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace NCT200.Tests
{
    /// <summary>Drives forms in tests: runs their messages, closes message boxes, reaches their parts.</summary>
    static class Ui
    {
        public static void Pump(int ms = 100)
        {
            // The do-while runs DoEvents at least once even when ms is 0.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Runs the action; each message box it shows is closed and its text returned.</summary>
        public static List<string> Boxes(Action action)
        {
            List<string> texts = new List<string>();
            // A Forms timer ticks on the UI thread, including inside a modal dialog's loop, so it
            // can close a box while action() still waits.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes it during the loop.
                foreach (Form form in new List<Form>(Forms()))
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)Get(form, "msgbox_text"));
                        form.Close();
                    }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        static IEnumerable<Form> Forms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        public static object Get(object target, string field)
        {
            // GetField does not return private fields declared on base types, so each base type is
            // searched in turn.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)Get(target, field);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly limits each step to one type, so the most derived declaration is
                // found first.
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>A click on a control, as a user's click raises it.</summary>
        public static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by reflection; it raises Click with no mouse
            // input.
            Call(control, "OnClick", EventArgs.Empty);
        }
    }
}
