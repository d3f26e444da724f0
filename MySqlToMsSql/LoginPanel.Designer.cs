namespace MySqlToMsSql
{
    partial class LoginPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginPanel));
            this.Mspanel = new System.Windows.Forms.GroupBox();
            this.txtmspass = new System.Windows.Forms.TextBox();
            this.txtmsid = new System.Windows.Forms.TextBox();
            this.txtmsserver = new System.Windows.Forms.TextBox();
            this.optsqlserver = new System.Windows.Forms.RadioButton();
            this.optwin = new System.Windows.Forms.RadioButton();
            this.lblmspass = new System.Windows.Forms.Label();
            this.lblmsid = new System.Windows.Forms.Label();
            this.lblmsserver = new System.Windows.Forms.Label();
            this.Mypanel = new System.Windows.Forms.GroupBox();
            this.Mysql_port = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmypass = new System.Windows.Forms.TextBox();
            this.txtmyid = new System.Windows.Forms.TextBox();
            this.txtmyserver = new System.Windows.Forms.TextBox();
            this.lblmypass = new System.Windows.Forms.Label();
            this.lblmyid = new System.Windows.Forms.Label();
            this.lblmyserver = new System.Windows.Forms.Label();
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Contact = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnnext = new System.Windows.Forms.Button();
            this.btnexit = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.Mspanel.SuspendLayout();
            this.Mypanel.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Mspanel
            // 
            this.Mspanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Mspanel.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.Mspanel.Controls.Add(this.txtmspass);
            this.Mspanel.Controls.Add(this.txtmsid);
            this.Mspanel.Controls.Add(this.txtmsserver);
            this.Mspanel.Controls.Add(this.optsqlserver);
            this.Mspanel.Controls.Add(this.optwin);
            this.Mspanel.Controls.Add(this.lblmspass);
            this.Mspanel.Controls.Add(this.lblmsid);
            this.Mspanel.Controls.Add(this.lblmsserver);
            this.Mspanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Mspanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mspanel.Location = new System.Drawing.Point(488, 130);
            this.Mspanel.Name = "Mspanel";
            this.Mspanel.Size = new System.Drawing.Size(315, 304);
            this.Mspanel.TabIndex = 1;
            this.Mspanel.TabStop = false;
            this.Mspanel.Text = "MS SQL";
            // 
            // txtmspass
            // 
            this.txtmspass.BackColor = System.Drawing.Color.White;
            this.txtmspass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmspass.Location = new System.Drawing.Point(155, 222);
            this.txtmspass.Name = "txtmspass";
            this.txtmspass.PasswordChar = '*';
            this.txtmspass.Size = new System.Drawing.Size(135, 21);
            this.txtmspass.TabIndex = 8;
            // 
            // txtmsid
            // 
            this.txtmsid.BackColor = System.Drawing.Color.White;
            this.txtmsid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmsid.Location = new System.Drawing.Point(155, 177);
            this.txtmsid.Name = "txtmsid";
            this.txtmsid.Size = new System.Drawing.Size(135, 21);
            this.txtmsid.TabIndex = 7;
            // 
            // txtmsserver
            // 
            this.txtmsserver.AcceptsTab = true;
            this.txtmsserver.BackColor = System.Drawing.Color.White;
            this.txtmsserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmsserver.Location = new System.Drawing.Point(155, 60);
            this.txtmsserver.Name = "txtmsserver";
            this.txtmsserver.Size = new System.Drawing.Size(135, 21);
            this.txtmsserver.TabIndex = 4;
            // 
            // optsqlserver
            // 
            this.optsqlserver.AutoSize = true;
            this.optsqlserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optsqlserver.Location = new System.Drawing.Point(31, 131);
            this.optsqlserver.Name = "optsqlserver";
            this.optsqlserver.Size = new System.Drawing.Size(250, 19);
            this.optsqlserver.TabIndex = 6;
            this.optsqlserver.TabStop = true;
            this.optsqlserver.Text = "Connect using SQL Server authentication";
            this.optsqlserver.UseVisualStyleBackColor = true;
            // 
            // optwin
            // 
            this.optwin.AutoSize = true;
            this.optwin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optwin.Location = new System.Drawing.Point(31, 107);
            this.optwin.Name = "optwin";
            this.optwin.Size = new System.Drawing.Size(239, 19);
            this.optwin.TabIndex = 5;
            this.optwin.Text = "Connect using Windows authentication";
            this.optwin.UseVisualStyleBackColor = true;
            this.optwin.CheckedChanged += new System.EventHandler(this.optwin_CheckedChanged);
            // 
            // lblmspass
            // 
            this.lblmspass.AutoSize = true;
            this.lblmspass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmspass.Location = new System.Drawing.Point(32, 227);
            this.lblmspass.Name = "lblmspass";
            this.lblmspass.Size = new System.Drawing.Size(63, 15);
            this.lblmspass.TabIndex = 2;
            this.lblmspass.Text = "Password";
            // 
            // lblmsid
            // 
            this.lblmsid.AutoSize = true;
            this.lblmsid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsid.Location = new System.Drawing.Point(32, 179);
            this.lblmsid.Name = "lblmsid";
            this.lblmsid.Size = new System.Drawing.Size(75, 15);
            this.lblmsid.TabIndex = 1;
            this.lblmsid.Text = "Login Name";
            // 
            // lblmsserver
            // 
            this.lblmsserver.AutoSize = true;
            this.lblmsserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsserver.Location = new System.Drawing.Point(30, 62);
            this.lblmsserver.Name = "lblmsserver";
            this.lblmsserver.Size = new System.Drawing.Size(89, 15);
            this.lblmsserver.TabIndex = 0;
            this.lblmsserver.Text = "MS SQL Server";
            // 
            // Mypanel
            // 
            this.Mypanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Mypanel.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.Mypanel.Controls.Add(this.Mysql_port);
            this.Mypanel.Controls.Add(this.label1);
            this.Mypanel.Controls.Add(this.txtmypass);
            this.Mypanel.Controls.Add(this.txtmyid);
            this.Mypanel.Controls.Add(this.txtmyserver);
            this.Mypanel.Controls.Add(this.lblmypass);
            this.Mypanel.Controls.Add(this.lblmyid);
            this.Mypanel.Controls.Add(this.lblmyserver);
            this.Mypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mypanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Mypanel.Location = new System.Drawing.Point(35, 130);
            this.Mypanel.Name = "Mypanel";
            this.Mypanel.Size = new System.Drawing.Size(315, 304);
            this.Mypanel.TabIndex = 0;
            this.Mypanel.TabStop = false;
            this.Mypanel.Text = "MySQL";
            // 
            // Mysql_port
            // 
            this.Mysql_port.BackColor = System.Drawing.Color.White;
            this.Mysql_port.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mysql_port.Location = new System.Drawing.Point(145, 103);
            this.Mysql_port.Name = "Mysql_port";
            this.Mysql_port.Size = new System.Drawing.Size(135, 21);
            this.Mysql_port.TabIndex = 1;
            this.Mysql_port.Text = "3306";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "Port number";
            // 
            // txtmypass
            // 
            this.txtmypass.BackColor = System.Drawing.Color.White;
            this.txtmypass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmypass.Location = new System.Drawing.Point(145, 220);
            this.txtmypass.Name = "txtmypass";
            this.txtmypass.PasswordChar = '*';
            this.txtmypass.Size = new System.Drawing.Size(135, 21);
            this.txtmypass.TabIndex = 3;
            // 
            // txtmyid
            // 
            this.txtmyid.BackColor = System.Drawing.Color.White;
            this.txtmyid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmyid.Location = new System.Drawing.Point(145, 173);
            this.txtmyid.Name = "txtmyid";
            this.txtmyid.Size = new System.Drawing.Size(135, 21);
            this.txtmyid.TabIndex = 2;
            // 
            // txtmyserver
            // 
            this.txtmyserver.BackColor = System.Drawing.Color.White;
            this.txtmyserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmyserver.Location = new System.Drawing.Point(145, 59);
            this.txtmyserver.Name = "txtmyserver";
            this.txtmyserver.Size = new System.Drawing.Size(135, 21);
            this.txtmyserver.TabIndex = 0;
            // 
            // lblmypass
            // 
            this.lblmypass.AutoSize = true;
            this.lblmypass.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.lblmypass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmypass.Location = new System.Drawing.Point(33, 222);
            this.lblmypass.Name = "lblmypass";
            this.lblmypass.Size = new System.Drawing.Size(63, 15);
            this.lblmypass.TabIndex = 18;
            this.lblmypass.Text = "Password";
            // 
            // lblmyid
            // 
            this.lblmyid.AutoSize = true;
            this.lblmyid.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.lblmyid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmyid.Location = new System.Drawing.Point(33, 175);
            this.lblmyid.Name = "lblmyid";
            this.lblmyid.Size = new System.Drawing.Size(75, 15);
            this.lblmyid.TabIndex = 17;
            this.lblmyid.Text = "Login Name";
            // 
            // lblmyserver
            // 
            this.lblmyserver.AutoSize = true;
            this.lblmyserver.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.lblmyserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmyserver.Location = new System.Drawing.Point(32, 60);
            this.lblmyserver.Name = "lblmyserver";
            this.lblmyserver.Size = new System.Drawing.Size(83, 15);
            this.lblmyserver.TabIndex = 16;
            this.lblmyserver.Text = "MySQL Server";
            // 
            // Contentpanel
            // 
            this.Contentpanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Contentpanel.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.Contentpanel.Controls.Add(this.button2);
            this.Contentpanel.Controls.Add(this.button1);
            this.Contentpanel.Controls.Add(this.Contact);
            this.Contentpanel.Controls.Add(this.pictureBox1);
            this.Contentpanel.Controls.Add(this.Mypanel);
            this.Contentpanel.Controls.Add(this.panel1);
            this.Contentpanel.Controls.Add(this.btnnext);
            this.Contentpanel.Controls.Add(this.btnexit);
            this.Contentpanel.Controls.Add(this.btnhelp);
            this.Contentpanel.Controls.Add(this.Mspanel);
            this.Contentpanel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Contentpanel.Location = new System.Drawing.Point(3, 0);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(849, 576);
            this.Contentpanel.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(234, 534);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(313, 34);
            this.button2.TabIndex = 39;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(121, 534);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 34);
            this.button1.TabIndex = 38;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Contact
            // 
            this.Contact.BackColor = System.Drawing.Color.Transparent;
            this.Contact.Image = global::MySqlToMsSql.Properties.Resources.contact_us;
            this.Contact.Location = new System.Drawing.Point(11, 534);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(107, 34);
            this.Contact.TabIndex = 12;
            this.Contact.Tag = "";
            this.Contact.UseVisualStyleBackColor = false;
            this.Contact.Click += new System.EventHandler(this.Contact_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MySqlToMsSql.Properties.Resources.arrow_11;
            this.pictureBox1.Location = new System.Drawing.Point(360, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(122, 175);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(849, 95);
            this.panel1.TabIndex = 8;
            // 
            // btnnext
            // 
            this.btnnext.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnext.Image = global::MySqlToMsSql.Properties.Resources.connect2;
            this.btnnext.Location = new System.Drawing.Point(748, 534);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(94, 34);
            this.btnnext.TabIndex = 9;
            this.btnnext.UseVisualStyleBackColor = true;
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            // 
            // btnexit
            // 
            this.btnexit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnexit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexit.Image = global::MySqlToMsSql.Properties.Resources.exit_44;
            this.btnexit.Location = new System.Drawing.Point(650, 534);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(94, 34);
            this.btnexit.TabIndex = 10;
            this.btnexit.UseVisualStyleBackColor = true;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhelp.Image = global::MySqlToMsSql.Properties.Resources.help6;
            this.btnhelp.Location = new System.Drawing.Point(551, 534);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(94, 34);
            this.btnhelp.TabIndex = 11;
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            this.btnhelp.MouseHover += new System.EventHandler(this.btnhelp_MouseHover);
            // 
            // LoginPanel
            // 
            this.AcceptButton = this.btnnext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(198, 213, 234);
            this.ClientSize = new System.Drawing.Size(854, 576);
            this.Controls.Add(this.Contentpanel);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "LoginPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELTETIX Database Converter - MySQL to MS SQL(Demo)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginPanel_FormClosing_1);
            this.Load += new System.EventHandler(this.LoginPanel_Load);
            this.Mspanel.ResumeLayout(false);
            this.Mspanel.PerformLayout();
            this.Mypanel.ResumeLayout(false);
            this.Mypanel.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Contentpanel;
        private System.Windows.Forms.GroupBox Mypanel;
        private System.Windows.Forms.TextBox txtmypass;
        private System.Windows.Forms.TextBox txtmyid;
        private System.Windows.Forms.TextBox txtmyserver;
        private System.Windows.Forms.Label lblmypass;
        private System.Windows.Forms.Label lblmyid;
        private System.Windows.Forms.Label lblmyserver;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox Mspanel;
        private System.Windows.Forms.TextBox txtmspass;
        private System.Windows.Forms.TextBox txtmsid;
        private System.Windows.Forms.TextBox txtmsserver;
        private System.Windows.Forms.RadioButton optsqlserver;
        private System.Windows.Forms.RadioButton optwin;
        private System.Windows.Forms.Label lblmspass;
        private System.Windows.Forms.Label lblmsid;
        private System.Windows.Forms.Label lblmsserver;
        private System.Windows.Forms.Button btnnext;
        private System.Windows.Forms.Button btnexit;
        private System.Windows.Forms.Button btnhelp;
        private System.Windows.Forms.TextBox Mysql_port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Contact;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
