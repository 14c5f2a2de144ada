/*
 * Starts the app by showing the login dialog modally and, only when it closes with OK, runs a
 * window titled PerCent that hosts the addGame control until that window closes.
 */
using System;
using System.Windows.Forms;
using Percent___Qualification_work.userControls;

namespace Percent___Qualification_work
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // LoginForm sets DialogResult.OK after a successful login.
            if (new LoginForm().ShowDialog() == DialogResult.OK)
            {
                Form mainForm = new Form { Text = "PerCent", AutoSize = true };
                mainForm.Controls.Add(new addGame());
                Application.Run(mainForm);
            }
        }
    }
}
