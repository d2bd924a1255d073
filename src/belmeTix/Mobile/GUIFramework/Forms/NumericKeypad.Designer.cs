namespace belmeTix.Mobile.GUIFramework.Forms
{
    partial class NumericKeypad
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.Zero = new System.Windows.Forms.Button();
            this.Eight = new System.Windows.Forms.Button();
            this.Five = new System.Windows.Forms.Button();
            this.Two = new System.Windows.Forms.Button();
            this.One = new System.Windows.Forms.Button();
            this.Four = new System.Windows.Forms.Button();
            this.Seven = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Three = new System.Windows.Forms.Button();
            this.Six = new System.Windows.Forms.Button();
            this.Nine = new System.Windows.Forms.Button();
            this.Enter = new System.Windows.Forms.Button();
            this.TheTextBox = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Point = new System.Windows.Forms.Button();
            this.Dash = new System.Windows.Forms.Button();
            this.topLabel = new System.Windows.Forms.Label();
            this.backSpaceButton = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Zero
            // 
            this.Zero.Location = new System.Drawing.Point(90, 207);
            this.Zero.Name = "Zero";
            this.Zero.Size = new System.Drawing.Size(58, 33);
            this.Zero.TabIndex = 12;
            this.Zero.Text = "0";
            this.Zero.Click += new System.EventHandler(this.Zero_Click);
            // 
            // Eight
            // 
            this.Eight.Location = new System.Drawing.Point(90, 168);
            this.Eight.Name = "Eight";
            this.Eight.Size = new System.Drawing.Size(58, 33);
            this.Eight.TabIndex = 9;
            this.Eight.Text = "8";
            this.Eight.Click += new System.EventHandler(this.Eight_Click);
            // 
            // Five
            // 
            this.Five.Location = new System.Drawing.Point(90, 129);
            this.Five.Name = "Five";
            this.Five.Size = new System.Drawing.Size(58, 33);
            this.Five.TabIndex = 6;
            this.Five.Text = "5";
            this.Five.Click += new System.EventHandler(this.Five_Click);
            // 
            // Two
            // 
            this.Two.Location = new System.Drawing.Point(90, 90);
            this.Two.Name = "Two";
            this.Two.Size = new System.Drawing.Size(58, 33);
            this.Two.TabIndex = 3;
            this.Two.Text = "2";
            this.Two.Click += new System.EventHandler(this.Two_Click);
            // 
            // One
            // 
            this.One.Location = new System.Drawing.Point(26, 90);
            this.One.Name = "One";
            this.One.Size = new System.Drawing.Size(58, 33);
            this.One.TabIndex = 2;
            this.One.Text = "1";
            this.One.Click += new System.EventHandler(this.One_Click);
            // 
            // Four
            // 
            this.Four.Location = new System.Drawing.Point(26, 129);
            this.Four.Name = "Four";
            this.Four.Size = new System.Drawing.Size(58, 33);
            this.Four.TabIndex = 5;
            this.Four.Text = "4";
            this.Four.Click += new System.EventHandler(this.Four_Click);
            // 
            // Seven
            // 
            this.Seven.Location = new System.Drawing.Point(26, 168);
            this.Seven.Name = "Seven";
            this.Seven.Size = new System.Drawing.Size(58, 33);
            this.Seven.TabIndex = 8;
            this.Seven.Text = "7";
            this.Seven.Click += new System.EventHandler(this.Seven_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(26, 246);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(87, 33);
            this.Cancel.TabIndex = 14;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Three
            // 
            this.Three.Location = new System.Drawing.Point(154, 90);
            this.Three.Name = "Three";
            this.Three.Size = new System.Drawing.Size(58, 33);
            this.Three.TabIndex = 4;
            this.Three.Text = "3";
            this.Three.Click += new System.EventHandler(this.Three_Click);
            // 
            // Six
            // 
            this.Six.Location = new System.Drawing.Point(154, 129);
            this.Six.Name = "Six";
            this.Six.Size = new System.Drawing.Size(58, 33);
            this.Six.TabIndex = 7;
            this.Six.Text = "6";
            this.Six.Click += new System.EventHandler(this.Six_Click);
            // 
            // Nine
            // 
            this.Nine.Location = new System.Drawing.Point(154, 168);
            this.Nine.Name = "Nine";
            this.Nine.Size = new System.Drawing.Size(58, 33);
            this.Nine.TabIndex = 10;
            this.Nine.Text = "9";
            this.Nine.Click += new System.EventHandler(this.Nine_Click);
            // 
            // Enter
            // 
            this.Enter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.Enter.Location = new System.Drawing.Point(125, 246);
            this.Enter.Name = "Enter";
            this.Enter.Size = new System.Drawing.Size(87, 33);
            this.Enter.TabIndex = 15;
            this.Enter.Text = "Enter";
            this.Enter.Click += new System.EventHandler(this.Enter_Click);
            // 
            // TheTextBox
            // 
            this.TheTextBox.Location = new System.Drawing.Point(26, 63);
            this.TheTextBox.Name = "TheTextBox";
            this.TheTextBox.Size = new System.Drawing.Size(122, 21);
            this.TheTextBox.TabIndex = 0;
            this.TheTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TheTextBox_KeyPress);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(0, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(240, 20);
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Point
            // 
            this.Point.Location = new System.Drawing.Point(26, 207);
            this.Point.Name = "Point";
            this.Point.Size = new System.Drawing.Size(58, 33);
            this.Point.TabIndex = 11;
            this.Point.Text = ".";
            this.Point.Click += new System.EventHandler(this.Point_Click);
            // 
            // Dash
            // 
            this.Dash.Location = new System.Drawing.Point(154, 207);
            this.Dash.Name = "Dash";
            this.Dash.Size = new System.Drawing.Size(58, 33);
            this.Dash.TabIndex = 13;
            this.Dash.Text = "-";
            this.Dash.Click += new System.EventHandler(this.Dash_Click);
            // 
            // topLabel
            // 
            this.topLabel.BackColor = System.Drawing.SystemColors.Highlight;
            this.topLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.topLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.topLabel.Location = new System.Drawing.Point(0, 0);
            this.topLabel.Name = "topLabel";
            this.topLabel.Size = new System.Drawing.Size(240, 20);
            this.topLabel.Text = "topLabel Text";
            this.topLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backSpaceButton
            // 
            this.backSpaceButton.Location = new System.Drawing.Point(154, 63);
            this.backSpaceButton.Name = "backSpaceButton";
            this.backSpaceButton.Size = new System.Drawing.Size(58, 21);
            this.backSpaceButton.TabIndex = 1;
            this.backSpaceButton.Text = "<---";
            this.backSpaceButton.Click += new System.EventHandler(this.backSpaceButton_Click);
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Label2.Location = new System.Drawing.Point(0, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(240, 20);
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumericKeypad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.backSpaceButton);
            this.Controls.Add(this.topLabel);
            this.Controls.Add(this.Dash);
            this.Controls.Add(this.Point);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TheTextBox);
            this.Controls.Add(this.Three);
            this.Controls.Add(this.Six);
            this.Controls.Add(this.Nine);
            this.Controls.Add(this.Enter);
            this.Controls.Add(this.One);
            this.Controls.Add(this.Four);
            this.Controls.Add(this.Seven);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Two);
            this.Controls.Add(this.Five);
            this.Controls.Add(this.Eight);
            this.Controls.Add(this.Zero);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "NumericKeypad";
            this.Text = "NumericKeypad";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.NumericKeypad_Activated);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        public System.Windows.Forms.TextBox TheTextBox;
        protected System.Windows.Forms.Label Label1;
        protected System.Windows.Forms.Label topLabel;
        protected System.Windows.Forms.Label Label2;
        protected System.Windows.Forms.Button Zero;
        protected System.Windows.Forms.Button Eight;
        protected System.Windows.Forms.Button Five;
        protected System.Windows.Forms.Button Two;
        protected System.Windows.Forms.Button One;
        protected System.Windows.Forms.Button Four;
        protected System.Windows.Forms.Button Seven;
        protected System.Windows.Forms.Button Cancel;
        protected System.Windows.Forms.Button Three;
        protected System.Windows.Forms.Button Six;
        protected System.Windows.Forms.Button Nine;
        protected System.Windows.Forms.Button Enter;
        protected System.Windows.Forms.Button Point;
        protected System.Windows.Forms.Button Dash;
        protected System.Windows.Forms.Button backSpaceButton;

    }
}
