using System.Windows.Forms;

namespace MySqlToMsSql
{
    public partial class Contact_us : Form
    {
        public Contact_us()
        {
            InitializeComponent();
        }
    }
}
