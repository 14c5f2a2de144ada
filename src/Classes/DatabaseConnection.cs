/*
 * Wraps the app's database work behind one shared instance. Each public method builds
 * parameterized SQL through Command, which opens a fresh MySQL connection from the PerCent
 * connection string. The command then runs through Scalar, Execute or a reader, which dispose both
 * command and connection afterwards. Users, the games catalogue and the user_games links with
 * scores sit in three tables, and values travel only as parameters.
 */
using System.Configuration;
using MySqlConnector;

namespace Percent___Qualification_work.Classes
{
    public class DatabaseConnection
    {
        public static DatabaseConnection Instance { get; } = new DatabaseConnection();

        private readonly string connectionString = ConfigurationManager.ConnectionStrings["PerCent"].ConnectionString;

        private MySqlCommand Command(string sql, params (string name, object value)[] parameters)
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            connection.Open();

            MySqlCommand command = new MySqlCommand(sql, connection);
            foreach ((string name, object value) in parameters)
                command.Parameters.AddWithValue(name, value);
            return command;
        }

        private object Scalar(string sql, params (string, object)[] parameters)
        {
            // The second using closes the connection Command opened, which disposing the command
            // alone does not do.
            using (MySqlCommand command = Command(sql, parameters))
            using (command.Connection)
                return command.ExecuteScalar();
        }

        private void Execute(string sql, params (string, object)[] parameters)
        {
            using (MySqlCommand command = Command(sql, parameters))
            using (command.Connection)
                command.ExecuteNonQuery();
        }

        public bool IsUsernameTaken(string username)
        {
            // ExecuteScalar yields null when no row matches, so any row, which selects the
            // constant 1, means taken.
            return Scalar("SELECT 1 FROM users WHERE username = @username", ("@username", username)) != null;
        }

        /// <summary>
        /// Stores a new user; false when storing fails.
        /// </summary>
        public bool AddUser(string username, string passwordHash)
        {
            // Only MySqlException becomes false, e.g. when the server rejects the insert; other
            // exceptions still propagate.
            try
            {
                Execute("INSERT INTO users (username, password_hash) VALUES (@username, @passwordHash)",
                    ("@username", username), ("@passwordHash", passwordHash));
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// The id of the user with this name and password hash, or null when there is none.
        /// </summary>
        public int? GetUserId(string username, string passwordHash)
        {
            // No matching row gives null from ExecuteScalar, which the cast keeps as null; a found
            // id unboxes into int?.
            return (int?)Scalar("SELECT id FROM users WHERE username = @username AND password_hash = @passwordHash",
                ("@username", username), ("@passwordHash", passwordHash));
        }

        /// <summary>
        /// The catalogue's game of this name, with its cover, or null when there is none.
        /// </summary>
        public Game GetGame(string name)
        {
            using (MySqlCommand command = Command("SELECT id, name, genre, developer, release_year, cover_image FROM games WHERE name = @name",
                ("@name", name)))
            using (command.Connection)
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                // Only the first row returned becomes the Game; no row gives null.
                if (!reader.Read())
                    return null;

                // Columns are read by their position in the SELECT; genre, developer and cover may
                // be NULL and map to null, while id, name and release_year are read as non-null.
                return new Game(reader.GetInt32(0), reader.GetString(1),
                    reader.IsDBNull(2) ? null : reader.GetString(2),
                    reader.IsDBNull(3) ? null : reader.GetString(3),
                    reader.GetInt32(4),
                    reader.IsDBNull(5) ? null : (byte[])reader[5]);
            }
        }

        public bool IsGameInList(int userId, int? gameId)
        {
            return Scalar("SELECT 1 FROM user_games WHERE user_id = @userId AND game_id = @gameId",
                ("@userId", userId), ("@gameId", gameId)) != null;
        }

        public void AddGameToUserList(int userId, int? gameId, int score)
        {
            Execute("INSERT INTO user_games (user_id, game_id, score) VALUES (@userId, @gameId, @score)",
                ("@userId", userId), ("@gameId", gameId), ("@score", score));
        }

        /// <summary>
        /// Stores the game in the catalogue; the database gives it its id.
        /// </summary>
        public void addGameToDB(Game game)
        {
            // The Game's Id is not sent; its database id is only read back through GetGame by
            // name.
            Execute("INSERT INTO games (name, genre, developer, release_year, cover_image) VALUES (@name, @genre, @developer, @releaseYear, @coverImage)",
                ("@name", game.Name), ("@genre", game.Genre), ("@developer", game.Developer),
                ("@releaseYear", game.ReleaseYear), ("@coverImage", game.CoverImage));
        }
    }
}
