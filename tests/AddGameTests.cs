/*
 * Drives the addGame control end to end against the real database and the configured game API.
 * Each test registers and logs in a fresh user and hosts the control in a window built like
 * Program's. It types into controls found by name, clicks buttons and records the texts of the
 * message boxes that follow. The private coverImageDialog and newGame members are reached by
 * reflection, to feed the cover dialog a file and to wait for an online lookup. Assertions check
 * both the texts shown and the rows stored in games and user_games.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Percent___Qualification_work.Classes;
using Percent___Qualification_work.userControls;
using Xunit;
using static Percent.Tests.Ui;

namespace Percent.Tests
{
    public class AddGameTests
    {
        /// <summary>
        /// Message texts are compared exactly, so they must match the control's wording character
        /// for character.
        /// </summary>
        private const string SavedToDatabase = "Game was successfuly added to the database and your list!";
        private const string FillAllFields = "Please fill in all the fields! And don't forget to add a cover image!";
        /// <summary>
        /// Four levels up from the test binaries to the stubs folder; an online game's stored cover
        /// is expected to equal these bytes.
        /// </summary>
        private static readonly byte[] StandInCover = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/gameapi/cover.png"));

        /// <summary>
        /// A new user logs in and gets the window that the program opens after a login.
        /// </summary>
        private static Form ShownMainWindow()
        {
            // A unique name lets tests share one database without clashing; Login sets
            // Authentication.ActiveUserID, which Score and the control's saves rely on.
            string name = NewName("player");
            Authentication.Instance.Register(name, StrongPassword);
            Authentication.Instance.Login(name, StrongPassword);

            // Show creates the window handles before any click or message box.
            Form window = new Form { Text = "PerCent", AutoSize = true };
            window.Controls.Add(new addGame());
            window.Show();
            return window;
        }

        /// <summary>
        /// Searches for the title and waits for the inputs to open, unless `done` says otherwise.
        /// </summary>
        private static List<string> Find(Form window, string title, string answer = "Yes", Func<bool> done = null)
        {
            Get<TextBox>(window, "gameName").Text = title;
            // The default wait ends once the allInputs panel becomes visible; callers pass done
            // for outcomes that keep it hidden, such as an already listed game. The answer text is
            // clicked on any box that offers it.
            return Answer(Get<Button>(window, "findGameBtn").PerformClick, done ?? (() => Get<Panel>(window, "allInputs").Visible), answer);
        }

        private static List<string> Save(Form window)
        {
            return Answer(Get<Button>(window, "saveGame").PerformClick);
        }

        /// <summary>
        /// Picks the file in the cover dialog; true when the dialog refuses it and stays open.
        /// </summary>
        private static bool PickCover(Form window, string path, List<string> texts)
        {
            // Takes the control's private dialog without opening it, then raises its FileOk
            // handling through the protected OnFileOk, as confirming a file would.
            OpenFileDialog dialog = (OpenFileDialog)typeof(addGame).GetField("coverImageDialog", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(window.Controls.OfType<addGame>().Single());
            dialog.FileName = path;
            CancelEventArgs e = new CancelEventArgs();
            texts.AddRange(Answer(() => typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { e })));
            // A handler that refuses the file sets Cancel, which is what this reports.
            return e.Cancel;
        }

        private static int Score(Game game)
        {
            // Reads the score stored for the logged-in user and this game; Query binds the values
            // to @p0 and @p1 in order.
            return Convert.ToInt32(Query("SELECT score FROM user_games WHERE user_id = @p0 AND game_id = @p1", Authentication.ActiveUserID, game.Id));
        }

        [Fact]
        public void CatalogueGame_IsListedWithScoreOnlyOnce()
        {
            using (Form window = ShownMainWindow())
            {
                // An empty name is refused with one box before any lookup.
                Assert.Equal(new[] { "Please enter the name of the game!" }, Answer(Get<Button>(window, "findGameBtn").PerformClick));

                string title = NewName("Catalogue ");
                // Stored directly so the search finds it in the catalogue; GetGame then supplies
                // its database id for Score.
                DatabaseConnection.Instance.addGameToDB(new Game(null, title, "Puzzle", "Studio", 2001, new byte[] { 1 }));
                Game game = DatabaseConnection.Instance.GetGame(title);

                // A catalogue hit shows its summary, fills the inputs and locks them, as the
                // disabled developer box shows.
                Assert.Equal(new[] { game.ToString() }, Find(window, title));
                Assert.Equal("Studio", Get<TextBox>(window, "gameDeveloper").Text);
                Assert.False(Get<TextBox>(window, "gameDeveloper").Enabled);
                Get<NumericUpDown>(window, "userScore").Value = 7;
                Assert.Equal(new[] { "Game was successfuly added to your list!" }, Save(window));
                Assert.Equal(7, Score(game));

                // A second search shows the summary and then refuses; done is immediate since the
                // panel stays hidden, and the count of one proves nothing was linked twice.
                Assert.Equal(new[] { game.ToString(), "This game is already in your list!" }, Find(window, title, done: () => true));
                Assert.False(Get<Panel>(window, "allInputs").Visible);
                Assert.Equal(1L, Query("SELECT COUNT(*) FROM user_games WHERE user_id = @p0", Authentication.ActiveUserID));
            }
        }

        [Fact]
        public void OnlineGame_IsStoredWithItsCoverAndListed()
        {
            using (Form window = ShownMainWindow())
            {
                // A name missing from the catalogue goes to the online lookup; its summary, the
                // last box, is compared with one built from the expected fields.
                List<string> shown = Find(window, "portal");
                Assert.Equal(new Game(null, "Portal 2", "Puzzle", "Valve Software", 2011, null).ToString(), shown.Last());
                Get<NumericUpDown>(window, "userScore").Value = 9;
                Assert.Equal(SavedToDatabase, Save(window).First());

                // The online game was written to games with its downloaded cover and linked with
                // score 9.
                Game stored = DatabaseConnection.Instance.GetGame("Portal 2");
                Assert.Equal(StandInCover, stored.CoverImage);
                Assert.Equal(9, Score(stored));
                Assert.Equal(new[] { stored.ToString(), "This game is already in your list!" }, Find(window, "Portal 2", done: () => true));

                // Found online again, it is the catalogue's game: listed already, or linked for another user.
                FieldInfo found = typeof(addGame).GetField("newGame", BindingFlags.NonPublic | BindingFlags.Instance);
                // Waits until the control's private newGame field is non-null instead of waiting
                // for the input panel.
                Assert.Equal("This game is already in your list!", Find(window, "portal", done: () => found.GetValue(window.Controls[0]) != null).Last());

                // A later search drops that online result, so a declined catalogue game saves nothing.
                string title = NewName("Catalogue ");
                DatabaseConnection.Instance.addGameToDB(new Game(null, title, "Puzzle", "Studio", 2001, new byte[] { 1 }));
                // Accepted first, then searched again and declined; the save then has nothing to
                // store and asks for all fields.
                Find(window, title);
                Find(window, title, "No", () => true);
                Assert.Equal(new[] { FillAllFields }, Save(window));
            }
            // A second user finds the same online game; the save only links the existing row, as
            // the single games row shows.
            using (Form window = ShownMainWindow())
            {
                Find(window, "portal");
                Assert.Equal(new[] { "Game was successfuly added to your list!" }, Save(window));
                Assert.Equal(1L, Query("SELECT COUNT(*) FROM games WHERE name = 'Portal 2'"));
            }
        }

        [Fact]
        public void GameUnknownOnline_IsEnteredByHandWithCover()
        {
            using (Form window = ShownMainWindow())
            {
                string title = NewName("Manual ");
                // A fresh unique title matches neither the catalogue nor the API, so the inputs
                // open empty for typing.
                Assert.Equal("Looks like we coulnd get the data for the game, please enter manually!", Find(window, title).Last());
                Get<TextBox>(window, "gameDeveloper").Text = "Me";
                Get<ComboBox>(window, "gameGenre").SelectedItem = "Sandbox";
                Get<NumericUpDown>(window, "gameYear").Value = 2020;
                Get<NumericUpDown>(window, "userScore").Value = 5;
                // The upper-case .PNG extension is still accepted, as the false from PickCover
                // shows.
                string cover = Path.Combine(Path.GetTempPath(), title + ".PNG");
                File.WriteAllBytes(cover, new byte[] { 1, 2, 3 });

                Assert.False(PickCover(window, cover, new List<string>()));
                Assert.Equal(SavedToDatabase, Save(window).First());

                Game stored = DatabaseConnection.Instance.GetGame(title);
                // Compared as text because the stored game has an id and cover that the expected
                // one lacks.
                Assert.Equal(new Game(null, title, "Sandbox", "Me", 2020, null).ToString(), stored.ToString());
                Assert.Equal(new byte[] { 1, 2, 3 }, stored.CoverImage);
                Assert.Equal(5, Score(stored));
                // A successful save hides the inputs again.
                Assert.False(Get<Panel>(window, "allInputs").Visible);

                // The next game, found online, is stored with its own name and cover.
                Find(window, "tetris");
                // The save's boxes are ignored; only the cover stored under the online name
                // matters here.
                Save(window);
                Assert.Equal(StandInCover, DatabaseConnection.Instance.GetGame("Tetris Effect").CoverImage);
            }
        }

        [Fact]
        public void ManualEntry_RefusesOtherFileTypesAndMissingFields()
        {
            using (Form window = ShownMainWindow())
            {
                string title = NewName("Refused ");
                Find(window, title);
                Get<ComboBox>(window, "gameGenre").SelectedItem = "Sandbox";
                string text = Path.Combine(Path.GetTempPath(), title + ".txt");
                // A text file, refused by its extension whatever it holds.
                File.WriteAllText(text, "not an image");

                List<string> shown = new List<string>();
                // Refused: the dialog stays open and one box lists the accepted extensions.
                Assert.True(PickCover(window, text, shown));
                Assert.Equal(new[] { "Please select a valid image file (.png, .jpg, .jpeg)." }, shown);
                // No cover and empty fields, so the save is refused.
                Assert.Equal(new[] { FillAllFields }, Save(window));

                File.WriteAllBytes(text + ".jpg", new byte[] { 1 });
                // An accepted .jpg is not enough, since the developer was never typed.
                Assert.False(PickCover(window, text + ".jpg", shown));
                Assert.Equal(new[] { FillAllFields }, Save(window));
                // Neither refused save wrote the game.
                Assert.Null(DatabaseConnection.Instance.GetGame(title));
            }
        }

        [Fact]
        public void RejectedOnlineGame_OpensManualInputs_AndBackClearsThem()
        {
            using (Form window = ShownMainWindow())
            {
                // Answering No to the online match opens the inputs unlocked for manual entry.
                Assert.Equal("Please enter the data manually or try searching again!", Find(window, "Hollow Knight", "No").Last());
                Assert.True(Get<TextBox>(window, "gameDeveloper").Enabled);
                // Nothing typed yet, so the save is refused.
                Assert.Equal(new[] { FillAllFields }, Save(window));

                // A catalogue game declined, or already listed, is not linked by the next save.
                string title = NewName("Declined ");
                DatabaseConnection.Instance.addGameToDB(new Game(null, title, "Puzzle", "Studio", 2001, new byte[] { 1 }));
                // done returns true at once, so only boxes raised during the click are answered.
                Find(window, title, "No", () => true);
                Assert.Equal(new[] { FillAllFields }, Save(window));
                // Linked outside the control so the next search meets the already listed case.
                DatabaseConnection.Instance.AddGameToUserList(Authentication.ActiveUserID, DatabaseConnection.Instance.GetGame(title).Id, 3);
                Assert.Equal("This game is already in your list!", Find(window, title, done: () => true).Last());
                Assert.Equal(new[] { FillAllFields }, Save(window));

                Get<TextBox>(window, "gameDeveloper").Text = "Team Cherry";
                // Back hides the inputs and clears both the name and the typed developer.
                Answer(Get<Button>(window, "backBtn").PerformClick);
                Assert.False(Get<Panel>(window, "allInputs").Visible);
                Assert.Equal("", Get<TextBox>(window, "gameName").Text);
                Assert.Equal("", Get<TextBox>(window, "gameDeveloper").Text);
                // Nothing from the declined online result was stored.
                Assert.Null(DatabaseConnection.Instance.GetGame("Hollow Knight"));
            }
        }
    }
}
