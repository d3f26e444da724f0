using System.Windows.Forms;

namespace MySqlToMsSql
{
    public partial class Mysql_Switch : Form
    {
        public Mysql_Switch()
        {
            InitializeComponent();
        }
    }
}
