-- The handheld's local database (PocketInventory.sdf, a SQLite file here) with first-run sample
-- data for store 1001. @DEVICE@ stands for the device's name (State.Instance.DeviceName): the
-- install step puts it in.

CREATE TABLE Mobile_Inventory (ItemNum NVARCHAR(20) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, ItemName NVARCHAR(30), Dept_ID NVARCHAR(8), Cost MONEY, Price MONEY, Retail_Price MONEY, In_Stock FLOAT, ItemType SMALLINT, Vendor_Part_Num NVARCHAR(20), Vendor_Number NVARCHAR(12), Inv_Num_Barcode_Labels INT, Location NVARCHAR(20), DeviceID NVARCHAR(20) NOT NULL, IsChanged BIT, IsNew BIT, PRIMARY KEY (ItemNum, Store_ID, DeviceID));
CREATE TABLE Mobile_Inventory_SKUS (ItemNum NVARCHAR(20) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, AltSKU NVARCHAR(30) NOT NULL, DeviceID NVARCHAR(20) NOT NULL, IsChanged BIT, PRIMARY KEY (ItemNum, Store_ID, AltSKU, DeviceID));
CREATE TABLE Mobile_PO_Summary (PO_Number BIGINT NOT NULL, Store_ID NVARCHAR(10) NOT NULL, DateTime DATETIME, Reference NVARCHAR(15), Vendor_Number NVARCHAR(12), Total_Cost MONEY, Total_Cost_Received MONEY, Terms NVARCHAR(15), Due_Date DATETIME, Ship_Via NVARCHAR(15), ShipTo_1 NVARCHAR(55), ShipTo_2 NVARCHAR(55), ShipTo_3 NVARCHAR(55), ShipTo_4 NVARCHAR(55), ShipTo_5 NVARCHAR(55), Instructions NVARCHAR(95), Status NVARCHAR(1), Last_Modified DATETIME, Dirty BIT NOT NULL, Cashier_ID NVARCHAR(10), Billable_Department NVARCHAR(20), ShipTo_Destination NVARCHAR(10), Ordering_Mode SMALLINT, Fully_Authorized BIT, Print_Notes_On_PO BIT, Cancel_Date DATETIME, Total_Charges MONEY, Fully_Paid BIT, POType INT, DeviceID NVARCHAR(20) NOT NULL, IsChanged BIT, Distributor NVARCHAR(50), Order_Reason NVARCHAR(30), PRIMARY KEY (PO_Number, Store_ID, DeviceID));
CREATE TABLE Mobile_PO_Details (PO_Number BIGINT NOT NULL, ItemNum NVARCHAR(20), LineNum INT NOT NULL, Quan_Ordered FLOAT, CostPer MONEY, Quan_Received FLOAT, Vendor_Part_Number NVARCHAR(20), CasePack INT, Store_ID NVARCHAR(10) NOT NULL, destStore_ID NVARCHAR(10), Current_Batch_Quan FLOAT, Quan_Damaged FLOAT, NumberPerCase FLOAT, DeviceID NVARCHAR(20) NOT NULL, IsChanged BIT, Quan_OutOfDate FLOAT, PRIMARY KEY (PO_Number, Store_ID, LineNum, DeviceID));
CREATE TABLE Inventory_Taking (ItemNum NVARCHAR(20), Store_ID NVARCHAR(10), ItemName NVARCHAR(30), In_Stock FLOAT, Price MONEY, Cost MONEY, EditType INT, Counted BIT, Location NVARCHAR(20), Vendor_Part_Num NVARCHAR(20), RowID NVARCHAR(40) NOT NULL PRIMARY KEY, Reason NVARCHAR(30), Cashier_ID NVARCHAR(10));
CREATE TABLE Mobile_Donations (Store_ID NVARCHAR(10) NOT NULL, ItemNum NVARCHAR(20) NOT NULL, Quantity FLOAT, RefNumber NVARCHAR(20), RowID NVARCHAR(40) NOT NULL, DeviceID NVARCHAR(20) NOT NULL, IsChanged BIT, IsNew BIT, PRIMARY KEY (Store_ID, ItemNum, DeviceID, RowID));
CREATE TABLE Kit_Index (Kit_ID NVARCHAR(20) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, ItemNum NVARCHAR(20) NOT NULL, Discount MONEY, Quantity FLOAT, [Index] INT, Price MONEY, Description NVARCHAR(30), PRIMARY KEY (Kit_ID, Store_ID, ItemNum));
CREATE TABLE Inventory_Vendors (ItemNum NVARCHAR(20) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, Vendor_Number NVARCHAR(12) NOT NULL, CostPer MONEY, Case_Cost MONEY, NumPerVenCase FLOAT, Vendor_Part_Num NVARCHAR(20) NOT NULL, CubeCost MONEY, WeightCost MONEY, PRIMARY KEY (ItemNum, Store_ID, Vendor_Number, Vendor_Part_Num));
CREATE TABLE Departments (Dept_ID NVARCHAR(8) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, Description NVARCHAR(30), PRIMARY KEY (Dept_ID, Store_ID));
CREATE TABLE Vendors (Vendor_Number NVARCHAR(12) NOT NULL PRIMARY KEY, Company NVARCHAR(40), Vendor_Terms NVARCHAR(15));
CREATE TABLE Setup (Store_ID NVARCHAR(10) NOT NULL PRIMARY KEY, Password_Hash NVARCHAR(100), Salt_Key NVARCHAR(100));
CREATE TABLE Setup_Reason_Codes (Store_ID NVARCHAR(10) NOT NULL, Reason_Code NVARCHAR(30) NOT NULL, Reason_Type SMALLINT, PRIMARY KEY (Store_ID, Reason_Code));
CREATE TABLE Employee (Cashier_ID NVARCHAR(10) NOT NULL PRIMARY KEY, Password_Hash NVARCHAR(100), Salt_Key NVARCHAR(100), Swipe_ID NVARCHAR(30), EmpName NVARCHAR(30), First_Name NVARCHAR(30), Last_Name NVARCHAR(30));
CREATE TABLE EmployeePermissions (Cashier_ID NVARCHAR(10) NOT NULL, PermissionID INT, AccessLevel INT, Exception BIT);

-- Admin password "admin"; employee 100's password is "1234", employee 200's "5678".
INSERT INTO Setup VALUES ('1001', 'JMudhwlNWodsW0L6fYIVEGyb36tia88v2SlgPJAr9Vg=', 'Hs4nY8cD');
INSERT INTO Employee VALUES ('100', 'tM7GiVOr5933R8dNCaf61qQYojJCdcPGqtawL0oTJSg=', 'k7Qw2mZp', '', 'Pat Jones', 'Pat', 'Jones');
INSERT INTO Employee VALUES ('200', 'qaKuUdraZaCjXWvYRlCZUu5Bfrvq8dyvJ2IWwdXaxhE=', 'Rt9xLb3v', '', 'Sam Lee', 'Sam', 'Lee');
INSERT INTO EmployeePermissions VALUES ('100', 91, 0, 0);

INSERT INTO Departments VALUES ('DAIRY', '1001', 'Dairy');
INSERT INTO Departments VALUES ('BAKE', '1001', 'Bakery');
INSERT INTO Departments VALUES ('GROC', '1001', 'Grocery');
INSERT INTO Vendors VALUES ('V100', 'Acme Foods', 'Net 30');
INSERT INTO Vendors VALUES ('V200', 'Valley Dairy', 'Net 15');

-- ItemType 0 is a standard item, 3 a choice item whose members are in Kit_Index.
INSERT INTO Mobile_Inventory VALUES ('1001', '1001', 'Whole Milk 1gal', 'DAIRY', 2.10, 3.49, 3.49, 24, 0, 'VD-1', 'V200', 0, 'A1', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory VALUES ('2001', '1001', 'White Bread', 'BAKE', 1.20, 2.49, 2.49, 30, 0, 'AF-200', 'V100', 0, 'B2', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory VALUES ('3001', '1001', 'Canned Beans', 'GROC', 0.55, 1.29, 1.29, 120, 0, 'AF-300', 'V100', 0, 'C3', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory VALUES ('4000', '1001', 'Soda Choice', 'GROC', 0, 0.99, 0.99, 0, 3, '', 'V100', 0, '', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory VALUES ('4001', '1001', 'Cola 12oz', 'GROC', 0.40, 0.99, 0.99, 48, 0, 'AF-401', 'V100', 0, 'C4', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory VALUES ('4002', '1001', 'Lemon Soda 12oz', 'GROC', 0.40, 0.99, 0.99, 36, 0, 'AF-402', 'V100', 0, 'C4', '@DEVICE@', 0, 0);
INSERT INTO Mobile_Inventory_SKUS VALUES ('3001', '1001', '012345678905', '@DEVICE@', 0);
INSERT INTO Kit_Index VALUES ('4000', '1001', '4001', 0, 1, 1, 0.99, 'Cola 12oz');
INSERT INTO Kit_Index VALUES ('4000', '1001', '4002', 0, 1, 2, 0.99, 'Lemon Soda 12oz');
INSERT INTO Inventory_Vendors VALUES ('1001', '1001', 'V200', 2.00, 8.00, 4, 'VD-1', 0, 0);
INSERT INTO Inventory_Vendors VALUES ('2001', '1001', 'V100', 1.15, 1.15, 1, 'AF-200', 0, 0);
INSERT INTO Inventory_Vendors VALUES ('3001', '1001', 'V100', 0.50, 12.00, 24, 'AF-300', 0, 0);

INSERT INTO Setup_Reason_Codes VALUES ('1001', 'Damaged', 0);
INSERT INTO Setup_Reason_Codes VALUES ('1001', 'Theft', 0);
INSERT INTO Setup_Reason_Codes VALUES ('1001', 'Fresh->Stale', 0);
