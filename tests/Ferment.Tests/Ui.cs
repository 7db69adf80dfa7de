using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ferment.Tests
{
    /// <summary>
    /// Reaches the named controls and handlers of the real forms, as a click on them would.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, ANY).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, ANY).SetValue(owner, value);
        }

        public static void Text(object owner, string name, object text)
        {
            Get<Control>(owner, name).Text = text.ToString();
        }

        public static void Call(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, ANY).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// A click on the control: its OnClick, which raises Click (and toggles a CheckButton).
        /// </summary>
        public static void Click(object owner, string name)
        {
            typeof(Control).GetMethod("OnClick", ANY).Invoke(Get<Control>(owner, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action on the first form of type T that opens while the caller shows a modal
        /// dialog; a failure closes that form and is thrown again by Rethrow.
        /// </summary>
        public static Action WhenShown<T>(Action<T> action) where T : Form
        {
            Exception error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                    form.Close();
                }
            };
            timer.Start();
            return () =>
            {
                timer.Dispose();
                if (error != null)
                {
                    throw new Exception("In the dialog", error);
                }
            };
        }
    }
}
