using System.Windows.Forms;

namespace MySqlToMsSql
{
    public partial class BuyNow : Form
    {
        public BuyNow()
        {
            InitializeComponent();
        }
    }
}
