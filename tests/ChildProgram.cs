using System;
using System.Windows.Forms;

namespace MySqlToMsSql.Tests
{
    /// <summary>
    /// Runs an exit path in a process of its own, since the program ends with it: the login window
    /// is left by its Exit button or by closing it, and the exit prompt and Demo_Limitation are
    /// answered. Reaching the end means the program did not end.
    /// </summary>
    static class ChildProgram
    {
        [STAThread]
        static int Main(string[] args)
        {
            LoginPanel login = new LoginPanel();
            login.Show();
            Dialogs dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK);
            if (args[0] == "btnexit")
            {
                LoginPanelTests.Find<Button>(login, "btnexit").PerformClick();
            }
            else
            {
                login.Close();
            }
            Console.WriteLine("still running");
            return 1;
        }
    }
}
