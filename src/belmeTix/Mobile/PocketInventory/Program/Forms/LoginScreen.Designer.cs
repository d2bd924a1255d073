namespace belmeTix.Mobile.PocketInventory.Program.Forms
{
    partial class LoginScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginScreen));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.LoginMenuItem = new System.Windows.Forms.MenuItem();
            this.ExitMenuItem = new System.Windows.Forms.MenuItem();
            this.EmployeeIdTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new belmeTix.Mobile.Controls.TransparentLabel();
            this.EmployeeIdLabel = new belmeTix.Mobile.Controls.TransparentLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buildLabel = new belmeTix.Mobile.Controls.TransparentLabel();
            this.demoLabel2 = new belmeTix.Mobile.Controls.TransparentLabel();
            this.demoLabel1 = new belmeTix.Mobile.Controls.TransparentLabel();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.LoginMenuItem);
            this.mainMenu1.MenuItems.Add(this.ExitMenuItem);
            // 
            // LoginMenuItem
            // 
            this.LoginMenuItem.Text = "Login";
            this.LoginMenuItem.Click += new System.EventHandler(this.LoginMenuItem_Click);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Text = "Exit";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // EmployeeIdTextBox
            // 
            this.EmployeeIdTextBox.AcceptsReturn = true;
            this.EmployeeIdTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.EmployeeIdTextBox.Location = new System.Drawing.Point(61, 96);
            this.EmployeeIdTextBox.Name = "EmployeeIdTextBox";
            this.EmployeeIdTextBox.Size = new System.Drawing.Size(114, 21);
            this.EmployeeIdTextBox.TabIndex = 0;
            this.EmployeeIdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EmployeeIdTextBox_KeyPress);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.passwordTextBox.Location = new System.Drawing.Point(61, 149);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(115, 21);
            this.passwordTextBox.TabIndex = 1;
            this.passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordTextBox_KeyPress);
            // 
            // passwordLabel
            // 
            this.passwordLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.passwordLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.passwordLabel.Location = new System.Drawing.Point(61, 123);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(114, 20);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Password";
            // 
            // EmployeeIdLabel
            // 
            this.EmployeeIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.EmployeeIdLabel.Location = new System.Drawing.Point(61, 74);
            this.EmployeeIdLabel.Name = "EmployeeIdLabel";
            this.EmployeeIdLabel.Size = new System.Drawing.Size(114, 25);
            this.EmployeeIdLabel.TabIndex = 3;
            this.EmployeeIdLabel.Text = "Employee ID";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 294);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // buildLabel
            // 
            this.buildLabel.Location = new System.Drawing.Point(3, 269);
            this.buildLabel.Name = "buildLabel";
            this.buildLabel.Size = new System.Drawing.Size(219, 22);
            this.buildLabel.TabIndex = 9;
            this.buildLabel.Text = "Pocket Inventory";
            // 
            // demoLabel2
            // 
            this.demoLabel2.ForeColor = System.Drawing.Color.Red;
            this.demoLabel2.Location = new System.Drawing.Point(41, 204);
            this.demoLabel2.Name = "demoLabel2";
            this.demoLabel2.Size = new System.Drawing.Size(161, 22);
            this.demoLabel2.TabIndex = 11;
            this.demoLabel2.Text = "Enter any ID and password";
            this.demoLabel2.Visible = false;
            // 
            // demoLabel1
            // 
            this.demoLabel1.ForeColor = System.Drawing.Color.Red;
            this.demoLabel1.Location = new System.Drawing.Point(76, 185);
            this.demoLabel1.Name = "demoLabel1";
            this.demoLabel1.Size = new System.Drawing.Size(114, 22);
            this.demoLabel1.TabIndex = 12;
            this.demoLabel1.Text = "DEMO MODE";
            this.demoLabel1.Visible = false;
            // 
            // LoginScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = true;
            this.Controls.Add(this.demoLabel1);
            this.Controls.Add(this.demoLabel2);
            this.Controls.Add(this.buildLabel);
            this.Controls.Add(this.EmployeeIdTextBox);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.EmployeeIdLabel);
            this.Controls.Add(this.pictureBox1);
            this.KeyPreview = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu1;
            this.Name = "LoginScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LoginScreen_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        protected System.Windows.Forms.MenuItem LoginMenuItem;
        protected System.Windows.Forms.MenuItem ExitMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox EmployeeIdTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private belmeTix.Mobile.Controls.TransparentLabel passwordLabel;
        private belmeTix.Mobile.Controls.TransparentLabel EmployeeIdLabel;
        private belmeTix.Mobile.Controls.TransparentLabel buildLabel;
        private belmeTix.Mobile.Controls.TransparentLabel demoLabel2;
        private belmeTix.Mobile.Controls.TransparentLabel demoLabel1;
    }
}
