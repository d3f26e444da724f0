/*
 * Collects MySQL and MS SQL Server login details, checks both connections and then hands the
 * settings to Conversion_Rule. The Connect button runs validation, which checks the fields and
 * then calls Sql_auth or Window_auth depending on the chosen MS SQL authentication. Both paths
 * first open MySQL and read its major version: servers below 5 get the Mysql_Switch dialog
 * instead. Otherwise they test the MS SQL login, fill a new Conversion_Rule, hide this form while
 * that dialog runs modally, and show this form again when it closes. The other buttons open help,
 * contact, ordering and classic-mode screens, and closing the form asks the user to confirm.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;

namespace MySqlToMsSql
{
    public partial class LoginPanel : Form
    {        
        /// <summary>
        /// Replaced with a new Conversion_Rule on each successful connect, so no settings carry
        /// over from an earlier run.
        /// </summary>
        private Conversion_Rule conversion_form;
        /// <summary>
        /// These three codes never change here: Window_auth passes 1 to Window_ServerValues,
        /// Sql_auth passes 2 to sqlcheck, and both paths pass 3 to mysqlvaluechecking.
        /// </summary>
        int window_authentication = 1;// key for window authentication
        //integer for sql server authentication
        int sql_authentication = 2;
        //integer values of mysql server connection
        int mysql_connection = 3;

        public LoginPanel()
        {
            // InitializeComponent wires optwin_CheckedChanged, so setting optwin below runs that
            // handler and starts the form with the MS SQL login and password boxes disabled.
            InitializeComponent();
            optwin.Checked = true;
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first empty one with a message, so at
        /// most one message appears per click. An empty MS SQL server name is not rejected, because
        /// both connect paths replace it with ".".
        /// </summary>
        public void validation()
        {
            if (txtmyserver.Text == string.Empty)
           {
                MessageBox.Show("Please enter MySQL Server name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtmyid.Text == string.Empty)
            {
                MessageBox.Show("Please enter MySQL Server login name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtmypass.Text == string.Empty)
            {
                MessageBox.Show("Please enter MySQL Server login password.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (optsqlserver.Checked)
            {
                if (txtmsid.Text == string.Empty)
                {
                    MessageBox.Show("Please enter MS SQL Server login name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (txtmspass.Text == string.Empty)
                {
                    MessageBox.Show("Please enter MS SQL Server login password.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Any exception that escapes Sql_auth is discarded here, so the form simply
                    // stays open with no further message.
                    try
                    {
                        Sql_auth();
                    }
                    catch
                    {
                    }
                }    
            }
            else
            {
                try
                {
                    Window_auth();
                }
                catch  
                { 
                }
            }
        }
        public void Sql_auth()
        {
            // The MySQL values are copied so that quoting only affects the connection string,
            // while the original text box values are what get passed on to Conversion_Rule.
            string mysqlport = Mysql_port.Text;
            string mysqlserver = txtmyserver.Text;
            string mysqllogin = txtmyid.Text;
            string mysqlpassword = txtmypass.Text;
            if (mysqlport.Contains("'") || mysqlport.Contains("\"")) { mysqlport = mysqlport.Replace("'", "''"); }
            // A single quote is doubled so it can sit inside the single-quoted value below, e.g. a
            // login of ab'c is written as Uid='ab''c'.
            if (mysqllogin.Contains("'") || mysqllogin.Contains("\"")) { mysqllogin = mysqllogin.Replace("'", "''"); }
            if (mysqlserver.Contains("'") || mysqlserver.Contains("\"")) { mysqlserver = mysqlserver.Replace("'", "''"); }
            if (mysqlpassword.Contains("'") || mysqlpassword.Contains("\"")) { mysqlpassword = mysqlpassword.Replace("'", "''"); }

            if (txtmsserver.Text.Trim() == string.Empty)
            {
                // Writing "." back into the box means the local default SQL Server instance is
                // both used for the test connection and passed to Conversion_Rule.
                txtmsserver.Text = ".";
            }
            // An empty port is reset to the usual MySQL port, and the trimmed box text is what
            // goes into the connection string.
            if (Mysql_port.Text.Trim() == string.Empty)
            {
                Mysql_port.Text = "3306";
            }
            MySqlConnection connection = null;
            connection = new MySqlConnection();
            // Every value is wrapped in single quotes, using the quote-doubled copies made above.
            connection.ConnectionString = "Server='" + mysqlserver + "';Uid='" + mysqllogin + "';Pwd='" + mysqlpassword + "';Port='" + Mysql_port.Text.Trim() + "';";
            MySqlDataReader reader = null;
            MySqlCommand myCommand = new MySqlCommand("SELECT VERSION();");
            myCommand.Connection = connection;
            try
            {
                connection.Open();
                int checksqlVersion = 0;
                string sqlVersion = "";
                reader = myCommand.ExecuteReader();

                // SELECT VERSION() returns one row, so the loop runs once and leaves that row's
                // text in sqlVersion.
                while (reader.Read())
                {
                    sqlVersion = reader[0].ToString();
                    // Keeps the version string up to its first dot, so "5.7.31" becomes "5" and
                    // "10.11.6-MariaDB" becomes "10", and converts them below.
                    sqlVersion = sqlVersion.Remove(sqlVersion.IndexOf('.'));
                }
                // For "5.7.31" this gives 5 and continues to the MS SQL check; for "4.1.22" it
                // gives 4 and shows Mysql_Switch. A version without a dot makes Remove(-1) throw,
                // and an empty string makes ToInt32 throw, both ending in the general catch that
                // shows the message.
                checksqlVersion = Convert.ToInt32(sqlVersion);

                if (checksqlVersion < 5)
                {
                    Mysql_Switch switch_form = new Mysql_Switch();
                    switch_form.ShowDialog();
                }

                else
                {
                    string sqlserver = txtmsserver.Text;
                    string sqluserid = txtmsid.Text;
                    string sqluserpss = txtmspass.Text;
                    if (sqlserver.Contains("'") || sqlserver.Contains("\"")) { sqlserver = sqlserver.Replace("'", "''"); }
                    if (sqluserid.Contains("'") || sqluserid.Contains("\"")) { sqluserid = sqluserid.Replace("'", "''"); }
                    if (sqluserpss.Contains("'") || sqluserpss.Contains("\"")) { sqluserpss = sqluserpss.Replace("'", "''"); }
                    // Same quoting rule as the MySQL string, applied to the MS SQL server, login
                    // and password.
                    string sqlconnection = "server='" + sqlserver + "';uid='" + sqluserid + "';password='" + sqluserpss + "';";
                    SqlConnection con = new SqlConnection(sqlconnection);
                    // The connection is opened and closed at once only to prove the login works; a
                    // failure raises SqlException, handled below, before any Conversion_Rule is
                    // created.
                    con.Open();
                    con.Close();

                    conversion_form = new Conversion_Rule();
                    conversion_form.sqlServer(txtmsserver.Text);
                    // sql_authentication is passed here where Window_auth passes
                    // window_authentication, and mysql_connection is passed for MySQL in both paths.
                    conversion_form.sqlcheck(sql_authentication);
                    conversion_form.sqlusername(txtmsid.Text);
                    conversion_form.sqlpassword(txtmspass.Text);

                    conversion_form.mysqlvaluechecking(mysql_connection);
                    conversion_form.mysqlserver(txtmyserver.Text);
                    conversion_form.mysqluserid(txtmyid.Text);
                    conversion_form.mysqluserpass(txtmypass.Text);
                    connection_check.mysqlport = Mysql_port.Text.Trim();
                    // The form is hidden while the modal Conversion_Rule dialog runs and shown
                    // again once that dialog returns, so the user comes back here.
                    this.Hide();

                    connection.Close();
                    MemoryManagement.FlushMemory();
                    conversion_form.ShowDialog();
                    this.Show();
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (SqlException Sqlex)
            {

                MessageBox.Show(Sqlex.Message);
            }

            catch (Exception ex)
            {
                // The MySQL connector can refuse servers older than 5.0 during Open, before any
                // version query runs; this exact message leads to the same Mysql_Switch dialog as
                // the version check.
                if (ex.Message == "Connector/Net no longer supports server versions prior to 5.0")
                {
                    Mysql_Switch switch_form = new Mysql_Switch();
                    switch_form.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                // Runs on every path, including when Open failed or the connection was already
                // closed above.
                connection.Close();
            }
        }
        /// <summary>
        /// Same flow as Sql_auth, except that MS SQL is tested with the current Windows account and
        /// the server is passed through Window_Server and Window_ServerValues.
        /// </summary>
        public void Window_auth()
        {
            string mysqlport = Mysql_port.Text;
            string mysqlserver = txtmyserver.Text;
            string mysqllogin = txtmyid.Text;
            string mysqlpassword = txtmypass.Text;
            if (mysqlport.Contains("'") || mysqlport.Contains("\"")) { mysqlport = mysqlport.Replace("'", "''"); }
            if (mysqllogin.Contains("'") || mysqllogin.Contains("\"")) { mysqllogin = mysqllogin.Replace("'", "''"); }
            if (mysqlserver.Contains("'") || mysqlserver.Contains("\"")) { mysqlserver = mysqlserver.Replace("'", "''"); }
            if (mysqlpassword.Contains("'") || mysqlpassword.Contains("\"")) { mysqlpassword = mysqlpassword.Replace("'", "''"); }

            if (txtmsserver.Text.Trim() == string.Empty)
            {
                txtmsserver.Text = ".";
            }
            if (Mysql_port.Text.Trim() == string.Empty)
            {
                Mysql_port.Text = "3306";
            }
            MySqlConnection connection = null;
            string connectionString = "Server='" + mysqlserver + "';Uid='" + mysqllogin + "';Pwd='" + mysqlpassword + "';Port='" + Mysql_port.Text.Trim()+ "';";
            connection = new MySqlConnection(connectionString);
            MySqlDataReader reader = null;
            MySqlCommand myCommand = new MySqlCommand("SELECT VERSION();");
            myCommand.Connection = connection;
            try
            {
                connection.Open();
                int checksqlVersion = 0;
                string sqlVersion = "";
                reader = myCommand.ExecuteReader();

                while (reader.Read())
                {
                    sqlVersion = reader[0].ToString();
                    sqlVersion = sqlVersion.Remove(sqlVersion.IndexOf('.'));
                }
                checksqlVersion = Convert.ToInt32(sqlVersion);


                if (checksqlVersion < 5)
                {
                    Mysql_Switch switch_form = new Mysql_Switch();
                    switch_form.ShowDialog();
                }
                else
                {
                    string sqlserver = txtmsserver.Text;
                    string sqluserid = txtmsid.Text;
                    string sqluserpss = txtmspass.Text;
                    if (sqlserver.Contains("'") || sqlserver.Contains("\"")) { sqlserver = sqlserver.Replace("'", "''"); }
                    if (sqluserid.Contains("'") || sqluserid.Contains("\"")) { sqluserid = sqluserid.Replace("'", "''"); }
                    if (sqluserpss.Contains("'") || sqluserpss.Contains("\"")) { sqluserpss = sqluserpss.Replace("'", "''"); }
                    // Only the server name is used here, concatenated without quotes; the login
                    // and password boxes play no part in this path.
                    SqlConnection con = new SqlConnection("Data Source=" + sqlserver + ";Integrated Security=True");
                    con.Open();
                    con.Close();

                    conversion_form = new Conversion_Rule();
                    conversion_form.Window_Server(txtmsserver.Text);
                    conversion_form.Window_ServerValues(window_authentication);

                    conversion_form.mysqlvaluechecking(mysql_connection);
                    conversion_form.mysqlserver(txtmyserver.Text);
                    conversion_form.mysqluserid(txtmyid.Text);
                    conversion_form.mysqluserpass(txtmypass.Text);
                    connection_check.mysqlport = Mysql_port.Text.Trim();
                    this.Hide();

                    connection.Close();
                    MemoryManagement.FlushMemory();
                    conversion_form.ShowDialog();
                    this.Show();
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.Message);
            }

                catch (SqlException Sqlex)
                {
                    
                     MessageBox.Show(Sqlex.Message);
                }

                catch (Exception ex)
                {
                    if (ex.Message == "Connector/Net no longer supports server versions prior to 5.0")
                    {
                        Mysql_Switch switch_form = new Mysql_Switch();
                        switch_form.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            finally
            {
                connection.Close();
            }
            }    

        private void btnnext_Click(object sender, EventArgs e)
        {
            // The Connect button is also the form's AcceptButton in the designer, so pressing
            // Enter reaches this handler.
            validation();
        }

        private void btnexit_Click(object sender, EventArgs e)
        {
            // On Yes only the Demo_Limitation dialog is shown; this handler does not close the
            // form itself.
            DialogResult result = MessageBox.Show("Do you want to exit from ELTETIX Database Converter - MySQL to MS SQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Demo_Limitation demo_form = new Demo_Limitation();
                demo_form.ShowDialog();
            }
        }

        private void optwin_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons share one group box, so optwin being unchecked means
            // optsqlserver is checked and the SQL login fields are needed.
            if (optwin.Checked)
            {
              txtmsid.Enabled = false;
              txtmspass.Enabled = false;
            }
              else
            {
                txtmsid.Enabled = true;
                txtmspass.Enabled = true;
            }
        }

        private void LoginPanel_Load(object sender, EventArgs e)
        {

        }

        private void Contact_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                Contact_us contact_form = new Contact_us();
                // OpenForms is looked up by form name; if a Contact_us form is already open, no
                // second one is shown.
                if (Application.OpenForms["Contact_us"] != null)
                {
                    if (Application.OpenForms["Contact_us"].Text == "Help and Support"
                        )
                    {
                        flag = true;
                    }

                    if (flag)
                    {
                    }
                }
                else
                {
                    contact_form.ShowDialog();
                }
                // The instance created above is disposed whether or not it was shown.
                contact_form.Dispose();
            }
            catch
            {
            }
        }

        private void btnhelp_MouseHover(object sender, EventArgs e)
        {
            

        }

        private void LoginPanel_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Fires for every close request on this form, including the title-bar close button.
            DialogResult result = MessageBox.Show("Do you want to exit from ELTETIX Database Converter - MySQL to MSSQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Demo_Limitation demo_form = new Demo_Limitation();
                demo_form.ShowDialog();
            }
            else
            {
                // Answering No cancels the close and keeps the login form open.
                e.Cancel = true;
            }
        }

        private void btnhelp_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens help-manual.chm from the program folder through the shell; any failure,
                // such as a missing file, is ignored.
                Process.Start(Application.StartupPath + "\\help-manual.chm");
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
             try
                {
                    bool flag = false;
                    BuyNow buy_form = new BuyNow();
                    // Same pattern as Contact_Click: nothing new is shown if a BuyNow form is
                    // already open.
                    if (Application.OpenForms["BuyNow"] != null)
                    {
                        if (Application.OpenForms["BuyNow"].Text == "Order Online"
                            )
                        {
                            flag = true;
                        }

                        if (flag)
                        {
                        }
                    }
                    else
                    {
                        flag = true;
                        buy_form.ShowDialog();
                    }
                    buy_form.Dispose();
                }
                catch
                {
                }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer = MessageBox.Show("Due to Major technical differences in classic and newer versions of MySQL, ELTETIX database converter has dedicated separate modes for old and new type of databases in order to maintain the quality of conversion.\n\n If you are trying to convert database of version 4.1 or earlier, click \'Ok\' to continue to Classic Mode.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.OK)
                {
                    // Starts the classic-mode program from the Classic subfolder of the program
                    // folder.
                    Process.Start(Application.StartupPath + "\\Classic\\MySQL To MSSQL Demo(ELTETIX Database Converter)");
                    // After the start, every running process whose name begins with this prefix is
                    // killed, which includes this program if its process name matches.
                    foreach (Process pro in Process.GetProcesses())
                    {
                        if (pro.ProcessName.StartsWith("ELTETIX Database Converter-MySQL To MSSQL(Demo)"))
                        {
                            pro.Kill();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from starting the program or killing a process are shown to the user
                // here.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
