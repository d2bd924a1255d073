namespace belmeTix.Mobile.Data {
    using System;
    using System.Data.SqlServerCe;
    using belmeTix.Mobile.Common;
    using belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters;

    /// <summary>
    /// Lookups the screens make in the local database outside the data set's own tables.
    /// </summary>
    public partial class PocketInventoryDataSet {
        /// <summary>
        /// The employee whose ID is userId when password matches the employee's salted hash, else
        /// null.
        /// </summary>
        public static EmployeeRow VerifyLogin(string userId, string password, string storeId, string connectionString) {
            EmployeeRow employee = GetEmployeeRow(userId, userId, storeId, connectionString);
            if (employee != null && SaltedHash.VerifyHashString(password, employee.Password_Hash, employee.Salt_Key)) {
                return employee;
            }
            return null;
        }

        /// <summary>
        /// The store's setup row, which holds the admin password hash, or null.
        /// </summary>
        public static SetupRow GetAdminPassword(string storeId, string connectionString) {
            SetupTableAdapter adapter = new SetupTableAdapter();
            adapter.Connection.ConnectionString = connectionString;
            SetupDataTable setup = new SetupDataTable();
            adapter.Fill(setup);
            foreach (SetupRow row in setup) {
                if (string.Equals(row.Store_Id, storeId, StringComparison.OrdinalIgnoreCase)) {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The employee whose ID is userId or maskedId, or null. The Employee table holds the
        /// store's employees only.
        /// </summary>
        public static EmployeeRow GetEmployeeRow(string userId, string maskedId, string storeId, string connectionString) {
            EmployeeTableAdapter adapter = new EmployeeTableAdapter();
            adapter.Connection.ConnectionString = connectionString;
            EmployeeDataTable employees = new EmployeeDataTable();
            adapter.Fill(employees);
            foreach (EmployeeRow row in employees) {
                if (row.Cashier_ID == userId || row.Cashier_ID == maskedId) {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The item's cost from the vendor, or its own cost when the vendor doesn't carry it.
        /// </summary>
        public static decimal FindCost(Mobile_InventoryRow inventoryItem, string vendorNumber, string connectionString) {
            object cost = VendorValue("CostPer", inventoryItem, vendorNumber, connectionString);
            return cost == null ? inventoryItem.Cost : Convert.ToDecimal(cost);
        }

        /// <summary>
        /// How many of the item come in the vendor's case, or 0 when the vendor doesn't carry it.
        /// </summary>
        public static double FindNumberPerCase(Mobile_InventoryRow inventoryItem, string vendorNumber, string connectionString) {
            object numberPerCase = VendorValue("NumPerVenCase", inventoryItem, vendorNumber, connectionString);
            return numberPerCase == null ? 0 : Convert.ToDouble(numberPerCase);
        }

        /// <summary>
        /// True when the vendor sells the item in cases of more than one.
        /// </summary>
        public static bool CheckNumberPerCase(Mobile_InventoryRow inventoryItem, string vendorNumber, string connectionString) {
            return FindNumberPerCase(inventoryItem, vendorNumber, connectionString) > 1;
        }

        /// <summary>
        /// True when any vendor sells the item in cases of more than one.
        /// </summary>
        public static bool ItemUsesCases(Mobile_InventoryRow inventoryItem, string connectionString) {
            object count = Scalar("SELECT COUNT(*) FROM Inventory_Vendors WHERE ItemNum = @ItemNum AND Store_ID = @Store_ID AND NumPerVenCase > 1",
                connectionString, "@ItemNum", inventoryItem.ItemNum, "@Store_ID", inventoryItem.Store_ID);
            return Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// How many of the item the store's open purchase orders have ordered.
        /// </summary>
        public static double FindNumberOnOrder(string itemNum, string storeId, string connectionString) {
            object onOrder = Scalar("SELECT SUM(d.Quan_Ordered) FROM Mobile_PO_Details d INNER JOIN Mobile_PO_Summary s ON d.PO_Number = s.PO_Number AND d.Store_ID = s.Store_ID AND d.DeviceID = s.DeviceID " +
                "WHERE d.ItemNum = @ItemNum AND d.Store_ID = @Store_ID AND s.Status = @Status",
                connectionString, "@ItemNum", itemNum, "@Store_ID", storeId, "@Status", belmeTix.Mobile.Enumerations.PurchaseOrderStatus.Open);
            return onOrder == null || onOrder is DBNull ? 0 : Convert.ToDouble(onOrder);
        }

        private static object VendorValue(string column, Mobile_InventoryRow inventoryItem, string vendorNumber, string connectionString) {
            object value = Scalar("SELECT " + column + " FROM Inventory_Vendors WHERE ItemNum = @ItemNum AND Store_ID = @Store_ID AND Vendor_Number = @Vendor_Number",
                connectionString, "@ItemNum", inventoryItem.ItemNum, "@Store_ID", inventoryItem.Store_ID, "@Vendor_Number", vendorNumber ?? "");
            return value is DBNull ? null : value;
        }

        private static object Scalar(string sql, string connectionString, params object[] parameters) {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString)) {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand(sql, connection)) {
                    for (int i = 0; i < parameters.Length; i += 2) {
                        command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                    }
                    return command.ExecuteScalar();
                }
            }
        }
    }
}

namespace belmeTix.Mobile.Data {
    public class PocketInventoryDataSetUtil {
        /// <summary>
        /// Tells the forms whether they run in the program or in a designer.
        /// </summary>
        public static class DesignerUtil {
            public static bool IsDesignTime() {
                return global::System.ComponentModel.LicenseManager.UsageMode == global::System.ComponentModel.LicenseUsageMode.Designtime;
            }

            public static bool IsRunTime() {
                return !IsDesignTime();
            }
        }
    }
}
