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

        public static void Click(object owner, string item)
        {
            Field<ToolStripItem>(owner, item).PerformClick();
        }

        /// <summary>Types the text into the box inside the control and presses Enter.</summary>
        public static void Enter(Control control, string text)
        {
            Control box = control.Controls.OfType<TextBoxBase>().Single();
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Runs answer on the next form of the type named formType once it is open, and returns a
        /// check that it was shown.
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

        /// <summary>Clicks the item and returns the text of the message box it shows, closing it; null where none was shown.</summary>
        public static string ClickForMessage(object owner, string item)
        {
            string text = null;
            Func<bool> shown = WhenShown("MessageBoxForm", form =>
            {
                text = Field<string>(form, "msgbox_text");
                form.Close();
            });
            Click(owner, item);
            return shown() ? text : null;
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
