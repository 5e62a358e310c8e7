/*
 * Serializable holder for application options, user accounts and ids of skipped tips; it does not
 * save itself. AddUser stores each password through Cryption.Encrypt, and ValidateUser compares
 * against Cryption.Decrypt of the stored value. A failed validation leaves its reason in
 * LastError. The tip list is recreated whenever it is found null before use.
 */
using System;
using System.Collections.Generic;

namespace Solravel
{
    [Serializable]
    public class AppSettings
    {
        bool showTrayIcon = true, runatStartup = true;
        string dtr = "", trix = "";
        List<int> tipSkip = new List<int>();
        /// <summary>
        /// Maps each user name to the encrypted password. Keys use the default string comparer, so
        /// "Admin" and "admin" are separate users.
        /// </summary>
        Dictionary<string, string> users = new Dictionary<string, string>();
        bool requireLogin;
        string lastError = "";

        public string Trix { 
            get { return trix; }
            set { trix = value; } 
        }

        public string DTR
        {
            get { return dtr; }
            set { dtr = value; }
        }

        public bool RunatStartup
        {
            get { return runatStartup; }
            set { runatStartup = value; }
        }

        public string LastError
        {
            get { return lastError; }
            set { lastError = value; }
        }
        public bool RequireLogin
        {
            get { return requireLogin; }
            set { requireLogin = value; }
        }

        public bool ShowTrayIcon
        {
            get { return showTrayIcon; }
            set { showTrayIcon = value; }
        }

        public Dictionary<string,string> Users
        {
            get { return users; }
            set { users = value; }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the name already exists, so callers should
        /// check UserExists first.
        /// </summary>
        public void AddUser(string userName, string password)
        {
            users.Add(userName, Cryption.Encrypt(password));
        }

        /// <summary>
        /// Removing a name that is not present does nothing.
        /// </summary>
        public void RemoveUser(string userName)
        {
            if (users.ContainsKey(userName))
            {
                users.Remove(userName);
            }
        }

        public bool UserExists(string userName)
        {
            return users.ContainsKey(userName);
        }

        /// <summary>
        /// Returns true only when the name exists and the decrypted stored value equals the
        /// password exactly. Each failure overwrites LastError, while a success leaves its earlier
        /// text in place.
        /// </summary>
        public bool ValidateUser(string userName, string password)
        {
            if (!users.ContainsKey(userName))
            {
                lastError = "User name not found";
                return false;
            }

            if (password == Cryption.Decrypt(users[userName]))
            {
                return true;
            }
            else
            {
                lastError = "Invalid password";
                return false;
            }
        }

        /// <summary>
        /// Ids are not de-duplicated, so the same id can appear more than once; SkipTip only tests
        /// membership.
        /// </summary>
        public void AddTipSkip(int tipId)
        {
            if (tipSkip == null)
                tipSkip = new List<int>();
            tipSkip.Add(tipId);
        }

        public bool SkipTip(int tipId)
        {
            if (tipSkip == null)
                tipSkip = new List<int>();
            return tipSkip.Contains(tipId);
        }
    }
}
