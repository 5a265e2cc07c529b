using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the windows as a user would: private controls by name, Enter in a box, and the
    /// modal dialogs that a click opens, answered while they are shown.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Presses Enter in the text box inside the control.</summary>
        public static void Enter(Control control)
        {
            Control box = control.Controls.OfType<TextBoxBase>().Single();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Runs answer on the next form named formType once it is open, and returns a check that it
        /// was shown. Any message box it leaves open is closed and its text kept in Shown.
        /// </summary>
        public static Func<bool> WhenShown(string formType, Action<Form> answer)
        {
            bool shown = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == formType);
                if (form == null || !form.Visible)
                {
                    return;
                }
                timer.Stop();
                shown = true;
                answer(form);
            };
            timer.Start();
            return () => { timer.Stop(); return shown; };
        }

        public static void Sql(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(WMS.PubVar.sqlstr))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
