/*
 * Reads and writes the Mobile_Inventory table of a SQL Server Compact database through the typed
 * Mobile_InventoryDataTable. One adapter, built on first use, holds the table mapping and the
 * insert, update and delete commands, and a separate array of nine select commands supplies the
 * queries. Each Fill or GetData method points the adapter's SelectCommand at one array slot, binds
 * its arguments by position and lets the adapter load the rows. The row-based Update overloads
 * leave the choice of command to the adapter, while Delete, Insert and the value-list Update run
 * one command directly. All commands share one connection.
 */
namespace belmeTix.Mobile.Data.PocketInventoryDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class Mobile_InventoryTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on first read of Adapter. It carries the table mapping and the three write
        /// commands. Its SelectCommand is reassigned by every Fill and GetData call, so between
        /// calls it holds whichever query ran last.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command. It stays null until Connection is first read, when
        /// InitConnection builds a default one, or until a caller assigns one.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Nine select commands in slots 0 to 8, all built together on first access. The query
        /// methods address them by fixed index, so moving a command to another slot changes which
        /// query each method runs.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill methods empty the caller's table before loading. GetData methods never
        /// read it, because they always load into a new table.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Mobile_InventoryTableAdapter() {
            // Clearing is the default, so calling Fill twice replaces the rows instead of adding
            // to them, unless the caller sets this to false first.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Private, lazily built adapter. Every query and save in this class goes through this
        /// getter, so the adapter exists before any command is touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                // InitAdapter reads Connection, so the first access here also creates the default
                // connection if none was assigned yet.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The one connection behind every command. Reading it creates a default connection on
        /// demand. Assigning it moves every command that already exists onto the new connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                // Lazy creation means a caller that assigns its own connection before any query
                // never causes the default one to be built.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored first on purpose. The Adapter and CommandCollection reads
                // below build those objects if they are missing, and their builders read
                // Connection, so they pick up this new value instead of creating the default.
                this._connection = value;
                // Each write command is checked for null before it is repointed. InitAdapter
                // creates all three, so in this class the checks only matter if one has been set
                // to null.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Walks all nine select slots and repoints each filled one. A query already
                // assigned to the adapter's SelectCommand is one of these array entries, so it
                // moves as well.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived class can reach the select commands by slot index. The first
        /// read builds all nine commands at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                // The array is built once and reused. Later calls only overwrite parameter values,
                // so the values from the previous call stay in place until the next call sets
                // them.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Read by every Fill method just before the adapter loads rows. It has no effect on
        /// GetData methods or on any write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter with its table mapping and the delete, insert and update commands.
        /// Every write parameter names a SourceColumn. That is how the row-based Update overloads
        /// fill each parameter from a DataRow. The value-list Delete, Insert and Update methods set
        /// the same parameters themselves by index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name the adapter gives a single unnamed result set. Mapping it to
            // Mobile_Inventory sends every select command's results into the typed table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Mobile_Inventory";
            // Each of the sixteen columns maps to the same name on both sides. Renaming a column
            // in the database or in the typed table means changing the matching side here.
            tableMapping.ColumnMappings.Add("ItemNum", "ItemNum");
            tableMapping.ColumnMappings.Add("Store_ID", "Store_ID");
            tableMapping.ColumnMappings.Add("ItemName", "ItemName");
            tableMapping.ColumnMappings.Add("Dept_ID", "Dept_ID");
            tableMapping.ColumnMappings.Add("Cost", "Cost");
            tableMapping.ColumnMappings.Add("Price", "Price");
            tableMapping.ColumnMappings.Add("Retail_Price", "Retail_Price");
            tableMapping.ColumnMappings.Add("In_Stock", "In_Stock");
            tableMapping.ColumnMappings.Add("ItemType", "ItemType");
            tableMapping.ColumnMappings.Add("Vendor_Part_Num", "Vendor_Part_Num");
            tableMapping.ColumnMappings.Add("Vendor_Number", "Vendor_Number");
            tableMapping.ColumnMappings.Add("Inv_Num_Barcode_Labels", "Inv_Num_Barcode_Labels");
            tableMapping.ColumnMappings.Add("Location", "Location");
            tableMapping.ColumnMappings.Add("DeviceID", "DeviceID");
            tableMapping.ColumnMappings.Add("IsChanged", "IsChanged");
            tableMapping.ColumnMappings.Add("IsNew", "IsNew");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command matches the three-column combination of ItemNum, Store_ID and
            // DeviceID. Its parameters are filled by position: p1, p2 and p3 of Delete go to
            // indexes 0, 1 and 2.
            this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Mobile_Inventory] WHERE (([ItemNum] = @p1) AND ([Store_ID] = @p2) AND" +
                " ([DeviceID] = @p3))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.IsNullable = true;
            param.SourceColumn = "ItemNum";
            // The Original version is read so a row is found by the key it had when loaded. For
            // example, a row loaded with ItemNum A, edited to B and then deleted is still deleted
            // by A.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.IsNullable = true;
            param.SourceColumn = "Store_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.IsNullable = true;
            param.SourceColumn = "DeviceID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The insert command lists all sixteen columns and binds @p1 to @p16 in the same
            // order. Insert below fills indexes 0 to 15 positionally, so the column list, the
            // parameter adds and that method must stay in step.
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [Mobile_Inventory] ([ItemNum], [Store_ID], [ItemName], [Dept_ID], [Cost], [Price], [Retail_Price], [In_Stock], [ItemType], [Vendor_Part_Num], [Vendor_Number], [Inv_Num_Barcode_Labels], [Location], [DeviceID], [IsChanged], [IsNew]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // No SourceVersion is set on the insert parameters, so the adapter reads the Current
            // values of an added row.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.IsNullable = true;
            param.SourceColumn = "ItemNum";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.IsNullable = true;
            param.SourceColumn = "Store_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.IsNullable = true;
            param.SourceColumn = "ItemName";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            param.IsNullable = true;
            param.SourceColumn = "Dept_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            // The three money columns, Cost, Price and Retail_Price, are typed Currency here. The
            // update command types the same three as Decimal with size 8. Both take the decimal
            // values that Insert and Update supply.
            param.DbType = global::System.Data.DbType.Currency;
            param.IsNullable = true;
            param.SourceColumn = "Cost";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = global::System.Data.DbType.Currency;
            param.IsNullable = true;
            param.SourceColumn = "Price";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = global::System.Data.DbType.Currency;
            param.IsNullable = true;
            param.SourceColumn = "Retail_Price";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            // In_Stock is sent as Double here, matching the double p8 of Insert. The update
            // command and the value-list Update send it as decimal.
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "In_Stock";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            // ItemType is typed Int16 here, matching the short? p9 of Insert. The update command
            // uses Int32 with an int? p9.
            param.DbType = global::System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "ItemType";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.IsNullable = true;
            param.SourceColumn = "Vendor_Part_Num";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.IsNullable = true;
            param.SourceColumn = "Vendor_Number";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p12";
            // Inv_Num_Barcode_Labels is an Int32 on both insert and update. The value-list methods
            // take it as a plain int, so it is never sent as NULL from there.
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "Inv_Num_Barcode_Labels";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p13";
            param.IsNullable = true;
            param.SourceColumn = "Location";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p14";
            param.IsNullable = true;
            param.SourceColumn = "DeviceID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p15";
            // IsChanged and IsNew are Boolean. The value-list methods take them as bool? and send
            // DBNull when they have no value.
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "IsChanged";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p16";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "IsNew";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The update command sets all sixteen columns from the row's Current values (@p1 to
            // @p16) and finds the row with @p17 to @p19. Those last three hold the Original
            // ItemNum, Store_ID and DeviceID. Because of that split, key columns can be changed: a
            // row loaded as ItemNum A and edited to B is found by A and rewritten as B.
            this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE    Mobile_Inventory
SET              ItemNum = @p1, Store_ID = @p2, ItemName = @p3, Dept_ID = @p4, Cost = @p5, Price = @p6, Retail_Price = @p7, In_Stock = @p8, ItemType = @p9, 
                      Vendor_Part_Num = @p10, Vendor_Number = @p11, Inv_Num_Barcode_Labels = @p12, Location = @p13, DeviceID = @p14, IsChanged = @p15, 
                      IsNew = @p16
WHERE     (ItemNum = @p17) AND (Store_ID = @p18) AND (DeviceID = @p19)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            // The sizes set here match the select parameters for the same columns: ItemNum 20,
            // Store_ID 10 and ItemName 30. Dept_ID is 8, Vendor_Part_Num 20, Vendor_Number 12, and
            // Location and DeviceID are 20 each.
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "ItemNum";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.Size = 10;
            param.IsNullable = true;
            param.SourceColumn = "Store_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.Size = 30;
            param.IsNullable = true;
            param.SourceColumn = "ItemName";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            param.Size = 8;
            param.IsNullable = true;
            param.SourceColumn = "Dept_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 8;
            param.IsNullable = true;
            param.SourceColumn = "Cost";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 8;
            param.IsNullable = true;
            param.SourceColumn = "Price";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 8;
            param.IsNullable = true;
            param.SourceColumn = "Retail_Price";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 8;
            param.IsNullable = true;
            param.SourceColumn = "In_Stock";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "ItemType";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "Vendor_Part_Num";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.Size = 12;
            param.IsNullable = true;
            param.SourceColumn = "Vendor_Number";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p12";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "Inv_Num_Barcode_Labels";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p13";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "Location";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p14";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "DeviceID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p15";
            param.DbType = global::System.Data.DbType.Boolean;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "IsChanged";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p16";
            param.DbType = global::System.Data.DbType.Boolean;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "IsNew";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // @p17 to @p19 repeat the three key columns but read the Original version. This is
            // what makes the WHERE clause match the row as it was loaded and not as it was edited.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p17";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "ItemNum";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p18";
            param.Size = 10;
            param.IsNullable = true;
            param.SourceColumn = "Store_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p19";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "DeviceID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        /// <summary>
        /// The default connection opens a database file at a fixed path on the device. A caller can
        /// point every command at another database by assigning Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = "Data Source =\"\\Program Files\\pocketinventory\\PocketInventory.sdf\";";
        }
        
        /// <summary>
        /// Builds the nine select commands. Each returns the same sixteen columns, so all of them
        /// load through the one mapping into the same typed table. Slots 2 to 8 list the columns in
        /// a different order, which does not matter because the mapping matches by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[9];
            // Slot 0 returns every row of the table, with no filter and no ordering. Fill and
            // GetData use it.
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT     ItemNum, Store_ID, ItemName, Dept_ID, Cost, Price, Retail_Price, In_Stock, ItemType, Vendor_Part_Num, Vendor_Number, Inv_Num_Barcode_Labels, 
                      Location, DeviceID, IsChanged, IsNew
FROM         Mobile_Inventory";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Slot 1 returns each row whose ItemNum equals any of three values. It does not filter
            // by Store_ID or DeviceID, so matching items come back for every store and device.
            // Giving the same value three times simply matches that one item.
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT     ItemNum, Store_ID, ItemName, Dept_ID, Cost, Price, Retail_Price, In_Stock, ItemType, Vendor_Part_Num, Vendor_Number, Inv_Num_Barcode_Labels, 
                      Location, DeviceID, IsChanged, IsNew
FROM         Mobile_Inventory
WHERE (ItemNum=@ParentItemNum OR ItemNum=@FreshItemNum OR ItemNum=@StaleItemNum)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The three parameters are added in the order ParentItemNum, FreshItemNum,
            // StaleItemNum. The FlowersChoice methods set them as indexes 0, 1 and 2 in that
            // order.
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ParentItemNum", global::System.Data.SqlDbType.NVarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "ItemNum", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@FreshItemNum", global::System.Data.SqlDbType.NVarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "ItemNum", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StaleItemNum", global::System.Data.SqlDbType.NVarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "ItemNum", global::System.Data.DataRowVersion.Current, null));
            // Slot 2 returns items that appear at least once in Inventory_Taking. Because the
            // outer query filters with IN rather than joining, each inventory row comes back once
            // however many Inventory_Taking rows name its item. Store is not filtered.
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory Inventory WHERE (ItemNum IN (SELEC" +
                "T DISTINCT ItemNum FROM Inventory_Taking))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Slot 3 returns items on one purchase order's detail lines. The Store_ID test applies
            // to Mobile_PO_Details, not to Mobile_Inventory, so an item on that order is returned
            // for every store and device row that holds it.
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory WHERE (ItemNum IN (SELECT DISTINCT" +
                " ItemNum FROM Mobile_PO_Details WHERE (PO_Number = @PO_Number) AND (Store_ID =" +
                " @StoreID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // @StoreID is added first and @PO_Number second, the reverse of their order in the SQL
            // text. The PurchaseOrder methods set index 0 to the store and index 1 to the order
            // number, so they depend on this add order.
            global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@StoreID";
            param.Size = 10;
            param.IsNullable = true;
            param.SourceColumn = "Store_ID";
            this._commandCollection[3].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@PO_Number";
            // The order number is an Int64, matching the long argument of the PurchaseOrder
            // methods.
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[3].Parameters.Add(param);
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory WHERE (ItemName LIKE @ItemName)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ItemName", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "ItemName", global::System.Data.DataRowVersion.Current, null));
            // Slot 4 filters ItemName with LIKE. No wildcards are added, so a caller who wants a
            // partial match supplies them. For example, "ros%" matches names that begin with ros,
            // while "ros" alone matches only that exact name.
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Slot 5 matches an item either by its own number or by any alternate SKU listed for
            // it in Mobile_Inventory_SKUS, using LIKE in both places. An item that matches both
            // ways is still returned once, since the OR is tested per inventory row.
            this._commandCollection[5].CommandText = @"SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew, ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_Number, Vendor_Part_Num
FROM Mobile_Inventory
WHERE (ItemNum LIKE @ItemNum) OR ItemNum IN (SELECT ItemNum FROM Mobile_Inventory_SKUS WHERE AltSKU LIKE @AltSku)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@ItemNum";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "ItemNum";
            this._commandCollection[5].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            // @AltSku has no SourceColumn because AltSku is a column of Mobile_Inventory_SKUS, not
            // of this table. It is only ever set by value.
            param.ParameterName = "@AltSku";
            param.Size = 30;
            param.IsNullable = true;
            this._commandCollection[5].Parameters.Add(param);
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Slot 6 returns the rows for one store and one department using exact equality, so no
            // wildcards apply.
            this._commandCollection[6].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory WHERE (Store_ID = @Store_ID) AND (" +
                "Dept_ID = @Dept_ID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Store_ID", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "Store_ID", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Dept_ID", global::System.Data.SqlDbType.NVarChar, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "Dept_ID", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Slot 7 uses exact equality on store and item number. It may return several rows that
            // differ only in DeviceID, because the delete and update commands treat DeviceID as
            // part of the key.
            this._commandCollection[7].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory WHERE (Store_ID = @Store_ID) AND (" +
                "ItemNum = @ItemNum)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Store_ID", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "Store_ID", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ItemNum", global::System.Data.SqlDbType.NVarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "ItemNum", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Slot 8 looks up rows by exact vendor part number.
            this._commandCollection[8].CommandText = "SELECT Cost, Dept_ID, DeviceID, In_Stock, Inv_Num_Barcode_Labels, IsChanged, IsNew" +
                ", ItemName, ItemNum, ItemType, Location, Price, Retail_Price, Store_ID, Vendor_" +
                "Number, Vendor_Part_Num FROM Mobile_Inventory WHERE (Vendor_Part_Num = @Vendor_P" +
                "art_Num)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@Vendor_Part_Num";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "Vendor_Part_Num";
            this._commandCollection[8].Parameters.Add(param);
        }
        
        /// <summary>
        /// Loads every row from slot 0 into the caller's table, clearing the table first when
        /// ClearBeforeFill is true. It returns the number of rows the adapter added or refreshed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable) {
            // The adapter is shared, so its SelectCommand must be reassigned before each Fill.
            // Otherwise it would still run the query from the previous call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it afterward. That is
            // why no explicit open is needed here, unlike in Delete, Insert and the value-list
            // Update.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same query as Fill, but the rows go into a new table that is returned. ClearBeforeFill
        /// has no effect because the table starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the rows whose ItemNum equals any of the three given numbers. All three are
        /// required. A null argument throws ArgumentNullException before the table is cleared or
        /// queried. By then, however, the adapter has already been switched to slot 1 and any
        /// earlier parameters have been set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByFlowersChoice(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string ParentItemNum, string FreshItemNum, string StaleItemNum) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((ParentItemNum == null)) {
                throw new global::System.ArgumentNullException("ParentItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ParentItemNum));
            }
            if ((FreshItemNum == null)) {
                throw new global::System.ArgumentNullException("FreshItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(FreshItemNum));
            }
            if ((StaleItemNum == null)) {
                throw new global::System.ArgumentNullException("StaleItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(StaleItemNum));
            }
            // Clearing comes after argument checks, so a call rejected for a null argument leaves
            // the caller's table as it was.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same three-number match as FillByFlowersChoice, returned as a new table. The same rule
        /// applies: each argument must be non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByFlowersChoice(string ParentItemNum, string FreshItemNum, string StaleItemNum) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((ParentItemNum == null)) {
                throw new global::System.ArgumentNullException("ParentItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ParentItemNum));
            }
            if ((FreshItemNum == null)) {
                throw new global::System.ArgumentNullException("FreshItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(FreshItemNum));
            }
            if ((StaleItemNum == null)) {
                throw new global::System.ArgumentNullException("StaleItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(StaleItemNum));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the items that appear in Inventory_Taking. There are no arguments, so the only
        /// outcomes are the rows found and the ClearBeforeFill behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByItemsInInventoryTaking(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Inventory_Taking items as a new table, using slot 2 like
        /// FillByItemsInInventoryTaking.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByItemsInInventoryTaking() {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the items on one purchase order. StoreID filters the order lines, not the
        /// inventory rows, and it must not be null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByItemsInPurchaseOrder(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string StoreID, long PO_Number) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((StoreID == null)) {
                throw new global::System.ArgumentNullException("StoreID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(StoreID));
            }
            // PO_Number is a long and cannot be null, so it is boxed into the parameter without a
            // check. For example, 1042 is sent as the Int64 value 1042.
            this.Adapter.SelectCommand.Parameters[1].Value = ((object)(PO_Number));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the purchase order items as a new table. StoreID goes to parameter index 0 and
        /// PO_Number to index 1, as in FillByItemsInPurchaseOrder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByItemsInPurchaseOrder(string StoreID, long PO_Number) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((StoreID == null)) {
                throw new global::System.ArgumentNullException("StoreID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(StoreID));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((object)(PO_Number));
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the rows whose ItemName matches a LIKE pattern that the caller builds. A null
        /// pattern throws ArgumentNullException, so to list every name pass "%".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByLikeItemName(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string ItemName) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((ItemName == null)) {
                throw new global::System.ArgumentNullException("ItemName");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ItemName));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Uses the same slot 4 as FillByLikeItemName, so this is also a LIKE match. A pattern
        /// without wildcards only finds exact names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByItemName(string ItemName) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((ItemName == null)) {
                throw new global::System.ArgumentNullException("ItemName");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ItemName));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the rows whose ItemNum matches one pattern or whose alternate SKU matches another.
        /// Both patterns are required. Passing the same value as both, for example "123%", finds
        /// items whose number or any alternate SKU starts with 123.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByLikeItemNum(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string ItemNum, string AltSku) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((ItemNum == null)) {
                throw new global::System.ArgumentNullException("ItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ItemNum));
            }
            if ((AltSku == null)) {
                throw new global::System.ArgumentNullException("AltSku");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(AltSku));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same item-number-or-alternate-SKU match as FillByLikeItemNum, returned as a new table,
        /// with the same non-null rule for both arguments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByLikeItemNum(string ItemNum, string AltSku) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((ItemNum == null)) {
                throw new global::System.ArgumentNullException("ItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(ItemNum));
            }
            if ((AltSku == null)) {
                throw new global::System.ArgumentNullException("AltSku");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(AltSku));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads one store's rows for one department. Both identifiers are required, and a null one
        /// throws before the table is cleared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByStoreIDAndDeptID(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string Store_ID, string Dept_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((Store_ID == null)) {
                throw new global::System.ArgumentNullException("Store_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Store_ID));
            }
            if ((Dept_ID == null)) {
                throw new global::System.ArgumentNullException("Dept_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Dept_ID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns one store's rows for one department as a new table, using slot 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByStoreIDAndDeptID(string Store_ID, string Dept_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((Store_ID == null)) {
                throw new global::System.ArgumentNullException("Store_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Store_ID));
            }
            if ((Dept_ID == null)) {
                throw new global::System.ArgumentNullException("Dept_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Dept_ID));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the rows for one item at one store. There can be one per DeviceID. Both
        /// identifiers are required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByStoreIDAndItemNum(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string Store_ID, string ItemNum) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((Store_ID == null)) {
                throw new global::System.ArgumentNullException("Store_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Store_ID));
            }
            if ((ItemNum == null)) {
                throw new global::System.ArgumentNullException("ItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ItemNum));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns one item's rows at one store as a new table. Callers should expect zero, one or
        /// several rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByStoreIDAndItemNum(string Store_ID, string ItemNum) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((Store_ID == null)) {
                throw new global::System.ArgumentNullException("Store_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Store_ID));
            }
            if ((ItemNum == null)) {
                throw new global::System.ArgumentNullException("ItemNum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(ItemNum));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the rows with an exact vendor part number. Unlike the other queries, a null
        /// argument is accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByVendor_Part_Num(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable, string Vendor_Part_Num) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            // Null becomes DBNull. An equality test against NULL is not true for any row, so a
            // null argument returns no rows rather than the rows lacking a vendor part number.
            if ((Vendor_Part_Num == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Vendor_Part_Num));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the rows with an exact vendor part number as a new table. A null argument yields
        /// an empty table for the reason given in FillByVendor_Part_Num.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual PocketInventoryDataSet.Mobile_InventoryDataTable GetDataByVendor_Part_Num(string Vendor_Part_Num) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            if ((Vendor_Part_Num == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Vendor_Part_Num));
            }
            PocketInventoryDataSet.Mobile_InventoryDataTable dataTable = new PocketInventoryDataSet.Mobile_InventoryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Saves every added, modified and deleted row of the table, running the insert, update or
        /// delete command according to each row's RowState. It returns the number of rows affected.
        /// Saved rows have their changes accepted, so a second call with no new edits sends
        /// nothing. An update or delete that matches no row by its Original key raises a
        /// concurrency exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(PocketInventoryDataSet.Mobile_InventoryDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Saves the pending changes of the data set's Mobile_Inventory table in the same way as
        /// the table overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(PocketInventoryDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Mobile_Inventory");
        }
        
        /// <summary>
        /// Wraps the single row in an array so it goes through the same per-row path as the array
        /// overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the given rows. Other changed rows in the same table stay pending until a
        /// later save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes the rows matching p1 = ItemNum, p2 = Store_ID and p3 = DeviceID without needing
        /// a DataRow. All three are required. It returns the number of rows removed, which is 0
        /// when nothing matches. Unlike the row-based Update, that case raises no exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string p1, string p2, string p3) {
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((p3 == null)) {
                throw new global::System.ArgumentNullException("p3");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(p3));
            }
            // The starting state is saved so that the finally block closes only a connection this
            // method opened. A caller who opened the connection beforehand, for example to run
            // several calls in a row, finds it still open afterward.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Open is tested as a bit flag, so any state that includes Open counts as already open
            // and is not opened again.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Closing happens in finally, so the connection returns to closed even when
                // ExecuteNonQuery throws, for example on a duplicate key.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from explicit values, p1 to p16, in the insert command's column order.
        /// String arguments p1 to p4 and p14 (ItemNum, Store_ID, ItemName, Dept_ID, DeviceID) throw
        /// ArgumentNullException when null. Arguments p10, p11 and p13 and the nullable p9, p15 and
        /// p16 become DBNull when absent. It returns rows inserted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string p1, string p2, string p3, string p4, decimal p5, decimal p6, decimal p7, double p8, global::System.Nullable<short> p9, string p10, string p11, int p12, string p13, string p14, global::System.Nullable<bool> p15, global::System.Nullable<bool> p16) {
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((p3 == null)) {
                throw new global::System.ArgumentNullException("p3");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(p3));
            }
            if ((p4 == null)) {
                throw new global::System.ArgumentNullException("p4");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(p4));
            }
            // The decimal and double arguments cannot be null, so a caller with no value stores
            // zero rather than NULL. For example, p5 = 0 writes a Cost of 0.
            this.Adapter.InsertCommand.Parameters[4].Value = ((object)(p5));
            this.Adapter.InsertCommand.Parameters[5].Value = ((object)(p6));
            this.Adapter.InsertCommand.Parameters[6].Value = ((object)(p7));
            this.Adapter.InsertCommand.Parameters[7].Value = ((object)(p8));
            // A short? with no value becomes DBNull. A value, for example 3, is boxed as a short
            // to match the Int16 parameter type.
            if ((p9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(p9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((p10 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(p10));
            }
            if ((p11 == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(p11));
            }
            // The label count is a plain int, so it is always written, with 0 as the only way to
            // express none.
            this.Adapter.InsertCommand.Parameters[11].Value = ((object)(p12));
            if ((p13 == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(p13));
            }
            // DeviceID is required even though it comes after optional arguments, because the
            // delete and update commands use it to find the row.
            if ((p14 == null)) {
                throw new global::System.ArgumentNullException("p14");
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(p14));
            }
            if ((p15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(p15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(p16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Uses the same open-if-needed, close-if-opened pattern as Delete, so a connection the
            // caller left open stays open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Rewrites one row. Arguments p1 to p16 are the new values in the update command's column
        /// order, and p17 to p19 are the ItemNum, Store_ID and DeviceID that locate the row. A key
        /// can be changed by giving different old and new values. It returns rows affected, where 0
        /// means no row matched, with no exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string p1, string p2, string p3, string p4, decimal p5, decimal p6, decimal p7, decimal p8, global::System.Nullable<int> p9, string p10, string p11, int p12, string p13, string p14, global::System.Nullable<bool> p15, global::System.Nullable<bool> p16, string p17, string p18, string p19) {
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((p3 == null)) {
                throw new global::System.ArgumentNullException("p3");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(p3));
            }
            if ((p4 == null)) {
                throw new global::System.ArgumentNullException("p4");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(p4));
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(p5));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(p6));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(p7));
            // In_Stock is a decimal here, matching the update command's Decimal type. Insert takes
            // the same column as a double.
            this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(p8));
            // ItemType arrives as an int? here, not the short? used by Insert. A missing value
            // becomes DBNull.
            if ((p9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(p9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((p10 == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(p10));
            }
            if ((p11 == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(p11));
            }
            this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(p12));
            if ((p13 == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(p13));
            }
            if ((p14 == null)) {
                throw new global::System.ArgumentNullException("p14");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(p14));
            }
            if ((p15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(p15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(p16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // The three locating values are all required. A null one throws before the connection
            // is opened, so nothing is written.
            if ((p17 == null)) {
                throw new global::System.ArgumentNullException("p17");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(p17));
            }
            if ((p18 == null)) {
                throw new global::System.ArgumentNullException("p18");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(p18));
            }
            if ((p19 == null)) {
                throw new global::System.ArgumentNullException("p19");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(p19));
            }
            // Uses the same connection handling as Delete and Insert. The connection is opened
            // only if needed and closed only if this call opened it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates a row while keeping its key. This overload takes no separate new ItemNum,
        /// Store_ID or DeviceID, and instead forwards p17, p18 and p19 both as the new values and
        /// as the locating values. For example, p17 = "A100", p18 = "S1", p19 = "D7" sets ItemNum,
        /// Store_ID and DeviceID to those same values in the row where ItemNum = A100, Store_ID =
        /// S1 and DeviceID = D7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string p3, string p4, decimal p5, decimal p6, decimal p7, decimal p8, global::System.Nullable<int> p9, string p10, string p11, int p12, string p13, global::System.Nullable<bool> p15, global::System.Nullable<bool> p16, string p17, string p18, string p19) {
            // Arguments are repositioned for the full overload: p17 fills slot p1, p18 fills p2
            // and p19 fills p14. Because of this, a null p17 raises ArgumentNullException naming
            // p1, and a null p19 raises it naming p14.
            return this.Update(p17, p18, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p19, p15, p16, p17, p18, p19);
        }
    }
}
