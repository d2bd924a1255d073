/*
 * While the form is visible, StartSynchronization disables every child control and top-level menu
 * item, and EndSynchronization enables them again. A hidden form is left as it is, and items
 * nested inside submenus are not touched.
 */
using belmeTix.Mobile.GUIFramework;
using System.Windows.Forms;
namespace belmeTix.Mobile.GUIFramework.Forms
{
    public partial class MenuForm : StackForm
    {
        public MenuForm() : base()
        {
            InitializeComponent();
        }

        protected override void StartSynchronization()
        {
            if (this.Visible)
            {
                foreach (Control control in this.Controls)
                    control.Enabled = false;
                foreach (MenuItem item in this.Menu.MenuItems)
                    item.Enabled = false;
            }
        }

        protected override void EndSynchronization()
        {
            if (this.Visible)
            {
                foreach (Control control in this.Controls)
                    control.Enabled = true;
                foreach (MenuItem item in this.Menu.MenuItems)
                    item.Enabled = true;
            }
        }
    }
}
