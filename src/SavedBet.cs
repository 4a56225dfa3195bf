/*
 * Holds one stake on a team, tied to a match through gameID.
 */
namespace FifaApi
{
    public class SavedBet
    {
        public string gameID { get; set; }
        public string betTeam { get; set; }

        public string betScore { get; set; }

       public int betAmount { get; set; }
        
    }
}
