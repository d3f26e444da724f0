using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MySqlToMsSql.Tests
{
    public class LoginPanelTests : IDisposable
    {
        static readonly string program = new Uri(typeof(LoginPanel).Assembly.CodeBase).LocalPath;
        readonly LoginPanel login = new LoginPanel();

        public LoginPanelTests()
        {
            login.Show();
        }

        public void Dispose()
        {
            login.Dispose();
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        void Fill(string name, string text)
        {
            Find<TextBox>(login, name).Text = text;
        }

        Dialogs Click(string button, params DialogResult[] answers)
        {
            Dialogs dialogs = new Dialogs(answers);
            Find<Button>(login, button).PerformClick();
            dialogs.Dispose();
            return dialogs;
        }

        [Fact]
        public void Start_ChoosesWindowsAuthentication_AndSqlServerAuthenticationEnablesTheLogin()
        {
            using (Process started = Process.Start("mono", "\"" + program + "\""))
            {
                Assert.False(started.WaitForExit(5000));
                started.Kill();
            }
            Assert.True(Find<RadioButton>(login, "optwin").Checked);
            Assert.False(Find<TextBox>(login, "txtmsid").Enabled);
            Assert.False(Find<TextBox>(login, "txtmspass").Enabled);

            Find<RadioButton>(login, "optsqlserver").Checked = true;
            Assert.True(Find<TextBox>(login, "txtmsid").Enabled);
            Assert.True(Find<TextBox>(login, "txtmspass").Enabled);

            Find<RadioButton>(login, "optwin").Checked = true;
            Assert.False(Find<TextBox>(login, "txtmsid").Enabled);
        }

        [Fact]
        public void Connect_ReportsOnlyTheFirstEmptyField()
        {
            Assert.Equal(new[] { "Please enter MySQL Server name." }, Click("btnnext", DialogResult.OK).Seen);

            Fill("txtmyserver", "localhost");
            Fill("txtmyid", "converter");
            Fill("txtmypass", "secret");
            Find<RadioButton>(login, "optsqlserver").Checked = true;
            Assert.Equal(new[] { "Please enter MS SQL Server login name." }, Click("btnnext", DialogResult.OK).Seen);
        }

        // The servers and logins are those that run.sh starts.
        void LogIn(string mysqlport, string mysqlpassword)
        {
            Fill("txtmyserver", "localhost");
            Fill("Mysql_port", mysqlport);
            Fill("txtmyid", "converter");
            Fill("txtmypass", mysqlpassword);
        }

        void SqlServerLogIn(string password)
        {
            Find<RadioButton>(login, "optsqlserver").Checked = true;
            Fill("txtmsid", "sa");
            Fill("txtmspass", password);
        }

        [Theory]
        [InlineData("3306")]
        [InlineData("3308")]
        public void Connect_SqlServerAuthentication_OpensTheConversionScreen_AndHandsTheValuesOn(string mysqlport)
        {
            LogIn(mysqlport, "my'pass");
            SqlServerLogIn("ms'pass");
            Assert.Equal(new[] { "Conversion_Rule" }, Click("btnnext", DialogResult.Cancel).Seen);
            Assert.True(login.Visible);
            Assert.Equal(".", connection_check.Sql_Server);
            Assert.Equal("2", connection_check.sql_values_authentication);
            Assert.Equal("sa", connection_check.sqlusername);
            Assert.Equal("ms'pass", connection_check.sqlpassword);
            Assert.Equal("localhost", connection_check.mysqlServername);
            Assert.Equal("converter", connection_check.mysqlusername);
            Assert.Equal("my'pass", connection_check.mysqlpassword);
            Assert.Equal(mysqlport, connection_check.mysqlport);
        }

        [Theory]
        [InlineData("3306")]
        [InlineData("3308")]
        public void Connect_WindowsAuthentication_TestsTheCurrentWindowsIdentity(string mysqlport)
        {
            LogIn(mysqlport, "my'pass");
            Assert.Equal(new[] { "Conversion_Rule" }, Click("btnnext", DialogResult.Cancel).Seen);
            Assert.True(login.Visible);
            Assert.Equal(".", connection_check.Window_Server);
            Assert.Equal("1", connection_check.Windows_values_authentication);
        }

        [Fact]
        public void Connect_WindowsAuthentication_AnIdentityTheServerDoesNotKnowIsRefused()
        {
            string known = Environment.GetEnvironmentVariable("NTLM_USER_FILE");
            string unknown = Path.GetTempFileName();
            File.WriteAllText(unknown, "WORKGROUP:converter:wrong\n");
            Environment.SetEnvironmentVariable("NTLM_USER_FILE", unknown);
            // The pool keeps the sessions of the known identity under the same connection string.
            SqlConnection.ClearAllPools();
            try
            {
                LogIn("3306", "my'pass");
                Assert.StartsWith("Login failed for user 'WORKGROUP\\converter'.", Assert.Single(Click("btnnext", DialogResult.OK).Seen));
            }
            finally
            {
                // A refused Open leaves the pool refusing the same connection string for a while.
                SqlConnection.ClearAllPools();
                Environment.SetEnvironmentVariable("NTLM_USER_FILE", known);
                File.Delete(unknown);
            }
        }

        [Fact]
        public void Connect_AWrongLoginShowsTheServersMessage()
        {
            LogIn("3306", "my'pass");
            SqlServerLogIn("wrong");
            Assert.StartsWith("Login failed for user 'sa'.", Assert.Single(Click("btnnext", DialogResult.OK).Seen));

            LogIn("3306", "wrong");
            SqlServerLogIn("ms'pass");
            Assert.Contains("Access denied for user 'converter'", Assert.Single(Click("btnnext", DialogResult.OK).Seen));
        }

        [Fact]
        public void Connect_AServerOlderThan5_GetsMysqlSwitch()
        {
            LogIn("3307", "my'pass");
            Assert.Equal(new[] { "Mysql_Switch" }, Click("btnnext", DialogResult.OK).Seen);
        }

        [Fact]
        public void Exit_No_KeepsTheWindow()
        {
            Dialogs exit = Click("btnexit", DialogResult.No);
            Assert.StartsWith("Do you want to exit", Assert.Single(exit.Seen));
            using (Dialogs dialogs = new Dialogs(DialogResult.No))
            {
                login.Close();
                Assert.Single(dialogs.Seen);
            }
            Assert.True(login.Visible);
            Assert.False(login.IsDisposed);
        }

        [Theory]
        [InlineData("btnexit")]
        [InlineData("close")]
        public void Exit_Yes_ShowsDemoLimitation_AndTheProgramEnds(string how)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(ChildProgram).Assembly.CodeBase).LocalPath + "\" " + how);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process child = Process.Start(start))
            {
                string output = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(30000));
                string[] lines = output.Trim().Split('\n');
                Assert.Equal("Demo_Limitation", lines[lines.Length - 1]);
                Assert.StartsWith("Do you want to exit", lines[lines.Length - 2]);
                Assert.Equal(0, child.ExitCode);
            }
        }

        [Fact]
        public void Help_TheManualIsShippedBesideTheExecutable()
        {
            string manual = Path.Combine(Path.GetDirectoryName(program), "help-manual.chm");
            byte[] header = new byte[4];
            using (FileStream file = File.OpenRead(manual))
            {
                file.Read(header, 0, 4);
            }
            Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(header));
            Assert.Empty(Click("btnhelp").Seen);
        }

        [Theory]
        [InlineData("Contact", "Contact_us")]
        [InlineData("button1", "BuyNow")]
        public void ContactAndBuyNow_OpenTheirDialog_UnlessOneIsOpen(string button, string dialog)
        {
            Assert.Equal(new[] { dialog }, Click(button, DialogResult.OK).Seen);

            using (Form open = (Form)Activator.CreateInstance(typeof(LoginPanel).Assembly.GetType("MySqlToMsSql." + dialog)))
            {
                open.Show();
                Assert.Empty(Click(button).Seen);
            }
        }

        [Fact]
        public void ClassicMode_CancelStartsNothing_OkReportsTheProgramCannotStart()
        {
            Assert.Single(Click("button2", DialogResult.Cancel).Seen);

            Dialogs dialogs = Click("button2", DialogResult.OK, DialogResult.OK);
            Assert.Equal(2, dialogs.Seen.Count);
            Assert.StartsWith("Due to Major technical differences", dialogs.Seen[0]);
            Assert.DoesNotContain("Due to", dialogs.Seen[1]);
        }
    }
}
