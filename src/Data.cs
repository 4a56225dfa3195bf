/*
 * Holds a reply from the team service. The team-list reply supplies names, and a single-team reply
 * supplies the detail fields.
 */
using System.Collections.Generic;

namespace FifaApi
{
    class Data
    {
        public List<string> names { get; set; }
        

        public string teamname { get; set; }

        public string creator { get; set; }

        public int id { get; set; }

        public string participants { get; set; }

        public string teamleader { get; set; }

    }
}
