using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Helpers for driving the forms: find a control by name, and run an action while closing (and
    /// recording the text of) every message box it opens.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The pointer goes to the screen's corner, away from the windows: Mono's X11 driver keeps one
        /// hover timer for all threads, and the pointer entering or leaving a window while a worker
        /// thread shows a message box (DocumentMoving) can break that timer.
        /// </summary>
        static Ui()
        {
            var screen = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new System.Drawing.Point(screen.Right - 1, screen.Bottom - 1);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public).Invoke(target, args);
        }

        public static List<string> MessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(field == null ? box.Text : (string)field.GetValue(box));
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Runs an action that opens a file dialog, and answers the dialog with a path (through the
        /// controls of Mono's dialog window).
        /// </summary>
        public static void FileDialog(string path, Action action)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            WhenShown(action, f => f.GetType().Name == "DialogForm", window =>
            {
                var dialog = window.GetType().GetField("owner", flags).GetValue(window);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>
        /// Runs an action that opens a form of type T (often modal), and acts on that form once it
        /// is shown.
        /// </summary>
        public static void Dialog<T>(Action action, Action<T> act) where T : Form
        {
            WhenShown(action, f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Runs an action, and acts once on the first shown form that matches; the timer stops
        /// before acting, so forms the act opens are not matched again.
        /// </summary>
        private static void WhenShown(Action action, Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Stop();
                act(form);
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
        }
    }
}
