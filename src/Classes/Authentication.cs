using System;
using System.Security.Cryptography;
using System.Text;

namespace Percent___Qualification_work.Classes
{
    public class Authentication
    {
        public static Authentication Instance { get; } = new Authentication();

        /// <summary>
        /// The id of the logged-in user, set by Login.
        /// </summary>
        public static int ActiveUserID { get; private set; }

        public bool Register(string username, string password)
        {
            return DatabaseConnection.Instance.AddUser(username, HashPassword(password));
        }

        public bool Login(string username, string password)
        {
            int? userId = DatabaseConnection.Instance.GetUserId(username, HashPassword(password));

            if (userId == null)
                return false;

            ActiveUserID = userId.Value;
            return true;
        }

        // Only a SHA-256 hash of the password is stored, never the password itself.
        private static string HashPassword(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(password));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
