using System;
using System.Windows.Forms;

namespace MySqlToMsSql
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginPanel());
        }
    }
}
