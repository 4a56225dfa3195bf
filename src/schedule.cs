/*
 * Holds one match from the matches service. Every field is a string, and Form1 treats an empty
 * score as a match not yet played.
 */
namespace FifaApi
{
    public class schedule
    {
        public string id { get; set; }
        public string team1 { get; set; }

        public string team2 { get; set; }

        public string team1_score { get; set; }

        public string team2_score { get; set; }

        public string start_timestamp { get; set; }

        public string field_id { get; set; }

    }
}
