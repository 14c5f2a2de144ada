/*
 * Tests the login and sign-up form, and the program's start-up, by driving LoginForm through named
 * controls and recording its message boxes. Users are created with unique names, through
 * Authentication or the form itself. Results are checked on the form (visible panels, enabled
 * buttons, DialogResult) and in the users table. The start-up test runs the real entry point, with
 * a timer filling in the modal login dialog and closing the main window once it appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Percent___Qualification_work;
using Percent___Qualification_work.Classes;
using Percent___Qualification_work.userControls;
using Xunit;
using static Percent.Tests.Ui;

namespace Percent.Tests
{
    public class LoginFormTests
    {
        // Each test makes its form on its own thread: under Mono a form answers only the thread that
        // made it, and xunit may build the test class on another.
        private static LoginForm ShownLoginForm()
        {
            LoginForm form = new LoginForm();
            // Show gives the form live handles, so clicks and message boxes act on a real window.
            form.Show();
            return form;
        }

        private static List<string> SignUp(LoginForm form, string username, string password, string password1)
        {
            Get<TextBox>(form, "SUusername").Text = username;
            Get<TextBox>(form, "SUpassword").Text = password;
            Get<TextBox>(form, "SUpassword1").Text = password1;
            // Returns the texts of the boxes raised by the click, in the order they were answered.
            return Answer(Get<Button>(form, "SUbutton").PerformClick);
        }

        private static List<string> LogIn(LoginForm form, string username, string password)
        {
            Get<TextBox>(form, "Lusername").Text = username;
            Get<TextBox>(form, "Lpassword").Text = password;
            return Answer(Get<Button>(form, "Lbutton").PerformClick);
        }

        private static void ClickLink(LinkLabel link)
        {
            // The protected OnLinkClicked is invoked by reflection with the label's first link, as
            // a mouse click on it would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void Start_ShowsLoginThenMainWindowAfterLogin()
        {
            string name = NewName("start");
            Authentication.Instance.Register(name, StrongPassword);
            // Set inside the timer handler and asserted only after the entry point returns.
            bool loginPanelShown = false, mainWindowShown = false;

            using (Timer timer = new Timer { Interval = 100 })
            {
                // Each tick scans the open forms: the modal login dialog is filled and submitted,
                // and the window holding addGame is checked for its title and closed, which ends
                // Application.Run and lets Main return.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The empty-username check keeps later ticks from submitting the same
                        // dialog again.
                        if (open is LoginForm login && login.Modal && Get<TextBox>(login, "Lusername").Text == "")
                        {
                            loginPanelShown = Get<Panel>(login, "Lpanel").Visible;
                            Get<TextBox>(login, "Lusername").Text = name;
                            Get<TextBox>(login, "Lpassword").Text = StrongPassword;
                            // Clicked after this tick, as Mono's timer does not tick again while
                            // its handler runs, and the click's message box waits for an answer.
                            login.BeginInvoke((Action)Get<Button>(login, "Lbutton").PerformClick);
                        }
                        else if (open.Controls.OfType<addGame>().Any())
                        {
                            mainWindowShown = open.Text == "PerCent";
                            open.Close();
                        }
                    }
                    // Answers any box open at this tick, such as the login result.
                    AnswerMessageBoxes(new List<string>());
                };
                timer.Start();
                // Runs Main on this thread; it returns after the main window closes, or at once if
                // the dialog ends without OK.
                typeof(LoginForm).Assembly.EntryPoint.Invoke(null, null);
            }

            Assert.True(loginPanelShown);
            Assert.True(mainWindowShown);
        }

        [Fact]
        public void Links_SwitchBetweenLoginAndSignup()
        {
            using (LoginForm form = ShownLoginForm())
            {
                Assert.True(Get<Panel>(form, "Lpanel").Visible);
                ClickLink(Get<LinkLabel>(form, "LtoSU"));
                Assert.False(Get<Panel>(form, "Lpanel").Visible);
                ClickLink(Get<LinkLabel>(form, "SUtoL"));
                Assert.True(Get<Panel>(form, "Lpanel").Visible);
            }
        }

        [Fact]
        public void QuestionMark_ShowsPasswordRules()
        {
            using (LoginForm form = ShownLoginForm())
            {
                ClickLink(Get<LinkLabel>(form, "LtoSU"));
                // The rules come in a single box whose text starts with this phrase.
                Assert.StartsWith("Password must:", Answer(Get<Button>(form, "passwordClue").PerformClick).Single());
            }
        }

        [Fact]
        public void SignUp_StrongPassword_StoresUserAndShowsLogin()
        {
            using (LoginForm form = ShownLoginForm())
            {
                ClickLink(Get<LinkLabel>(form, "LtoSU"));
                string name = NewName("alice");
                Get<TextBox>(form, "SUusername").Text = name;
                Get<TextBox>(form, "SUpassword").Text = StrongPassword;
                // The button stays disabled while the confirmation box is still empty.
                Assert.False(Get<Button>(form, "SUbutton").Enabled);

                Assert.Equal(new[] { "Registration successful! Please log in!" }, SignUp(form, name, StrongPassword, StrongPassword));

                Assert.True(DatabaseConnection.Instance.IsUsernameTaken(name));
                // The stored column differs from the typed password, since Register stores a hash.
                Assert.NotEqual(StrongPassword, Query("SELECT password_hash FROM users WHERE username = @p0", name));
                Assert.Equal("", Get<TextBox>(form, "SUusername").Text);
                // A successful sign-up clears its inputs and returns to the login panel.
                Assert.True(Get<Panel>(form, "Lpanel").Visible);
            }
        }

        [Fact]
        public void SignUp_MismatchWeakOrTaken_StoresNothing()
        {
            using (LoginForm form = ShownLoginForm())
            {
                ClickLink(Get<LinkLabel>(form, "LtoSU"));
                string name = NewName("bob");

                // Each refusal shows exactly one box and stores nothing.
                Assert.Equal(new[] { "Passwords do not match!" }, SignUp(form, name, StrongPassword, StrongPassword + "x"));
                // "abc" fails all four rules, and each failing rule appears as its own line in a
                // fixed order.
                Assert.Equal(new[] { "Your password:\n- Must be at least 8 characters long\n- Is missing a special symbol (!, @, #, $, etc.)\n" +
                    "- Is missing atleast one number\n- Is missing atleast one uppercase letter" }, SignUp(form, name, "abc", "abc"));
                Assert.False(DatabaseConnection.Instance.IsUsernameTaken(name));

                // Registered outside the form, so the next sign-up meets a taken name.
                Authentication.Instance.Register(name, StrongPassword);
                Assert.StartsWith("Username is already taken", SignUp(form, name, "Other12!x", "Other12!x").Single());
                // Still one row: the taken name was not added again.
                Assert.Equal(1L, Query("SELECT COUNT(*) FROM users WHERE username = @p0", name));
            }
        }

        [Fact]
        public void LogIn_RightPasswordClosesWithOk_WrongStaysOpen()
        {
            using (LoginForm form = ShownLoginForm())
            {
                string name = NewName("carol");
                Authentication.Instance.Register(name, StrongPassword);
                Get<TextBox>(form, "Lusername").Text = name;
                // With the password still empty, the login button is disabled.
                Assert.False(Get<Button>(form, "Lbutton").Enabled);

                // A wrong password shows no box and leaves the dialog open with no result.
                Assert.Empty(LogIn(form, name, "Wrong12!"));
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);

                Assert.Equal(new[] { "Login successful!" }, LogIn(form, name, StrongPassword));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                // A successful login stores the user's row id as ActiveUserID.
                Assert.Equal(Query("SELECT id FROM users WHERE username = @p0", name), Authentication.ActiveUserID);
            }
        }
    }
}
