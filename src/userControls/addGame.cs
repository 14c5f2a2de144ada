/*
 * Lets the signed-in user add a game and a 1–10 score to their list. A search first looks in the
 * local database, then asks the online scraper, and finally opens the fields for manual entry with
 * a cover image. Between the search and the save, the chosen game is kept in existingGame (a
 * catalogue game) or newGame (an online one). saveGame_Click checks these fields and the form to
 * choose between linking a catalogue game and inserting a new one. After a save or Back,
 * ClearInputs and CloseWindow return the control to its starting state of showing only the title
 * box.
 */
using Percent___Qualification_work.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Percent___Qualification_work.userControls
{
    public partial class addGame : UserControl
    {
        public List<DataRow> gameData;
        /// <summary>
        /// One scraper instance is kept for the control's lifetime and reused by every online
        /// lookup.
        /// </summary>
        private api_scrape_game scrape = new api_scrape_game();
        /// <summary>
        /// existingGame is set when the game already exists in the catalogue. newGame is set when
        /// it came from the scraper or was built from the form. A null field means that path is not
        /// in use.
        /// </summary>
        private Game existingGame, newGame;
        /// <summary>
        /// Holds the cover file's bytes. Only the manual-entry branch of saveGame_Click requires
        /// it.
        /// </summary>
        private byte[] imageBlob;
        public addGame()
        {
            InitializeComponent();
            // DropDownList stops the user from typing a genre. It can only be picked from the
            // designer's item list.
            gameGenre.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// The handler is async so the window stays responsive while the online lookup runs.
        /// </summary>
        private async void findGameBtn_Click(object sender, EventArgs e)
        {
            if (gameName.Text == "")
            {
                MessageBox.Show("Please enter the name of the game!");
            }
            else
            {
                string name = gameName.Text;
                // A new search drops the last one's online result, which a save could otherwise store again.
                newGame = null;
                existingGame = DatabaseConnection.Instance.GetGame(name);

                if (existingGame != null)
                {
                    // The game's ToString text is the whole confirmation prompt. Yes keeps the
                    // game, and No discards it.
                    DialogResult result = MessageBox.Show(existingGame.ToString(), "Confirm game", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // A game found online gets this check under its online name, below.
                        if (!DatabaseConnection.Instance.IsGameInList(Authentication.ActiveUserID, existingGame.Id))
                        {
                            // These fields are filled from the catalogue and locked, so only the
                            // score is left to edit.
                            allInputs.Visible = true;
                            gameName.Enabled = false;
                            gameDeveloper.Text = existingGame.Developer;
                            gameDeveloper.Enabled = false;
                            gameGenre.Text = existingGame.Genre;
                            gameGenre.Enabled = false;
                            // gameYear only accepts 0 to 9999 (its designer range). A release year
                            // outside that range makes this assignment throw.
                            gameYear.Value = existingGame.ReleaseYear;
                            gameYear.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show("This game is already in your list!");
                            // Clearing existingGame stops a later save from linking a game the
                            // user already has.
                            existingGame = null;
                        }
                    }
                    else
                        existingGame = null;
                }
                else
                {
                    MessageBox.Show("Looks like this game isnt in our database. The system will try to export data from intenet. Please wait...");

                    // GetGameFromAPI writes its result into newGame rather than returning it, so
                    // the result is read from the field below.
                    await GetGameFromAPI(gameName.Text);

                    // If newGame is null, the scraper found nothing, so the user falls through to
                    // manual entry.
                    if (newGame != null)
                    {
                        DialogResult result = MessageBox.Show(newGame.ToString(), "Confirm game", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                        {
                            // The online name may already be in the catalogue; saveGame_Click then links that game.
                            existingGame = DatabaseConnection.Instance.GetGame(newGame.Name);
                            if (existingGame != null && DatabaseConnection.Instance.IsGameInList(Authentication.ActiveUserID, existingGame.Id))
                            {
                                existingGame = null;
                                MessageBox.Show("This game is already in your list!");
                                return;
                            }
                            // Back is shown here because this screen ends with a save or Back, and
                            // both reset the form.
                            backBtn.Visible = true;
                            allInputs.Visible = true;
                            gameName.Enabled = false;
                            gameDeveloper.Text = newGame.Developer;
                            gameDeveloper.Enabled = false;
                            gameGenre.Text = newGame.Genre;
                            gameGenre.Enabled = false;
                            gameYear.Value = newGame.ReleaseYear;
                            gameYear.Enabled = false;
                        }
                        else
                        {
                            // Dropping the rejected online result lets the save use the manual
                            // fields or refuse.
                            newGame = null;
                            MessageBox.Show("Please enter the data manually or try searching again!");
                            EnableInputs();
                            backBtn.Visible = true;
                            allInputs.Visible = true;
                            // The cover-image picker appears only in the manual paths, since only
                            // manual saves need a cover image.
                            openFile.Visible = true;
                            imageName.Visible = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Looks like we coulnd get the data for the game, please enter manually!");
                        EnableInputs();
                        backBtn.Visible = true;
                        allInputs.Visible = true;
                        openFile.Visible = true;
                        imageName.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// This call stores its result in newGame, which findGameBtn_Click reads after awaiting it.
        /// </summary>
        private async Task GetGameFromAPI(string gameName)
        {
            newGame = await scrape.GetGame(gameName);
        }
        private void addGame_Load(object sender, EventArgs e)
        {
        }

        private void openFile_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored here. The selected file is handled in
            // coverImageDialog_FileOk.
            coverImageDialog.ShowDialog();
        }

        private void coverImageDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filePath = coverImageDialog.FileName;
            // Lower-casing the extension lets a file named cover.PNG pass the check below.
            string extension = Path.GetExtension(filePath).ToLower();

            if (extension == ".png" || extension == ".jpg" || extension == ".jpeg")
            {
                // The whole file is read into memory and replaces any image picked before.
                imageBlob = File.ReadAllBytes(filePath);

                string fileName = Path.GetFileName(filePath);
                imageName.Text = fileName;
            }
            else
            {
                MessageBox.Show("Please select a valid image file (.png, .jpg, .jpeg).", "Invalid File Type", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling keeps the dialog open so the user can choose another file.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The branches are tried in order: a catalogue game is linked first, then a complete
        /// manual form, then an online result. So a filled form with a cover image is saved ahead
        /// of newGame.
        /// </summary>
        private void saveGame_Click(object sender, EventArgs e)
        {
            if (existingGame != null)
            {
                // userScore is limited to 1–10 by its designer range, so the conversion gives a
                // whole score from 1 to 10.
                DatabaseConnection.Instance.AddGameToUserList(Authentication.ActiveUserID, existingGame.Id, Convert.ToInt32(userScore.Value));
                MessageBox.Show("Game was successfuly added to your list!");

                ClearInputs();
                CloseWindow();
                existingGame = null;
            }
            else if (gameName.Text != "" && gameGenre.Text != "" && gameDeveloper.Text != "" && imageBlob != null)
            {
                newGame = new Game(null, gameName.Text, gameGenre.Text, gameDeveloper.Text, Convert.ToInt32(gameYear.Value), imageBlob);

                DatabaseConnection.Instance.addGameToDB(newGame);

                // The record is read back by name so the list link uses the Id that the database
                // stored. The object built above was given null in place of that value.
                newGame = DatabaseConnection.Instance.GetGame(newGame.Name);

                DatabaseConnection.Instance.AddGameToUserList(Authentication.ActiveUserID, newGame.Id, Convert.ToInt32(userScore.Value));

                MessageBox.Show("Game was successfuly added to the database and your list!");

                ClearInputs();
                CloseWindow();
                newGame = null;
                // This branch builds the game from the form, so the cover image comes from
                // imageBlob.
                MessageBox.Show("1");
            }
            else if(newGame != null)
            {
                // Here the scraper's Game object is stored as it is, with the data that was shown
                // in the confirmation prompt.
                DatabaseConnection.Instance.addGameToDB(newGame);

                newGame = DatabaseConnection.Instance.GetGame(newGame.Name);

                DatabaseConnection.Instance.AddGameToUserList(Authentication.ActiveUserID, newGame.Id, Convert.ToInt32(userScore.Value));

                MessageBox.Show("Game was successfuly added to the database and your list!");

                ClearInputs();
                CloseWindow();
                newGame = null;
                MessageBox.Show("2");
            }
            else
            {
                MessageBox.Show("Please fill in all the fields! And don't forget to add a cover image!");
            }
        }

        private void backBtn_Click(object sender, EventArgs e)
        {
            ClearInputs();
            CloseWindow();
        }

        private void ClearInputs()
        {
            gameName.Text = "";
            gameDeveloper.Text = "";
            gameGenre.Text = "";
            // These are the designer's starting values: the year's default and the score's
            // minimum.
            gameYear.Value = 1950;
            userScore.Value = 1;
            imageName.Text = "";
            imageBlob = null;
        }

        private void CloseWindow()
        {
            allInputs.Visible = false;
            backBtn.Visible = false;
            openFile.Visible = false;
            imageName.Visible = false;
            // Only the title box is re-enabled here. The other inputs stay locked until the next
            // search sets their state.
            gameName.Enabled = true;
        }

        /// <summary>
        /// Unlocks the fields that an accepted search had filled and locked, so the user can type
        /// the data in.
        /// </summary>
        public void EnableInputs()
        {
            gameDeveloper.Enabled = true;
            gameGenre.Enabled = true;
            gameYear.Enabled = true;
        }
    }
}
