/*
 * Holds process-wide settings and flags as static fields, each exposed through a static property
 * whose getter returns the field and whose setter overwrites it with no checks. Because nothing is
 * instance-based, any code that writes a property changes what every other reader sees afterwards,
 * and the last assignment wins. No property has a side effect or depends on another, so calls can
 * come in any order. Reading before any write yields the field's default: 0 for the ints and null
 * for the strings and the two ArrayLists. Nothing here opens a connection or validates what it
 * stores.
 */
namespace MySqlToMsSql
{
    class connection_check
    {
        /// <summary>
        /// These int flags, like the other ints below, start at 0, so a reader cannot tell an
        /// explicit 0 from a value that was never set.
        /// </summary>
        static int message, constraint;
        /// <summary>
        /// Credentials, server names, port and database name are kept as raw strings; the port is
        /// not parsed, so a non-numeric value is stored and returned unchanged.
        /// </summary>
        static string sqlname, sqlpass, sqlvalues, windowsvalues, Mysql_Servername, Mysql_Username,
            Mysql_Password, Mysql_PortNo, db_name;
        /// <summary>
        /// Set independently of the ArrayLists; nothing here keeps this count equal to either
        /// list's Count.
        /// </summary>
        static int view_count;
        /// <summary>
        /// Stores whichever list reference is assigned, and the getter hands back that same object,
        /// so changes one caller makes through it are seen by all others.
        /// </summary>
        static System.Collections.ArrayList View_values;
        static System.Collections.ArrayList View_According_To_Table;
        static string MsServer, SqlServer;
        /// <summary>
        /// Plain int slots with no range, so any value, including a negative one, is accepted.
        /// </summary>
        static int From_login2, From_login3, st_pro, plz_wait,continue_val;
        public static int message_value
        {
            set
            {
                message = value;
            }
            get
            {
                return message;
            }
        }
        public static int constraint_value
        {
            set
            {
                constraint = value;
            }
            get
            {
                return constraint;
            }
        }
        public static string sqlusername
        {
            set
            {
                sqlname = value;
            }
            get
            {
                return sqlname;
            }
        }
        public static string sqlpassword
        {
            set
            {
                sqlpass = value;
            }
            get
            {
                return sqlpass;
            }
        }
        public static string sql_values_authentication
        {
            set
            {
                sqlvalues = value;
            }
            get
            {
                return sqlvalues;
            }
        }
        public static string Windows_values_authentication
        {
            set
            {
                windowsvalues = value;
            }
            get
            {
                return windowsvalues;
            }
        }
        public static string mysqlServername
        {
            set
            {
                Mysql_Servername = value;
            }
            get
            {
                return Mysql_Servername;
            }
        }
        public static string mysqlusername
        {
            set
            {
                Mysql_Username = value;
            }
            get
            {
                return Mysql_Username;
            }
        }
        public static string mysqlpassword
        {
            set
            {
                Mysql_Password = value;
            }
            get
            {
                return Mysql_Password;
            }
        }
        public static string mysqlport
        {
            set
            {
                Mysql_PortNo = value;
            }
            get
            {
                return Mysql_PortNo;
            }
        }
        public static string Database_name
        {
            set
            {
                db_name = value;
            }
            get
            {
                return db_name;
            }
        }
        public static int total_views
        {
            set
            {
                view_count = value;
            }
            get
            {
                return view_count;
            }
        }
        /// <summary>
        /// Assigning null is allowed and later reads return null, so callers must check before
        /// enumerating.
        /// </summary>
        public static System.Collections.ArrayList NextFormsArrayList
        {
            set
            {
                View_values = value;
            }
            get
            {
                return View_values;
            }
        }
        /// <summary>
        /// Kept separately from NextFormsArrayList, so assigning one leaves the other untouched; if
        /// both are given the same list, they share that one object.
        /// </summary>
        public static System.Collections.ArrayList View_According_ArrayList
        {
            get
            {
                return View_According_To_Table;
            }
            set
            {
                View_According_To_Table = value;
            }
        }

        public static string Window_Server
        {
            set
            {
                MsServer = value;
            }
            get
            {
                return MsServer;
            }
        }
        public static string Sql_Server
        {
            set
            {
                SqlServer = value;
            }
            get
            {
                return SqlServer;
            }
        }
        public static int From_login_value2
        {
            set
            {
                From_login2 = value;
            }
            get
            {
                return From_login2;
            }
        }
        public static int From_login_value3
        {
            set
            {
                From_login3 = value;
            }
            get
            {
                return From_login3;
            }
        }
        public static int st_properties
        {
            set
            {
                st_pro = value;
            }
            get
            {
                return st_pro;
            }
        }
        public static int plz_wait_properties
        {
            set
            {
                plz_wait = value;
            }
            get
            {
                return plz_wait;
            }
        }
        /// <summary>
        /// Like every int property here, this reads 0 until a value has been assigned.
        /// </summary>
        public static int continue_value
        {
            set
            {
                continue_val = value;
            }
            get
            {
                return continue_val;
            }
        }
    }
}
