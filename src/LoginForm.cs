/*
 * Runs a sign-up and log-in window in which a log-in panel fills the sign-up panel and hides or
 * shows it as the two links are clicked. Each panel's button stays disabled until all of its text
 * boxes hold text. Sign-up checks that the two passwords match, asks the shared database
 * connection whether the name is taken, checks password strength, and only then registers through
 * the shared authentication object. A successful log-in sets the dialog result to OK and closes
 * the window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using Percent___Qualification_work.Classes;


namespace Percent___Qualification_work
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            // InitializeComponent must run first, since the buttons and text boxes below stay null
            // until it creates them.
            InitializeComponent();
            SUbutton.Enabled = false;
            Lbutton.Enabled = false;
            
            SUusername.TextChanged += enableSUButton;
            SUpassword.TextChanged += enableSUButton;
            SUpassword1.TextChanged += enableSUButton;

            Lusername.TextChanged += enableLbutton;
            Lpassword.TextChanged += enableLbutton;

        }

        private void enableSUButton(object sender,EventArgs e)
        {
            // Re-checked on every keystroke in any of the three boxes. A box holding only spaces
            // counts as filled.
            SUbutton.Enabled = !string.IsNullOrEmpty(SUusername.Text) && !string.IsNullOrEmpty(SUpassword.Text) && !string.IsNullOrEmpty(SUpassword1.Text);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // AutoSize is turned off first; otherwise a single-line TextBox keeps its font height
            // and the 26-pixel height is ignored.
            SUusername.AutoSize = SUpassword.AutoSize = SUpassword1.AutoSize = Lusername.AutoSize = Lpassword.AutoSize = false;
            SUusername.Size = SUpassword.Size = SUpassword1.Size = Lusername.Size = Lpassword.Size = new Size(156, 26);
        }

        
        private void LtoSU_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Lpanel is docked to fill inside SUpanel, so hiding it shows the sign-up controls
            // that lie beneath it.
            Lpanel.Visible = false;
        }

        private void SUtoL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Lpanel.Visible = true;
        }

        private void SUbutton_Click(object sender, EventArgs e)
        {
            string[] specialSymbols = { "!", "@", "#", "$", "%", "^", "&", "*", "(", ")" };

            string username = SUusername.Text;
            string password = SUpassword.Text;
            string password1 = SUpassword1.Text;

            // Reading the special symbol from password1 gives the same result as reading it from
            // password, because this value is used only after the equality check below. For
            // example, "Abcdefg1!" passes all four rules.
            bool isPasswordStrong = password.Length >= 8 &&
                            specialSymbols.Any(symbol => password1.Contains(symbol)) &&
                            password.Any(char.IsDigit) &&
                            password.Any(char.IsUpper);

            if (password != password1)
            {
                MessageBox.Show("Passwords do not match!");
                return;
            }

            // Checks run in this order: mismatch, then taken name, then strength. A taken name is
            // therefore reported even when the password is weak.
            bool usernameExists = DatabaseConnection.Instance.IsUsernameTaken(username);

            if (usernameExists)
            {
                MessageBox.Show("Username is already taken, please choose a different one.");
                return;
            }

            if (isPasswordStrong)
            {
                bool isRegistered = Authentication.Instance.Register(username, password);

                if (isRegistered)
                {
                    MessageBox.Show("Registration successful! Please log in!");
                    SUusername.Text = "";
                    SUpassword.Text = "";
                    SUpassword1.Text = "";
                    Lpanel.Visible=true;
                }
                else
                {
                    MessageBox.Show("There was an error creating an account! Try again later...");
                }
            }
            else
            {
                // One line is added for each unmet rule. For example, "abc" gets all four lines.
                string message = "Your password:\n";

                if (password1.Length < 8)
                    message += "- Must be at least 8 characters long\n";

                if (!specialSymbols.Any(symbol => password1.Contains(symbol)))
                    message += "- Is missing a special symbol (!, @, #, $, etc.)\n";

                if (!password1.Any(char.IsDigit))
                    message += "- Is missing atleast one number\n";

                if (!password1.Any(char.IsUpper))
                    message += "- Is missing atleast one uppercase letter";

                MessageBox.Show(message);
            }
        }

        private void passwordClue_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Password must: \nBe atleast 8 symbols long\nContain atleast 1 number\nContain atleast 1 uppercase letter\nContain atleast 1 special symbol(!,@,#,$,%,^,&,*,(,))");
        }

        private void enableLbutton(object sender, EventArgs e)
        {
            Lbutton.Enabled = !string.IsNullOrEmpty(Lusername.Text) && !string.IsNullOrEmpty(Lpassword.Text);
        }

        private void Lbutton_Click(object sender, EventArgs e)
        {
            string username = Lusername.Text;
            string password = Lpassword.Text;

            // Setting DialogResult to OK lets a caller that used ShowDialog see a successful
            // log-in. A false result leaves the form open, with no change.
            bool isLogin = Authentication.Instance.Login(username, password);

            if (isLogin)
            {
                MessageBox.Show("Login successful!");
                // Update the DialogResult and close the LoginForm.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

    }
}
