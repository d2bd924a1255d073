using belmeTix.Mobile.Data;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// What the signed-in employee may do. The store pulls only the permissions that the handheld
    /// uses, granted ones, so an employee with any of them may edit inventory; an admin login may
    /// do everything.
    /// </summary>
    public class Permissions
    {
        private static Permissions instance = new Permissions();

        public static Permissions Instance
        {
            get { return instance; }
        }

        private string currentEmployeeID = "";
        private bool allowEditInventory;

        public string CurrentEmployeeID
        {
            get { return currentEmployeeID; }
        }

        public bool AllowEditInventory
        {
            get { return allowEditInventory; }
        }

        public void LoadPermissions(PocketInventoryDataSet.EmployeeRow employee, PocketInventoryDataSet.EmployeePermissionsDataTable permissions, bool adminLogin)
        {
            currentEmployeeID = employee.Cashier_ID;
            allowEditInventory = adminLogin || permissions.Count > 0;
        }
    }
}
