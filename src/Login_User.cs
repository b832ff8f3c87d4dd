/*
 * Serializable holder for a login's user name and password.
 */
using System;

namespace JALDERO.Store.Entity
{
    [Serializable]
    public class Login_User
    {
        public string user_name { get; set; }

        public string password { get; set; }
    }
}
