using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FifaApi
{
    static class Program //static keyword means that this class can only have things that can be accessed like Program.Users, but cannot make instances of this class like Program variablename => new Program();
    {
        /// <summary>
        /// Replaced as a whole by UserForm_Load from the JSON file, and every save writes this
        /// whole list back.
        /// </summary>
        public static List<User> Users = new List<User>(); // list with Users
      /// <summary>
      /// Filled by getData when the match overview loads.
      /// </summary>
      public static Matches matches = new Matches(); 
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UserForm());
        }
    }
}
