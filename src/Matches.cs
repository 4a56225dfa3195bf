/*
 * Holds the match list shared through Program.matches. getData replaces the whole list with the
 * matches service's JSON reply, and a failed download throws to the caller.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;

namespace FifaApi
{
    public class Matches
    {
         public List<schedule> matchinfo = new List<schedule>();

       

        public void getData()
        {
            using (WebClient client = new WebClient())
            {
                string text = client.DownloadString("http://localhost/test-api-v3/matches.php");

                matchinfo = JsonConvert.DeserializeObject<List<schedule>>(text);
            }



        }


    }
}
