/*
 * Shows a list in a modal form, eight items to a page, and returns the item the user picks.
 * ShowForm builds the form and shows it through FormController. Afterwards it reads two things
 * back from the form: the selected flag, and the page plus list-box index, which it turns into an
 * index into the whole list. ShowPage refills the list box whenever the page changes and enables
 * Prev and Next from the page and item count. Cancel leaves selected false, so ShowForm throws
 * UserCancelledException.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using belmeTix.Mobile.Common.Exceptions;

namespace belmeTix.Mobile.GUIFramework.Forms
{
    /// <summary>
    /// A pick list shown a page at a time: the user selects one of the items, or cancels, which
    /// throws UserCancelledException.
    /// </summary>
    public class MultipleChoiceScreenWithPaging<T> : Form
    {
        /// <summary>
        /// The page size is used both to fill the list box and to map its index back into items, so
        /// both uses always agree.
        /// </summary>
        private const int PageSize = 8;

        private readonly List<T> items;
        private readonly string displayMember;
        private readonly ListBox choiceListBox = new ListBox();
        private readonly MenuItem previousMenuItem = new MenuItem("< Prev");
        private readonly MenuItem nextMenuItem = new MenuItem("Next >");
        /// <summary>
        /// Zero-based page number; it changes only through Prev and Next, which ShowPage disables
        /// at either end.
        /// </summary>
        private int page;
        /// <summary>
        /// This is set only by Select while a row is highlighted, so a true value guarantees
        /// SelectedIndex is at least 0.
        /// </summary>
        private bool selected;

        private MultipleChoiceScreenWithPaging(string title, string prompt, List<T> items, string displayMember)
        {
            this.items = items;
            this.displayMember = displayMember;
            Text = title;
            ClientSize = new System.Drawing.Size(240, 294);
            Label promptLabel = new Label();
            promptLabel.Text = prompt;
            promptLabel.Dock = DockStyle.Top;
            choiceListBox.Dock = DockStyle.Fill;
            // A double click takes the same path as the Select menu item.
            choiceListBox.DoubleClick += new EventHandler(SelectMenuItem_Click);
            Controls.Add(choiceListBox);
            Controls.Add(promptLabel);
            MenuItem selectMenuItem = new MenuItem("Select", new EventHandler(SelectMenuItem_Click));
            MenuItem cancelMenuItem = new MenuItem("Cancel", new EventHandler(CancelMenuItem_Click));
            previousMenuItem.Click += new EventHandler(PreviousMenuItem_Click);
            nextMenuItem.Click += new EventHandler(NextMenuItem_Click);
            Menu = new MainMenu(new MenuItem[] { selectMenuItem, previousMenuItem, nextMenuItem, cancelMenuItem });
            // Fills page 0 before the form is shown.
            ShowPage();
        }

        public static T ShowForm(string title, string prompt, List<T> items)
        {
            return ShowForm(title, prompt, items, null);
        }

        /// <summary>
        /// Shows the items by the named property, or by their text when displayMember is null, and
        /// returns the one chosen.
        /// </summary>
        public static T ShowForm(string title, string prompt, List<T> items, string displayMember)
        {
            using (MultipleChoiceScreenWithPaging<T> screen = new MultipleChoiceScreenWithPaging<T>(title, prompt, items, displayMember))
            {
                FormController.Instance.ShowDialog(screen);
                if (!screen.selected)
                {
                    throw new UserCancelledException();
                }
                // Maps the page-relative row back to the full list: on page 2 with row 3 selected,
                // the index is 2 * 8 + 3 = 19.
                return screen.items[screen.page * PageSize + screen.choiceListBox.SelectedIndex];
            }
        }

        private string DisplayText(T item)
        {
            if (displayMember == null)
            {
                return Convert.ToString(item);
            }
            // The property is looked up on each item's runtime type, so items of a derived type
            // still show the named property.
            PropertyInfo property = item.GetType().GetProperty(displayMember);
            return Convert.ToString(property.GetValue(item, null));
        }

        private void ShowPage()
        {
            choiceListBox.Items.Clear();
            // Takes at most eight items from page * PageSize: with 19 items, page 2 lists indexes
            // 16 to 18.
            for (int i = page * PageSize; i < items.Count && i < (page + 1) * PageSize; i++)
            {
                choiceListBox.Items.Add(DisplayText(items[i]));
            }
            // On an empty list nothing is selected, so Select does nothing and only Cancel leaves
            // the form.
            if (choiceListBox.Items.Count > 0)
            {
                choiceListBox.SelectedIndex = 0;
            }
            previousMenuItem.Enabled = page > 0;
            // With 16 items on page 1, (1 + 1) * 8 = 16 is not below 16, so Next turns off.
            nextMenuItem.Enabled = (page + 1) * PageSize < items.Count;
        }

        private void PreviousMenuItem_Click(object sender, EventArgs e)
        {
            page--;
            ShowPage();
        }

        private void NextMenuItem_Click(object sender, EventArgs e)
        {
            page++;
            ShowPage();
        }

        private void SelectMenuItem_Click(object sender, EventArgs e)
        {
            // Ignores Select when no row is highlighted, leaving the form open.
            if (choiceListBox.SelectedIndex < 0)
            {
                return;
            }
            selected = true;
            Close();
        }

        private void CancelMenuItem_Click(object sender, EventArgs e)
        {
            // Closing without setting selected makes ShowForm throw UserCancelledException.
            Close();
        }
    }
}
