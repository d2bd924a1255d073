using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace belmeTix.Mobile.Controls
{
	/// <summary>
	/// Full-screen, borderless dialog used through PromptQuantity, which returns the entered number
	/// or throws UserCancelledException on cancel.
	/// </summary>
	public class NumericKeypad : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stored by the constructor but never read by the shown code; the returned value comes
		/// only from TheTextBox.
		/// </summary>
		private double m_OriginalQuantity;
		/// <summary>
		/// Prompts the user for a quantity using the NumericKeypad
		/// </summary>
		/// <returns>Returns the quantity, or if the user cancelled throws UserCancelledException</returns>
		public static double PromptQuantity()
		{
			return PromptQuantity(0, "", "", "");
		}

		/// <summary>
		/// Prompts the user for a quantity using the NumericKeypad
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <returns>Returns the quantity, or if the user cancelled throws UserCancelledException</returns>
		public static double PromptQuantity(double originalQuantity)
		{
			return PromptQuantity(originalQuantity, "", "", "");
		}

		/// <summary>
		/// Prompts the user for a quantity using the NumericKeypad
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <param name="topCaption">Changes the top caption (default bar)</param>
		/// <returns>Returns the quantity, or if the user cancelled throws UserCancelledException</returns>
		public static double PromptQuantity(double originalQuantity, string topCaption)
		{
			return PromptQuantity(originalQuantity, topCaption, "", "");
		}

		/// <summary>
		/// Prompts the user for a quantity using the NumericKeypad
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <param name="topCaption">Changes the top caption (default bar)</param>
		/// <param name="label1Caption">Adds a label below the top caption</param>
		/// <returns>Returns the quantity, or if the user cancelled throws UserCancelledException</returns>
		public static double PromptQuantity(double originalQuantity, string topCaption, string label1Caption)
		{
			return PromptQuantity(originalQuantity, topCaption, label1Caption, "");
		}

		/// <summary>
		/// Prompts the user for a quantity using the NumericKeypad
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <param name="topCaption">Changes the top caption (default bar)</param>
		/// <param name="label1Caption">Adds a label below the top caption</param>
		/// <param name="label2Caption">Adds a label below label1 caption</param>
		/// <returns>Returns the quantity, or if the user cancelled throws UserCancelledException</returns>
		public static double PromptQuantity(double originalQuantity, string topCaption, string label1Caption, string label2Caption)
		{
			using (NumericKeypad numericKeypad = new NumericKeypad(originalQuantity, topCaption, label1Caption, label2Caption))
			{
				numericKeypad.ShowDialog();
				// Closing the dialog any way other than the Cancel key leaves cancelled false, so the
				// typed text is parsed as if Enter had been pressed.
				if(numericKeypad.cancelled)
					throw new belmeTix.Mobile.Common.Exceptions.UserCancelledException();
				// Enter keeps no check on the text, so a lone "-" or ".", an empty box, or a second
				// point is no quantity; it is answered as a cancel. Parsing uses the current
				// culture, while the Point key always appends ".".
				double quantity;
				if(!double.TryParse(numericKeypad.TheTextBox.Text, out quantity))
					throw new belmeTix.Mobile.Common.Exceptions.UserCancelledException();
				return quantity;
			}
		}

		/// <summary>
		/// Set only by Cancel_Click; PromptQuantity checks it after ShowDialog returns.
		/// </summary>
		protected bool cancelled = false;

		private System.Windows.Forms.MainMenu mainMenu1;

		/// <summary>
		/// Public because the static PromptQuantity reads the result from its text after the dialog
		/// closes.
		/// </summary>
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

		private System.ComponentModel.IContainer components = null;

		protected System.Windows.Forms.Button backSpaceButton;


		/// <summary>
		/// NumericKeypad form constructor
		/// </summary>
		public NumericKeypad()
			: this(0, "", "", "")
		{
		}

		/// <summary>
		/// NumericKeypad arguments constructor
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <param name="topCaption">Changes the top caption (default bar)</param>
		/// <param name="label1Caption">Adds a label below the top caption</param>
		public NumericKeypad(double originalQuantity, string topCaption, string label1Caption)
		{

			// Controls must exist before the captions and starting value below are assigned to
			// them.
			InitializeComponent();

			this.topLabel.Text = topCaption;
			this.Label1.Text = label1Caption;
			this.m_OriginalQuantity = originalQuantity;
			// The starting value is formatted with the current culture; where that culture uses
			// "," as the decimal separator, "1,5" plus a typed "." gives text that may not parse.
			this.TheTextBox.Text = originalQuantity.ToString();
		}

		/// <summary>
		/// NumericKeypad argument constructor
		/// </summary>
		/// <param name="originalQuantity">A default quantity to start the user with</param>
		/// <param name="topCaption">Changes the top caption (default bar)</param>
		/// <param name="label1Caption">Adds a label below the top caption</param>
		/// <param name="label2Caption">Adds a label below label1 caption</param>
		public NumericKeypad(double originalQuantity, string topCaption, string label1Caption, string label2Caption)
			: this(originalQuantity, topCaption, label1Caption)
		{
			// Runs after the three-caption constructor, so all labels and the starting text are
			// already set.
			this.Label2.Text = label2Caption;
		}

		protected void ClearTextBox()
		{
			// This holds only when the whole text is selected, as Activated leaves it, so the
			// first key replaces the starting value instead of appending to it. For an empty box
			// both lengths are 0, so it also clears, which has no effect.
			if (this.TheTextBox.SelectionLength == this.TheTextBox.Text.Length)
				this.TheTextBox.Text = "";
		}

		protected void One_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "1";
		}

		protected void Two_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "2";
		}

		protected void Three_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "3";
		}

		protected void Four_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "4";
		}

		protected void Five_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "5";
		}

		protected void Six_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "6";
		}

		protected void Seven_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "7";
		}

		protected void Eight_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "8";
		}

		protected void Nine_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "9";
		}

		protected void Zero_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "0";
		}

		protected void Point_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += ".";
		}

		protected void Dash_Click(object sender, EventArgs e)
		{
			ClearTextBox();
			this.TheTextBox.Text += "-";
		}

		
		/// <summary>
		/// Virtual so a subclass can validate or act on the value before the form closes; the Enter
		/// key in the text box also comes here through TheTextBox_KeyPress.
		/// </summary>
		protected virtual void Enter_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected void Cancel_Click(object sender, EventArgs e)
		{
			cancelled = true;
			this.Close();
		}

		
		protected void backSpaceButton_Click(object sender, EventArgs e)
		{
			// When the whole text is selected, backspace empties the box instead of removing one
			// character.
			ClearTextBox();
			// Guards Substring from a negative length when the box is already empty.
			if (this.TheTextBox.Text.Length > 0)
				this.TheTextBox.Text = this.TheTextBox.Text.Substring(0, this.TheTextBox.Text.Length - 1);
		}

		protected void NumericKeypad_Activated(object sender, EventArgs e)
		{
			// Selecting all text on activation is what lets ClearTextBox treat the first key press
			// as a replacement. This runs on every activation, so returning to the form selects
			// the text again.
			this.TheTextBox.SelectAll();
			this.TheTextBox.Focus();
		}

		private void TheTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter is handled here; other typed keys go straight into the box, so the text
			// can hold characters that are not digits.
			if (e.KeyChar == (char)Keys.Enter)
				Enter_Click(sender, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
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
			this.Enter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(217)), ((System.Byte)(204)), ((System.Byte)(192)));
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
			this.TheTextBox.Size = new System.Drawing.Size(122, 23);
			this.TheTextBox.TabIndex = 0;
			this.TheTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TheTextBox_KeyPress);
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Label1.Location = new System.Drawing.Point(0, 20);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(240, 20);
			this.Label1.Text = "bottomLabel Text";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.topLabel.Size = new System.Drawing.Size(640, 20);
			this.topLabel.Text = "topLabel Text";
			this.topLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.Label2.Text = "bottomLabel Text";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// NumericKeypad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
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
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "NumericKeypad";
			this.Text = "NumericKeypad";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.NumericKeypad_Activated);
			this.ResumeLayout(false);
		}
	}
}
