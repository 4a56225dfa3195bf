/*
 * Asks for a name, adds a new user with 50 credits to Program.Users and writes the whole list to
 * the users JSON file. An empty name only shows a message and leaves the form open. CreatedUser is
 * set just before the form closes, and UserForm reads a null value as a cancel.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace FifaApi
{
    public partial class AddUserForm : Form
    {
        public static string path = "bets\\users.json";
        public static string pathusers = "bets\\users.json";
        public User CreatedUser { get; set; }

        User user = new User();
        public AddUserForm()
        {

            InitializeComponent();

        }

        private void addUserButton_Click(object sender, EventArgs e)
        {
            

            string username = userTextBox.Text;
            if (username == "")
            {
                MessageBox.Show("vul username in");
                return;
            }
            else
            {
                user.Username = username;
                user.Credits = 50;
                
                Program.Users.Add(user);

                string jsonString = JsonConvert.SerializeObject(Program.Users);
                File.WriteAllText(path, jsonString);
            }

            // This is a separate object that carries only the name. Callers test it for null and
            // read nothing else from it.
            CreatedUser = new User(username);
            this.Close();

            
        }

        private void AddUserForm_Load(object sender, EventArgs e)
        {

        }
    }
}
