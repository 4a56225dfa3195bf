/*
 * Lets the logged-in user stake credits on one team of the match chosen in MatchOverviewForm, and
 * later settle those stakes against fetched scores. The constructor reads the chosen index from
 * the passed list box and shows that match's two teams. Confirming a bet takes the stake at once,
 * stores a SavedBet on the user and rewrites the whole Program.Users list to the JSON file.
 * Settling pays out winners, keeps unplayed bets, saves again and returns to the match overview.
 * The user field must be the same instance that Program.Users holds, because every save serializes
 * that list and not this field.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FifaApi
{
    public partial class Form1 : Form
    {
        public static string path = "bets\\users.json";
        public static string pathusers = "bets\\users.json";
        User user;
        /// <summary>
        /// Index into Program.matches.matchinfo. It is valid because MatchOverviewForm fills its
        /// list box in that list's order.
        /// </summary>
        int selectedid;
        public List<Matches> Matches { get; set; }
        /// <summary>
        /// Only the selection of the passed list box is read. With nothing selected both loops are
        /// skipped, so selectedid stays 0 and the team list stays empty.
        /// </summary>
        public Form1(User user, ListBox list)
        {
            InitializeComponent();
            this.user = user;
           

            // Show the match they selected


            foreach (var item in list.SelectedItems)
            {
                gameLabel.Text = item.ToString();
            }


            //bepaal index van wedstrijd en laat corresponderende teams zien

            foreach (var item in list.SelectedItems)
            {
                selectedid = list.SelectedIndex;


                // Clearing first keeps the list to exactly the two teams of the selected match.
                gameListBox.Items.Clear();
                gameListBox.Items.Add(Program.matches.matchinfo[selectedid].team1);
                gameListBox.Items.Add(Program.matches.matchinfo[selectedid].team2);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
            userLabel.Text = user.Username;

            string json = File.ReadAllText(path);
            
           List<User> Users = JsonConvert.DeserializeObject<List<User>>(json);

           // Each bet is shown as amount, a dash, then the team name, so a 20-credit bet appears
           // as 20 - followed by that team.
           for (int i = 0; i < user.savedbets.Count; i++)
            {
                betOverviewListBox.Items.Add(user.savedbets[i].betAmount + " - " + user.savedbets[i].betTeam);
            }   
            UpdateCreditLabel();
        }


        private void UpdateCreditLabel()
        {
            descriptionLabel.Text = user.Credits.ToString();

        }
        /// <summary>
        /// Clearing before refilling makes settled bets, already removed from savedbets, disappear
        /// from the view.
        /// </summary>
        private void UpdateListBox()
        {
            
            betOverviewListBox.Items.Clear();
            for (int i = 0; i < user.savedbets.Count; i++)
            {
                betOverviewListBox.Items.Add(user.savedbets[i].betAmount + " - " + user.savedbets[i].betTeam);
            }
            
        }

        private void changeUserButton_Click(object sender, EventArgs e)
        {
            // Closing first runs Form1_FormClosing, which saves all users before the new UserForm
            // loads them back from the file on Show.
            this.Close();
            UserForm userForm = new UserForm();
            userForm.Show();
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            
                try
                {
                    // The designer leaves the NumericUpDown range at its default of 0 to 100, so
                    // only a zero amount is rejected here.
                    if (amountNumericUpDown.Value == 0)
                    {
                        MessageBox.Show("Vul een bedrag in");
                    }
                    else
                    {

                        // This check keeps the unsigned balance from going below zero. With 30
                        // credits a bet of 30 passes and a bet of 31 does not.
                        if (user.Credits >= amountNumericUpDown.Value)
                        {
                            SavedBet savedBet = new SavedBet();
                            // This is read first. With no team selected it throws before any
                            // credits move, and the catch below shows the message.
                            savedBet.betTeam = gameListBox.SelectedItem.ToString();
                            savedBet.betAmount = (int)amountNumericUpDown.Value;
                            // The match id is stored so that settlement can compare it with
                            // match.id.
                            savedBet.gameID = Program.matches.matchinfo[selectedid].id;


                            // The stake leaves the balance now. For example, 50 credits and a bet
                            // of 20 leave 30.
                            user.Credits -= (ulong)savedBet.betAmount;
                            betOverviewListBox.Items.Add((int)amountNumericUpDown.Value + " - " + gameListBox.SelectedItem.ToString());
                            user.savedbets.Add(savedBet);
                            string jsonString = JsonConvert.SerializeObject(Program.Users);
                            File.WriteAllText(path, jsonString);

                            UpdateCreditLabel();

                            // Settling is only offered once a bet has been confirmed in this form.
                            getResultsButton.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show("Je hebt niet genoeg geld");
                            return;
                        }

                    }

                }
                catch
                {
                    // Reached when any step above throws. With no team selected, that happens
                    // before the balance changes.
                    MessageBox.Show("Select a team first");
                }

            
        }
        /// <summary>
        /// Scores come from the service as strings, and int.Parse throws on empty or non-numeric
        /// values.
        /// </summary>
        private static bool IsTeam1Winner(schedule match)
        {
            // Equal scores return false, so a draw pays neither side.
            if (int.Parse(match.team1_score) > int.Parse(match.team2_score))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Checks saved bets against match results. A winning pick pays back twice the stake, so a
        /// bet of 20 returns 40. A losing pick pays nothing, since the stake was already taken when
        /// the bet was confirmed. A bet on a match without scores is not played yet and stays saved.
        /// </summary>
        private void getResultsButton_Click(object sender, EventArgs e)
        {
            // Collects bets on matches that have no scores yet, so they can be put back after the
            // list is cleared below.
            List<SavedBet> notPlayed = new List<SavedBet>();
            // For each match, every saved bet is scanned, and only bets whose gameID equals
            // match.id are handled.
            foreach (schedule match in Program.matches.matchinfo)
            {
                for (int i = 0; i < user.savedbets.Count; i++)
                    {
                     if (user.savedbets[i].gameID != match.id) continue;
                     // A missing score on either side means the match has not been played.
                     if (string.IsNullOrEmpty(match.team1_score) || string.IsNullOrEmpty(match.team2_score))
                     {
                        notPlayed.Add(user.savedbets[i]);
                        continue;
                     }

                     // The pick pays only when team1 won and the bet's team text equals team1
                     // exactly.
                     if (IsTeam1Winner(match) && user.savedbets[i].betTeam == match.team1)
                      {
                        MessageBox.Show("Team 1 is the winner " + user.savedbets[i].gameID + " payout is 2x");
                        user.Credits += (ulong)user.savedbets[i].betAmount * 2;
                        UpdateCreditLabel();

                      }
                      else if (int.Parse(match.team2_score) > int.Parse(match.team1_score) && user.savedbets[i].betTeam == match.team2)
                      {
                        MessageBox.Show("Team 2 is the winner " + user.savedbets[i].gameID + " payout is 2x");
                        user.Credits += (ulong)user.savedbets[i].betAmount * 2;
                        UpdateCreditLabel();
                    }
                      else
                      {
                       // Reached on a loss, on a draw, or when the bet's team text equals neither
                       // winner.
                       MessageBox.Show("Your team lost the match");
                      }
                     
                    
                    }
                        }
                  // Settled bets are cleared and the file saved so the same bet cannot be paid out again.
                  user.savedbets.Clear();
                  // Only unplayed bets stay, so pressing the button again cannot pay out a settled
                  // bet a second time.
                  user.savedbets.AddRange(notPlayed);
                  string jsonString = JsonConvert.SerializeObject(Program.Users);
                  File.WriteAllText(path, jsonString);
                    UpdateListBox();
                    
            // The balance is read from the label, which UpdateCreditLabel keeps current.
            MessageBox.Show("Je hebt nu " + descriptionLabel.Text + " Credits");
            // The form is hidden rather than closed, so Form1_FormClosing does not run. The save
            // above has already stored the result.
            this.Hide();
            MatchOverviewForm matchOverviewForm = new MatchOverviewForm(user);
                    matchOverviewForm.Show();
                    
    }

        /// <summary>
        /// Saves on every close, including Change User, so the file matches Program.Users before
        /// another form reads it.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            string jsonString = JsonConvert.SerializeObject(Program.Users);
            File.WriteAllText(path, jsonString);
        }
    }
}
