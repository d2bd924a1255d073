-- The store's own tables that the synchronization's pulls read beside the device tables: the
-- store database stand-in is PocketInventory.sql and then this script.
CREATE TABLE EmployeeStores (Cashier_ID NVARCHAR(10) NOT NULL, Store_ID NVARCHAR(10) NOT NULL, PRIMARY KEY (Cashier_ID, Store_ID));
CREATE TABLE Employee_JobCode (Cashier_ID NVARCHAR(10) NOT NULL, JobcodeID INT NOT NULL);
CREATE TABLE JobcodePermissions (JobcodeID INT NOT NULL, PermissionID INT, AccessLevel INT, Exception BIT);
-- The admin password "admin", as PasswordMask.Encode keeps it.
ALTER TABLE Setup ADD COLUMN Admin_Pass NVARCHAR(100);
UPDATE Setup SET Admin_Pass = '`clhmA1' WHERE Store_ID = '1001';
INSERT INTO EmployeeStores VALUES ('100', '1001');
INSERT INTO EmployeeStores VALUES ('200', '1001');
