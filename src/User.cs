/*
 * Holds one account as stored in the users JSON file: its name, its unsigned credit balance and
 * its open bets. ToString gives the list box text.
 */
using System.Collections.Generic;

namespace FifaApi
{
    public class User
    {
        public string Username { get; set; }
        public ulong Credits;

        public List<SavedBet> savedbets = new List<SavedBet>();

        public User(string username)
        {
            Username = username;

        }

        public User()
        {

        }

        public override string ToString()
        {
            return Username;
        }

    }
}
