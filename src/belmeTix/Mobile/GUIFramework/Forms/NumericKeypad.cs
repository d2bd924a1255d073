/*
 * Shows a full-screen on-screen keypad that builds a number as text in TheTextBox. The static
 * PromptQuantity and PromptNumber methods create the form, show it modally through FormController,
 * and read the text once it closes. A close by Cancel throws UserCancelledException. Otherwise the
 * text is converted by ParseUserNumberEntry or returned unchanged. When the form is activated it
 * selects the whole text, so the first key pressed replaces the preset value and later keys are
 * added to the end.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Exceptions;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	public partial class NumericKeypad : System.Windows.Forms.Form
	{
		private double m_OriginalQuantity;
        private string m_OriginalNumber;
		/// <summary>
		/// Only Cancel_Click sets this flag. Any other close leaves it false, and the prompt
		/// methods then treat the result as entered.
		/// </summary>
		protected bool cancelled = false;
		/// <summary>
		/// This is static, so every keypad shares it. Each prompt call overwrites it with its
		/// label1Caption, and the same call reads it back after the dialog closes.
		/// </summary>
		private static string caption_field;
		
		/// <summary>
		/// The quantity defaults to 0, so the box opens showing "0".
		/// </summary>
		public NumericKeypad()
            : this(0, "", "", "")
		{
		}

		public NumericKeypad(double originalQuantity, string topCaption, string label1Caption)
		{
			InitializeComponent();
			
			//This has to be done manually because it won't set it in the InitializeComponents method
			topLabel.Text = topCaption;
			Label1.Text = label1Caption;

			m_OriginalQuantity = originalQuantity;
			// The value is formatted with the current culture. For example, 2.5 shows as "2.5" and
			// is fully selected on activation.
			TheTextBox.Text = originalQuantity.ToString();
		}

		public NumericKeypad(double originalQuantity, string topCaption, string label1Caption, string label2Caption)
			:this(originalQuantity, topCaption, label1Caption)
		{
			Label2.Text = label2Caption;
		}

        /// <summary>
        /// This overload does not chain to the others. The text appears exactly as passed, even if
        /// it is not numeric.
        /// </summary>
        public NumericKeypad(string originalNumber, string topCaption, string label1Caption, string label2Caption)
        {
            InitializeComponent();

            topLabel.Text = topCaption;
            Label1.Text = label1Caption;

            Label2.Text = label2Caption;

            m_OriginalNumber = originalNumber;
            TheTextBox.Text = originalNumber;
        }
	
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Click Events

		/// <summary>
		/// Clears the box only when all of its text is selected. For example, with "12" fully
		/// selected, pressing 3 gives "3", but once nothing is selected a further 4 gives "34".
		/// </summary>
		protected void ClearTextBox()
		{
			if(TheTextBox.SelectionLength == TheTextBox.Text.Length)
				TheTextBox.Text = "";
		}

        protected void One_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            TheTextBox.Text += "1";
        }

        protected void Two_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            TheTextBox.Text += "2";
        }

        protected void Three_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            TheTextBox.Text += "3";
        }

        protected void Four_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            TheTextBox.Text += "4";
        }

        protected void Five_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            TheTextBox.Text += "5";
        }

        protected void Six_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += "6";
        }

        protected void Seven_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += "7";
        }

        protected void Eight_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += "8";
        }

        protected void Nine_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += "9";
        }

        protected void Zero_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += "0";
        }

        protected void Point_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();

            TheTextBox.Text += ".";
        }

		protected void Dash_Click(object sender, System.EventArgs e)
		{
			ClearTextBox();

			TheTextBox.Text += "-";
		}

		/// <summary>
		/// For a box captioned "ReferenceNumber", text longer than 15 characters keeps the form
		/// open. For example, 16 digits shows the message and the user can keep editing.
		/// </summary>
		protected virtual void Enter_Click(object sender, System.EventArgs e)
		{

            if (Label1.Text == "ReferenceNumber" && TheTextBox.Text.Length > 15)
            {
                MessageBox.Show("The ReferenceNumber is limited to 15 in length");
            }
            else this.Close(); 

		}

        protected void Cancel_Click(object sender, System.EventArgs e)
        {
            cancelled = true;
            this.Close();
        }

        /// <summary>
        /// If all the text is selected, this empties the box. Otherwise it drops the last
        /// character, and an empty box stays empty.
        /// </summary>
        protected void backSpaceButton_Click(object sender, System.EventArgs e)
        {
            ClearTextBox();
            if (TheTextBox.Text.Length > 0)
                TheTextBox.Text = TheTextBox.Text.Substring(0, TheTextBox.Text.Length - 1);
        }

		#endregion

		/// <summary>
		/// Selecting the text here is what lets the first key press replace the preset value.
		/// </summary>
		protected void NumericKeypad_Activated (object sender, System.EventArgs e)
		{
			TheTextBox.SelectAll();

			TheTextBox.Focus();
		}

		/// <summary>
		/// The Return key in the box takes the same path as the Enter button, so the length check
		/// applies to it too.
		/// </summary>
		private void TheTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				Enter_Click(sender, System.EventArgs.Empty);
		}

		/// <summary>
		/// These overloads fill in missing arguments with a quantity of 0 and empty captions.
		/// </summary>
		public static double PromptQuantity()
		{
			return PromptQuantity(0, "", "", "");
		}

		public static double PromptQuantity(double originalQuantity)
		{
			return PromptQuantity(originalQuantity, "", "", "");
		}

		public static double PromptQuantity(double originalQuantity, string topCaption)
		{
			return PromptQuantity(originalQuantity, topCaption, "", "");
		}

		public static double PromptQuantity(double originalQuantity, string topCaption, string label1Caption)
		{
			return PromptQuantity(originalQuantity, topCaption, label1Caption, "");
		}

		/// <summary>
		/// Returns the parsed value, or throws UserCancelledException if the user pressed Cancel.
		/// </summary>
		public static double PromptQuantity(double originalQuantity, string topCaption, string label1Caption, string label2Caption)
		{
			caption_field = label1Caption;

			using (NumericKeypad nk = new NumericKeypad(originalQuantity, topCaption, label1Caption, label2Caption))
			{
				FormController.Instance.ShowDialog(nk);

				if(!nk.cancelled)
				{
                    // Reference numbers skip the 99999 cap of ParseUserNumberEntry. Text that
                    // double.Parse refuses still goes through it, so an empty box is zero and bad
                    // text gives its friendly ArgumentException.
                    if (caption_field == "ReferenceNumber")
                    {
                        double reference;
                        return double.TryParse(nk.TheTextBox.Text, out reference) ? reference : ParseUserNumberEntry(nk.TheTextBox.Text);
                    }
                    return ParseUserNumberEntry(nk.TheTextBox.Text);
				}
				else
				{
					throw new UserCancelledException();
				}
			}
		}

        /// <summary>
        /// When not cancelled, this returns the typed text only if label1Caption is
        /// "ReferenceNumber". For any other caption the using block is left and "" is returned.
        /// </summary>
        public static string PromptNumber(string originalNumber, string topCaption, string label1Caption, string label2Caption)
        {
            caption_field = label1Caption;

            using (NumericKeypad nk = new NumericKeypad(originalNumber, topCaption, label1Caption, label2Caption))
            {
                FormController.Instance.ShowDialog(nk);

                if (!nk.cancelled)
                {
                    if (caption_field == "ReferenceNumber")
                        return nk.TheTextBox.Text;
                }
                else
                {
                    throw new UserCancelledException();
                }
            }
            return "";
        }

		/// <summary>
		/// Converts keypad text to a double. Null or empty text gives 0. Whitespace-only text trims
		/// to "", and double.Parse rejects it. Any parse failure becomes an ArgumentException with
		/// a message for the user. For example, " 12 " gives 12.
		/// </summary>
		public static double ParseUserNumberEntry(string text)
		{
            if (string.IsNullOrEmpty(text))
                return 0;
			
			text = text.Trim();

			double number;

			try
			{
				number = double.Parse(text);
			}
			catch
			{
				throw new ArgumentException("You entered an invalid number.");
			}

            // The 99999 cap applies only when this setting is on. Then 100000 throws, while 99999
            // is returned.
            if (Settings.Instance.IsObdaRix)
            {
                // checking size if bigger then 5 throw exception
                if (number > 99999) throw new ArgumentException("The entered number exceeded maximum value of 99999");
            }

			return number;
		}
	}
}
