namespace MySqlToMsSql
{
    partial class Conversion_Rule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Conversion_Rule
            // 
            this.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.ClientSize = new System.Drawing.Size(854, 576);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Conversion_Rule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conversion Rule";
            this.ResumeLayout(false);

        }
    }
}
