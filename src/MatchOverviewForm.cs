/*
 * Shows a user the fetched matches and teams, opens Form1 for a chosen match and shows one team's
 * details on click. On load it refreshes the shared Program.matches from the matches service,
 * lists each match as team1 vs team2 in list order, then fetches team names from the team service.
 * Most failures close this form and open a fresh UserForm, which sends the user back to user
 * selection. Form1 finds its match by this list box's index, so the list must stay in matchinfo
 * order.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Windows.Forms;


namespace FifaApi
{
    public partial class MatchOverviewForm : Form
    {
        /// <summary>
        /// Holds the team-list reply from GetData. It stays null until a download succeeds.
        /// </summary>
        Data data;
        /// <summary>
        /// Holds the single-team reply from GetDetailData, which teamListBox_Click reads.
        /// </summary>
        Data specificData;
        User user;
        
        

        public MatchOverviewForm(User user)
        {
            InitializeComponent();
            this.user = user;

            
        }
        /// <summary>
        /// Finds the user by name in Program.Users. Find gives null when no name matches, and the
        /// Load handler then throws on user.Username and falls back to UserForm.
        /// </summary>
        public MatchOverviewForm(string labeltext)
        {
            InitializeComponent();
            userLabel.Text = labeltext;
            user = Program.Users.Find(u => u.Username == labeltext);
        }


        /// <summary>
        /// A failed download or parse only shows a message and leaves data unchanged, so callers
        /// must expect data to still be null.
        /// </summary>
        private void GetData()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    string text = client.DownloadString("http://localhost/test-api-v3/api.php");

                    data = JsonConvert.DeserializeObject<Data>(text);
                }
            }
            catch
            {
                MessageBox.Show("There is no connection, make sure there is a connection");
            }
            
        }

        private void LoadTeamData()
        {
            try
            {
                teamListBox.Items.Clear();

                // After a failed fetch data is null, so reading data.names throws and the catch
                // below returns to user selection.
                GetData();

                for (int i = 0; i < data.names.Count; ++i)
                {
                    teamListBox.Items.Add(data.names[i].ToString());
                }
            }
            catch
            {
                Close();
                UserForm userForm = new UserForm();
                userForm.Show();
            }
        }

        private void LoadMatchData()
        {
            
            try
            {
                
                matchesListBox.Items.Clear();

                // Items are added in matchinfo order, so a list index equals the matchinfo index
                // that Form1 uses.
                for (int i = 0; i < Program.matches.matchinfo.Count; ++i)
                {
                    matchesListBox.Items.Add(Program.matches.matchinfo[i].team1 + " vs " + Program.matches.matchinfo[i].team2);
                }

            }
            catch
            {
                
                        Close();
                        UserForm userForm = new UserForm();
                        userForm.Show();
                   

                
                
                
            }

        }

        /// <summary>
        /// Assumes a team is selected. teamListBox_Click checks that before calling.
        /// </summary>
        private void GetDetailData()
        {
            
            string teamName = teamListBox.SelectedItem.ToString();

            using (WebClient client = new WebClient())
            {
                // EscapeDataString keeps names containing spaces or an ampersand intact in the
                // query. For example, a space becomes %20.
                string text = client.DownloadString("http://localhost/test-api-v3/api.php?teamname=" + Uri.EscapeDataString(teamName));

                specificData = JsonConvert.DeserializeObject<Data>(text);
            }
        }

        private void selectTeamButton_Click(object sender, EventArgs e)
        {
            if (matchesListBox.SelectedIndex == -1)
            {
                MessageBox.Show("Selecteer een wedstrijd");
            }
            else
            {
                //info over deze match
                Form1 form1 = new Form1(user, matchesListBox);
                form1.Show();
                // Hidden rather than closed. Form1 later opens a new overview or a UserForm
                // instead of showing this one again.
                this.Hide();
                
            }
            
        }

        private void MatchOverviewForm_Load(object sender, EventArgs e)
        {
            try
            {
                userLabel.Text = user.Username;

                // The shared match list is refreshed before it is shown. A download or parse error
                // goes to the catch below.
                Program.matches.getData();
                


                LoadMatchData();
                LoadTeamData();


            }
            catch
            {
                MessageBox.Show("There is no connection, make sure there is a connection");
                Close();
                UserForm userForm = new UserForm();
                userForm.Show();
            }

        }

        private void teamListBox_Click(object sender, EventArgs e)
        {
            // A click on the blank area before any team is selected leaves SelectedItem null.
            if (teamListBox.SelectedItem == null)
            {
                return;
            }
            try
            {
                // Only WebException is caught here, so a reply that cannot be parsed is not
                // handled in this method.
                GetDetailData();
            }
            catch (WebException)
            {
                MessageBox.Show("There is no connection, make sure there is a connection");
                return;
            }

            leaderLabel.Text = specificData.teamleader;


            participantsLabel.Text = specificData.participants;

            teamNameLabel.Text = specificData.teamname;

            creatorLabel.Text = specificData.creator;
        }

        private void changeUserButton_Click(object sender, EventArgs e)
        {
            // Returns to user selection. The new UserForm reloads the users from the file when it
            // loads.
            this.Close();
            UserForm userForm = new UserForm();
            userForm.Show();
        }
    }
}
