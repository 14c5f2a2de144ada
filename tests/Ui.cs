/*
 * Shared helpers for the form tests: unique names, control lookup by name, clicking while
 * answering message boxes, and direct queries against the database the app uses. Test
 * parallelization is off for the assembly, so tests run one at a time while sharing the open-forms
 * list, the logged-in user and the database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Percent.Tests
{
    /// <summary>
    /// Drives the forms as a user would: finds controls by name, clicks, answers message boxes.
    /// </summary>
    static class Ui
    {
        public const string StrongPassword = "Secret12!";

        public static string NewName(string prefix)
        {
            // Twelve hex digits from a new GUID, e.g. "bob" plus 12 characters, keep names
            // distinct between runs.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action (a click), answers each message box that follows with `answer` (else
        /// OK) and pumps messages until `done` holds; returns the texts of the boxes.
        /// </summary>
        public static List<string> Answer(Action action, Func<bool> done = null, string answer = "Yes")
        {
            // A WinForms context on the test thread makes awaited code in handlers resume here,
            // run by DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The timer also ticks inside a blocking message box's own loop, so boxes raised
                // while action runs are answered.
                timer.Tick += (sender, e) => AnswerMessageBoxes(texts, answer);
                timer.Start();
                action();
                // At most 30 seconds of pumping; after that the texts gathered so far are returned
                // without failing.
                DateTime deadline = DateTime.Now.AddSeconds(30);
                while (done != null && !done() && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            return texts;
        }

        public static void AnswerMessageBoxes(List<string> texts, string answer = "OK")
        {
            // Boxes are found by their type name and their text read from the private msgbox_text
            // field; ToList copies the list first, as clicking closes the forms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // Clicks the button labelled answer, else OK; a box with neither throws.
                IEnumerable<Button> buttons = box.Controls.OfType<Button>();
                (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons.First(b => b.Text == "OK")).PerformClick();
            }
        }

        public static object Query(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["PerCent"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                // Values bind by position, e.g. the second value to @p1.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }
    }
}
