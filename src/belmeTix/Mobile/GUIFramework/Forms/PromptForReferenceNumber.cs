/*
 * Prompts for a reference number on a modal form and hands the typed text back to a static caller.
 * PromptReferenceNumber creates the form, shows it through FormController, then reads the
 * cancelled flag to decide between throwing and returning the text box contents. Add Item, the
 * Enter key and Cancel each set that flag and close the form. The keypad button turns the current
 * text into a double, opens NumericKeypad with it, and writes the keypad's result back as text.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.Common.Exceptions;
using belmeTix.Mobile.GUIFramework;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	/// <summary>
	/// Summary description for PromptForReferenceNumber.
	/// </summary>
	public class PromptForReferenceNumber : Form
	{
		/// <summary>
		/// Assigned in the constructor from CreateLogger. An override of CreateLogger runs before a
		/// subclass constructor body, so it must not rely on fields that body sets.
		/// </summary>
		protected log4net.ILog log;
		protected System.Windows.Forms.Label topLabel;
		private System.Windows.Forms.MainMenu mainMenu1;
		protected System.Windows.Forms.Button KeyboardPopupButton;
		protected System.Windows.Forms.TextBox ReferenceNumberTextBox;
		protected System.Windows.Forms.Button CancelButton;
		protected System.Windows.Forms.Button AddItemButton;
		protected System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Starts false, so closing the form by any route other than Cancel counts as accepting the
		/// text.
		/// </summary>
		protected bool cancelled = false;

		protected virtual log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(PromptForReferenceNumber));
		}

		public PromptForReferenceNumber()
		{
			InitializeComponent();
			// The logger is created after InitializeComponent. CreateLogger is virtual so
			// subclasses can log under their own type.
			log = CreateLogger();
		}

		/// <summary>
		/// Shows the prompt modally and throws UserCancelledException only when Cancel was pressed.
		/// Otherwise it returns the text as typed, which may be empty or non-numeric.
		/// </summary>
		public static string PromptReferenceNumber()
		{
			using (PromptForReferenceNumber prompt = new PromptForReferenceNumber())
			{
				// Blocks until the form closes, so the flag and text read below reflect the user's
				// last action.
				FormController.Instance.ShowDialog(prompt);

				// Both the flag and the text are read inside the using block, before the form is
				// disposed.
				if (prompt.cancelled)
					throw new UserCancelledException();

				return prompt.ReferenceNumberTextBox.Text;
			}
		}

		#region Event Handlers
		private void AddItemButton_Click(object sender, EventArgs e)
		{
			cancelled = false;
			Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			cancelled = true;
			Close();
		}

		private void KeyboardPopupButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Stays 0 when the text is empty or fails to parse, so the keypad always opens
				// with a usable value.
				double initialValue = 0.0;

				try
				{
					// Empty text starts the keypad at 0. Non-numeric text shows a message and
					// still opens the keypad at 0.
					if (string.Empty != ReferenceNumberTextBox.Text)
						initialValue = double.Parse(ReferenceNumberTextBox.Text);
				}
				catch (FormatException formatException)
				{
					log.Error("KeyboardPopupButton_Click", formatException);
					MessageBox.Show("The current reference number is not a number.  If you would like to enter a non-numeric reference number you must press cancel and use the keyboard.");
				}

				try
				{
					// The keypad value replaces the text through double.ToString, for example
					// 1234.0 becomes "1234". Cancelling the keypad leaves the text unchanged.
					ReferenceNumberTextBox.Text = NumericKeypad.PromptQuantity(initialValue, "Please enter a reference number.").ToString();
				}
				catch (UserCancelledException ex1)
				{
					// A cancelled keypad is logged at debug level only, with no message to the
					// user.
					log.Debug("KeyboardPopupButton_Click", ex1);
				}
				catch (FormatException formatException)
				{
					log.Debug("KeyboardPopupButton_Click", formatException);
					// The text box keeps its previous contents after this message.
					MessageBox.Show("No reference number was entered.");
				}
			}
			catch (Exception ex)
			{
				// Any other failure is logged and shown rather than escaping the click handler.
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}

		private void ReferenceNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter in the text box acts the same as Add Item.
			if (e.KeyChar == '\r')
				AddItemButton_Click(sender, EventArgs.Empty);
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.topLabel = new System.Windows.Forms.Label();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.KeyboardPopupButton = new System.Windows.Forms.Button();
			this.ReferenceNumberTextBox = new System.Windows.Forms.TextBox();
			this.CancelButton = new System.Windows.Forms.Button();
			this.AddItemButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			this.topLabel.Text = "Donation Inventory";
			this.topLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyboardPopupButton
			// 
			this.KeyboardPopupButton.Location = new System.Drawing.Point(146, 108);
			this.KeyboardPopupButton.Name = "KeyboardPopupButton";
			this.KeyboardPopupButton.Size = new System.Drawing.Size(91, 20);
			this.KeyboardPopupButton.TabIndex = 27;
			this.KeyboardPopupButton.Text = "...";
			this.KeyboardPopupButton.Click += new System.EventHandler(this.KeyboardPopupButton_Click);
			// 
			// ReferenceNumberTextBox
			// 
			this.ReferenceNumberTextBox.Location = new System.Drawing.Point(3, 107);
			this.ReferenceNumberTextBox.Name = "ReferenceNumberTextBox";
			this.ReferenceNumberTextBox.Size = new System.Drawing.Size(137, 21);
			this.ReferenceNumberTextBox.TabIndex = 26;
			this.ReferenceNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReferenceNumberTextBox_KeyPress);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(3, 154);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(91, 26);
			this.CancelButton.TabIndex = 29;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// AddItemButton
			// 
			this.AddItemButton.Location = new System.Drawing.Point(146, 154);
			this.AddItemButton.Name = "AddItemButton";
			this.AddItemButton.Size = new System.Drawing.Size(91, 26);
			this.AddItemButton.TabIndex = 28;
			this.AddItemButton.Text = "Add Item";
			this.AddItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(3, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 22);
			this.label2.Text = "Reference Number";
			// 
			// PromptForReferenceNumber
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.AddItemButton);
			this.Controls.Add(this.KeyboardPopupButton);
			this.Controls.Add(this.ReferenceNumberTextBox);
			this.Controls.Add(this.topLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu1;
			this.Name = "PromptForReferenceNumber";
			this.Text = "PromptForReferenceNumber";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
