/*
 * Serves as the start and return screen. It loads the users JSON file into Program.Users, lists
 * the saved users, and opens MatchOverviewForm for the selected user or AddUserForm to create one.
 * The list shows objects read fresh from the file, so login looks up the matching instance in
 * Program.Users by name. Later saves serialize that list, so all changes must be made on those
 * instances.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FifaApi
{
    public partial class UserForm : Form
    {
        public static string path = "bets\\users.json";
        public static string pathusers = "bets\\users.json";
        User user = new User();

        public UserForm()
        {
            InitializeComponent();
            RefreshListBox();

           
        }
        /// <summary>
        /// Any failure, such as a missing file or empty content, is swallowed and leaves the list
        /// empty.
        /// </summary>
        private void RefreshListBox()
        {
            try
            {
                userListBox.Items.Clear();
                string json = File.ReadAllText(path);

                var obj = JsonConvert.DeserializeObject<List<User>>(json);
                for (int i = 0; i < obj.Count(); i++)
                {
                    userListBox.Items.Add(obj[i]);
                }
            }
            catch (Exception)
            {
            }
        }

        private void logInButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected this is null, so reading Username throws and the catch
                // shows the message below.
                User selectedUser = (User)userListBox.SelectedItem;
                foreach (User user1 in Program.Users)
                {
                    if (user1.Username == selectedUser.Username)
                    {
                        user = user1;
                    }
                }


                // If no name matched, user is still the blank User this form started with.
                MatchOverviewForm matchOverviewForm = new MatchOverviewForm(user);
                matchOverviewForm.Show();
                this.Hide();
            }
            catch (Exception)
            {
                MessageBox.Show("Selecteer een user");
            }
        }

        private void createUserButton_Click(object sender, EventArgs e)
        {
        AddUserForm addUserForm = new AddUserForm();
        // ShowDialog blocks until AddUserForm closes, so CreatedUser has already been set or is
        // still null.
        addUserForm.ShowDialog();
        User createdUser = addUserForm.CreatedUser;
            // On success, RefreshListBox re-reads the file that AddUserForm has just written.
            if (createdUser == null)
            {
                MessageBox.Show("Cancelled adding new user");
            }
            else
                RefreshListBox();
        
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
            string json = "";
            try
            {
                json = File.ReadAllText(path);
            }
            catch (FileNotFoundException)
            {
            }
            List<User> Users = JsonConvert.DeserializeObject<List<User>>(json);

            // An empty or missing file gives null, so an empty list is used instead and later Add
            // calls still work.
            if (Users == null)
            {
                Users = new List<User>();
            }

            // Every form's later saves serialize this list, so it must start out holding what the
            // file held.
            Program.Users = Users;
            RefreshListBox();
        }
    }
}
