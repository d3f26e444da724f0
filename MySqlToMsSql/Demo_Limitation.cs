using System;
using System.Windows.Forms;

namespace MySqlToMsSql
{
    public partial class Demo_Limitation : Form
    {
        public Demo_Limitation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The program ends when this notice closes, after the Exit button and after closing the
        /// login window alike, so no second exit prompt is raised.
        /// </summary>
        private void Demo_Limitation_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
