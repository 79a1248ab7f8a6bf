using System;
using System.Windows.Forms;

namespace Privifen.Vanguard.CustomGetSet
{
    static class Program
    {
        /// <summary>
        /// The start: the login form opens the main form once the user has signed in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
        }
    }
}
