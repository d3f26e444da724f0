using System.Windows.Forms;

namespace MySqlToMsSql
{
    /// <summary>
    /// The conversion screen. The login window hands the tested logins to it here, and each value
    /// goes on to connection_check for the screens after it.
    /// </summary>
    public partial class Conversion_Rule : Form
    {
        // mysqlvaluechecking has no counterpart in connection_check, so the form keeps it.
        int mysqlvalue;

        public Conversion_Rule()
        {
            InitializeComponent();
        }

        public void Window_Server(string server)
        {
            connection_check.Window_Server = server;
        }

        public void Window_ServerValues(int value)
        {
            connection_check.Windows_values_authentication = value.ToString();
        }

        public void sqlServer(string server)
        {
            connection_check.Sql_Server = server;
        }

        public void sqlcheck(int value)
        {
            connection_check.sql_values_authentication = value.ToString();
        }

        public void sqlusername(string username)
        {
            connection_check.sqlusername = username;
        }

        public void sqlpassword(string password)
        {
            connection_check.sqlpassword = password;
        }

        public void mysqlvaluechecking(int value)
        {
            mysqlvalue = value;
        }

        public void mysqlserver(string server)
        {
            connection_check.mysqlServername = server;
        }

        public void mysqluserid(string userid)
        {
            connection_check.mysqlusername = userid;
        }

        public void mysqluserpass(string password)
        {
            connection_check.mysqlpassword = password;
        }
    }
}
