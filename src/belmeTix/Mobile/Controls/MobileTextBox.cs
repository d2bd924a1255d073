/*
 * A TextBox that, when tapped with DisplayKeypad on and ReadOnly off, parses its current text as
 * the starting number. It then asks the numeric keypad for a quantity titled by TheCaption and
 * writes the result back as text.
 */
using System;
using System.Windows.Forms;
using belmeTix.Mobile.Common.Exceptions;

namespace belmeTix.Mobile.Controls
{
    /// <summary>
    /// A text box that, with DisplayKeypad on, takes its value from the numeric keypad when tapped;
    /// TheCaption titles the keypad.
    /// </summary>
    public class MobileTextBox : TextBox
    {
        private bool displayKeypad;
        private string theCaption = "";

        public bool DisplayKeypad
        {
            get { return displayKeypad; }
            set { displayKeypad = value; }
        }

        public string TheCaption
        {
            get { return theCaption; }
            set { theCaption = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            // The base runs first, so Click handlers fire even when the keypad is skipped.
            base.OnClick(e);
            if (!displayKeypad || ReadOnly)
            {
                return;
            }
            try
            {
                double quantity = belmeTix.Mobile.GUIFramework.Forms.NumericKeypad.ParseUserNumberEntry(Text);
                // Text changes only if PromptQuantity returns, and the double is formatted with
                // the current culture.
                Text = belmeTix.Mobile.GUIFramework.Forms.NumericKeypad.PromptQuantity(quantity, theCaption).ToString();
            }
            catch (UserCancelledException)
            {
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException from parsing or prompting shows its message. A cancelled
                // keypad is swallowed silently, and either way Text keeps its old value.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
