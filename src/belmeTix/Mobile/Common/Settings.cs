/*
 * Holds the device application's settings as one shared instance, read from an XML app-settings
 * file and a separate database config file and exposed as change-notifying properties for data
 * binding. On first access the constructor runs LoadData. LoadData first moves values out of the
 * application's exe.config into those two files when they do not yet exist, then reads every key.
 * A five-entry list of barcode scan options is then built, and edits to its entries feed back into
 * the drop-first and check-digit flags. Most setters mark Dirty when the value changes, and Save
 * writes the values back and clears it, while connection strings and the sync URL are rebuilt from
 * the database config on every read.
 */
using System.ComponentModel;

using belmeTix.Mobile.Controls.Misc;
using System;
using System.IO;

namespace belmeTix.Mobile.Common {
   public class Settings : INotifyPropertyChanged {
      public const string DEFAULT_STORE_ID = "1001";
      /// <summary>
      /// LocalDataSource returns this path whenever its field is null or empty, so
      /// LocalConnectionString and LocalDatabaseExists always have a path to use.
      /// </summary>
      public const string DEFAULT_LOCAL_DATASOURCE = "\\Program Files\\PocketInventory\\PocketInventory.sdf";
      public const string DEFAULT_LOCAL_BACKUP = "\\Program Files\\PocketInventory\\PI_Backup.sdf";
      public const string DEFAULT_DEMO_DATASOURCE = "\\Program Files\\PocketInventory\\PocketInventory.demo.sdf";
      /// <summary>
      /// Only whether this file exists matters; DemoMode checks it on every read.
      /// </summary>
      public const string DEMO_MODE_FILE = "\\Program Files\\PocketInventory\\demo";
      /// <summary>
      /// Holds the remote database values. MigrateDatabaseSettings creates it once from exe.config,
      /// and afterwards LoadData and Save read and write it through DatabaseConfig.
      /// </summary>
      public const string DEFAULT_DATABASE_CONFIG = "\\Program Files\\PocketInventory\\dbconfig.pca";
      /// <summary>
      /// Passed together with the pocketinventory folder to AppConfigReaderWriter in LoadData and
      /// MigrateAppSettings.
      /// </summary>
      public const string DEFAULT_APPSETINGS_CONFIG = "appsetings.xml";        
      public const string DEFAULT_REMOTE_DATABASE_NAME = "cresql";
      public const string DEFAULT_REMOTE_SERVER_NAME = "MyDesktopPCComputerName";
      public const string DEFAULT_REMOTE_SERVER_PORT = "";
      public const string DEFAULT_USER_NAME = "MobileUser";
      public const string DEFAULT_USER_PASSWORD = "password";
      public const bool DEFAULT_CODE_39_CHECK_DIGIT = false;
      public const bool DEFAULT_UPC_A_CHECK_DIGIT = false;
      public const bool DEFAULT_BEEP_ON_SCAN = false;
      public const string DEFAULT_SYNC_TRACK = "\\Program Files\\pocketinventory\\SyncTrack.txt";
      /// <summary>
      /// Created on the first read of Instance.
      /// </summary>
      private static Settings instance;
      /// <summary>
      /// The working settings store, assigned in LoadData and briefly in MigrateAppSettings; Save
      /// and HasLocalChanges write through it.
      /// </summary>
      protected AppConfigReaderWriter appSettings;
      /// <summary>
      /// Reader for the appSettings node of the exe.config; only the two migration steps use it, as
      /// the source of the values they move.
      /// </summary>
      protected AppConfigReaderWriter appConfigReaderWriter
         = new AppConfigReaderWriter("belmeTix.Mobile.PocketInventory.exe.config",         
         "\\Program Files\\pocketinventory", "//configuration/appSettings");
      /// <summary>
      /// Backing store for the remote server, database, port, credentials and
      /// Windows-authentication flag; the matching public properties read and write this object,
      /// not the private fields of the same names below.
      /// </summary>
      private DatabaseConfig _databaseConfig = new DatabaseConfig();
      private string storeID;
      private string localDataSource;
      private string localDataBackup;
      private string remoteDatabaseName;
      private string remoteServerName;
      private string remoteServerPort;
      private string userName;
      private string password;
      private bool useWindowsAuthentication;
      private string companyName;
      private bool upcACheckDigit;
      private bool upcE0CheckDigit;
      private bool upcE1CheckDigit;
      private bool ean8CheckDigit;
      private bool ean13CheckDigit;
      private bool promptNumberOfEachsOrCasesWhenCasePack;
      private bool promptForOutOfDateInPO;
      private bool isIdleLogoutEnabled;
      private int idleTimeout;
      private bool dropFirstDigitUpcA;
      private bool dropFirstDigitUpcE0;
      private bool dropFirstDigitUpcE1;
      private bool dropFirstDigitEAN8;
      private bool dropFirstDigitEAN13;
      private bool useAutoSync;
      /// <summary>
      /// Set only by LoadData, which uses 300000 when the key is empty; there is no setter, so it
      /// is never marked Dirty and Save does not write it.
      /// </summary>
      private int demoModeTimeout;
      /// <summary>
      /// SyncStatusForRDA, IsUserOnMenuScreen and IsUserFromReceivePO hold runtime state: their
      /// setters neither mark Dirty nor raise PropertyChanged, and Save does not write them.
      /// </summary>
      private int syncStatusForRDA;
      private bool isUserOnMenuScreen;
      private bool isUserFromReceivePO;
      private string adminPassword;

      /// <summary>
      /// LoadData must run before SetupScanOptionList, because ScanOptions copies the loaded
      /// drop-first and check-digit flags into each entry.
      /// </summary>
      private Settings() {
         LoadData();
         SetupScanOptionList();
      }

      /// <summary>
      /// Creates the single instance on first read; that first read also runs migration and
      /// loading, so it touches the file system.
      /// </summary>
      public static Settings Instance {
         get {
            if (instance == null) {
               instance = new Settings();
            }
            return instance;
         }
      }

      /// <summary>
      /// Most setters set this true when the new value differs from the old one, and LoadData and
      /// Save set it back to false; assigning an equal value leaves it unchanged.
      /// </summary>
      public bool Dirty {
         get {
            return dirty;
         }
         set {
            dirty = value;
         }
      }

      /// <summary>
      /// Evaluated on each read, so creating or deleting the marker file takes effect without
      /// reloading.
      /// </summary>
      public bool DemoMode {
         get {
            return File.Exists(DEMO_MODE_FILE);
         }
      }

      public int DemoModeTimeout {
         get {
            return demoModeTimeout;
         }
      }


      public DatabaseConfig DatabaseConfig {
         get {
            return _databaseConfig;
         }
      }

      /// <summary>
      /// Assigning an equal value still raises PropertyChanged but leaves Dirty alone; the other
      /// persisted setters below follow the same pattern.
      /// </summary>
      public string StoreID {
         get {
            return storeID;
         }
         set {
            if (storeID != value) {
               Dirty = true;
            }
            storeID = value;
            OnPropertyChanged("StoreID");
         }
      }

      /// <summary>
      /// Because the getter replaces null or empty with the default, Save writes the default path
      /// back even when no path was ever stored.
      /// </summary>
      public string LocalDataSource {
         get {
            if (string.IsNullOrEmpty(localDataSource)) {
               return DEFAULT_LOCAL_DATASOURCE;
            } else {
               return localDataSource;
            }
         }
         set {
            if (localDataSource != value) {
               Dirty = true;
            }
            localDataSource = value;
            OnPropertyChanged("LocalDataSource");
         }
      }

      public string LocalDataBackup {
         get {
            if (string.IsNullOrEmpty(localDataBackup)) {
               return DEFAULT_LOCAL_BACKUP;
            } else {
               return localDataBackup;
            }
         }
         set {
            if (localDataBackup != value) {
               Dirty = true;
            }
            localDataBackup = value;
            OnPropertyChanged("LocalDataBackup");
         }
      }

      public int SyncStatusForRDA {
         get {
            return syncStatusForRDA;
         }
         set {
            if (syncStatusForRDA != value) {
               syncStatusForRDA = value;
            }
         }
      }

      public bool IsUserOnMenuScreen {
         get {
            return isUserOnMenuScreen;
         }
         set {
            if (isUserOnMenuScreen != value) {
               isUserOnMenuScreen = value;
            }
         }
      }

      public bool IsUserFromReceivePO {
         get {
            return isUserFromReceivePO;
         }
         set {
            if (isUserFromReceivePO != value) {
               isUserFromReceivePO = value;
            }
         }
      }

      /// <summary>
      /// The remote properties delegate to DatabaseConfig, so Save persists them through
      /// DatabaseConfig.Save into dbconfig.pca, not into the app-settings file.
      /// </summary>
      public string RemoteDatabaseName {
         get {
            return DatabaseConfig.DatabaseName;
         }
         set {
            if (DatabaseConfig.DatabaseName != value) {
               Dirty = true;
            }
            DatabaseConfig.DatabaseName = value;
            OnPropertyChanged("RemoteDatabaseName");
         }
      }

      public string RemoteServerName {
         get {
            return DatabaseConfig.ServerName;
         }
         set {
            if (DatabaseConfig.ServerName != value) {
               Dirty = true;
            }
            DatabaseConfig.ServerName = value;
            OnPropertyChanged("RemoteServerName");
         }
      }

      public string RemoteServerPort {
         get {
            return DatabaseConfig.ServerPort;
         }
         set {
            if (DatabaseConfig.ServerPort != value) {
               Dirty = true;
            }
            DatabaseConfig.ServerPort = value;
            OnPropertyChanged("RemoteServerPort");
         }
      }

      public string UserName {
         get {
            return DatabaseConfig.UserName;
         }
         set {
            if (DatabaseConfig.UserName != value) {
               Dirty = true;
            }
            DatabaseConfig.UserName = value;
            OnPropertyChanged("UserName");
         }
      }

      public string Password {
         get {
            return DatabaseConfig.Password;
         }
         set {
            if (DatabaseConfig.Password != value) {
               Dirty = true;
            }
            DatabaseConfig.Password = value;
            OnPropertyChanged("Password");
         }
      }

      public bool UseWindowsAuthentication {
         get {
            return DatabaseConfig.UseWindowsAuthentication;
         }
         set {
            if (DatabaseConfig.UseWindowsAuthentication != value) {
               Dirty = true;
            }
            DatabaseConfig.UseWindowsAuthentication = value;
            OnPropertyChanged("UseWindowsAuthentication");
         }
      }

      /// <summary>
      /// Each check-digit flag becomes DropLast, and each drop-first flag becomes DropFirst, of the
      /// matching ScanOptions entry.
      /// </summary>
      public bool UpcACheckDigit {
         get {
            return upcACheckDigit;
         }
         set {
            if (this.upcACheckDigit != value) {
               this.Dirty = true;
            }
            this.upcACheckDigit = value;
            this.OnPropertyChanged("UpcACheckDigit");
         }
      }

      public bool UpcE0CheckDigit {
         get {
            return upcE0CheckDigit;
         }
         set {
            if (this.upcE0CheckDigit != value) {
               this.Dirty = true;
            }
            this.upcE0CheckDigit = value;
            this.OnPropertyChanged("UpcE0CheckDigit");
         }
      }

      public bool UpcE1CheckDigit {
         get {
            return upcE1CheckDigit;
         }
         set {
            if (this.upcE1CheckDigit != value) {
               this.Dirty = true;
            }
            this.upcE1CheckDigit = value;
            this.OnPropertyChanged("UpcE1CheckDigit");
         }
      }

      public bool Ean8CheckDigit {
         get {
            return ean8CheckDigit;
         }
         set {
            if (this.ean8CheckDigit != value) {
               this.Dirty = true;
            }
            this.ean8CheckDigit = value;
            this.OnPropertyChanged("Ean8CheckDigit");
         }
      }

      public bool Ean13CheckDigit {
         get {
            return ean13CheckDigit;
         }
         set {
            if (this.ean13CheckDigit != value) {
               this.Dirty = true;
            }
            this.ean13CheckDigit = value;
            this.OnPropertyChanged("Ean13CheckDigit");
         }
      }

      public string CompanyName {
         get {
            return companyName;
         }
         set {
            if (companyName != value) {
               Dirty = true;
            }
            companyName = value;
            OnPropertyChanged("CompanyName");
         }
      }

      /// <summary>
      /// The DropFirstDigit flags are the DropFirst sources for ScanOptions entries 0 to 4, and
      /// scanOption_PropertyChanged toggles them.
      /// </summary>
      public bool DropFirstDigitUpcA {
         get {
            return dropFirstDigitUpcA;
         }
         set {
            if (this.dropFirstDigitUpcA != value) {
               this.Dirty = true;
            }
            this.dropFirstDigitUpcA = value;
            this.OnPropertyChanged("DropFirstDigitUpcA");
         }
      }

      public bool DropFirstDigitUpcE0 {
         get {
            return dropFirstDigitUpcE0;
         }
         set {
            if (this.dropFirstDigitUpcE0 != value) {
               this.Dirty = true;
            }
            this.dropFirstDigitUpcE0 = value;
            this.OnPropertyChanged("DropFirstDigitUpcE0");
         }
      }

      public bool DropFirstDigitUpcE1 {
         get {
            return dropFirstDigitUpcE1;
         }
         set {
            if (this.dropFirstDigitUpcE1 != value) {
               this.Dirty = true;
            }
            this.dropFirstDigitUpcE1 = value;
            this.OnPropertyChanged("DropFirstDigitUpcE1");
         }
      }

      public bool DropFirstDigitEAN8 {
         get {
            return dropFirstDigitEAN8;
         }
         set {
            if (this.dropFirstDigitEAN8 != value) {
               this.Dirty = true;
            }
            this.dropFirstDigitEAN8 = value;
            this.OnPropertyChanged("DropFirstDigitEAN8");
         }
      }

      public bool DropFirstDigitEAN13 {
         get {
            return dropFirstDigitEAN13;
         }
         set {
            if (this.dropFirstDigitEAN13 != value) {
               this.Dirty = true;
            }
            this.dropFirstDigitEAN13 = value;
            this.OnPropertyChanged("DropFirstDigitEAN13");
         }
      }

      /// <summary>
      /// Get or Set Option to Use Auto Sync Feature.
      /// </summary>
      public bool UseAutoSync {
         get {
            return useAutoSync;
         }
         set {
            if (useAutoSync != value) {
               Dirty = true;
            }
            useAutoSync = value;
            OnPropertyChanged("UseAutoSync");
         }
      }


      private bool code39;

      /// <summary>
      /// Code39, Code93 and BarcodeIntegration raise PropertyChanged but never mark Dirty; LoadData
      /// still reads them and Save still writes them.
      /// </summary>
      public bool Code39 {
         get {
            return code39;

         }
         set {
            code39 = value;

            OnPropertyChanged("Code39");

         }
      }

      private bool code93;

      public bool Code93 {
         get {
            return code93;

         }
         set {
            code93 = value;

            OnPropertyChanged("Code93");

         }
      }

      private bool barcodeIntegration;
      public bool BarcodeIntegration {
         get {
            return barcodeIntegration;

         }
         set {            
            barcodeIntegration = value;
            OnPropertyChanged("BarcodeIntegration");

         }
      }


      private bool beepOnScan;

      /// <summary>
      ///   Notify the user audibly when scan occurs.
      /// </summary>
      public bool BeepOnScan {
         get {
            return beepOnScan;
         }
         set {
            if (this.beepOnScan != value) {
               this.Dirty = true;
            }
            this.beepOnScan = value;
            this.OnPropertyChanged("BeepOnScan");
         }
      }

      /// <summary>
      /// Loaded and saved like the other flags, but MigrateAppSettings copies no speedScan key, so
      /// after a migration it reads empty and becomes false.
      /// </summary>
      private bool speedScan;
      public bool SpeedScan {
         get {
            return speedScan;
         }
         set {
            if (speedScan != value) {
               Dirty = true;
            }
            speedScan = value;
            OnPropertyChanged("SpeedScan");
         }
      }

      public string RdaUrl {
         get {
            return "http://" + RemoteServerName + "/PocketInventory/sqlcesa35.dll";
         }
      }
      /// <summary>
      /// Built from the resolved LocalDataSource, so it falls back to the default .sdf path when
      /// none is stored.
      /// </summary>
      public string LocalConnectionString {
         get {
            return "Data Source=" + LocalDataSource;
         }
      }

      /// <summary>
      /// Example: server PC1, port 5000 and database cresql with Windows authentication give
      /// Provider=sqloledb;Server=PC1,5000;Initial Catalog=cresql;Integrated Security=SSPI;.
      /// Without Windows authentication, User ID and Password take the place of Integrated
      /// Security.
      /// </summary>
      public string RdaOleDbConnectionString {
         get {
            string portNumberString = buildPortNumberString();
            if (UseWindowsAuthentication) {
               return "Provider=sqloledb;Server=" + this.RemoteServerName + portNumberString + ";Initial Catalog=" + this.RemoteDatabaseName + ";Integrated Security=SSPI;";
            } else {
               return "Provider=sqloledb;Server=" + this.RemoteServerName + portNumberString + ";Initial Catalog=" + this.RemoteDatabaseName + ";User ID=" + this.UserName + ";Password=" + this.Password + ";";
            }
         }
      }


      /// <summary>
      /// Both branches include user id and password; the Windows-authentication branch only appends
      /// Integrated Security=True. The port joins the server with a comma, as in the OLE DB string.
      /// </summary>
      public string RemoteConnectionString {
         get {
            string portNumberString = buildPortNumberString();
            if (UseWindowsAuthentication) {
               return "Server=" + this.RemoteServerName + portNumberString + ";user id = " + this.UserName + "; password = " + this.Password + "; database = " + this.RemoteDatabaseName + ";Integrated Security=True;";
            } else {
               return "Server=" + this.RemoteServerName + portNumberString + ";user id = " + this.UserName + "; password = " + this.Password + "; database = " + this.RemoteDatabaseName + ";";
            }
         }
      }

      /// <summary>
      /// Tests the resolved path, so with no stored path it checks for the default data source
      /// file.
      /// </summary>
      public bool LocalDatabaseExists {
         get {
            return File.Exists(this.LocalDataSource);
         }
      }

      public bool PromptNumberOfEachsOrCasesWhenCasePack {
         get {
            return promptNumberOfEachsOrCasesWhenCasePack;
         }
         set {
            if (this.promptNumberOfEachsOrCasesWhenCasePack != value) {
               this.Dirty = true;
            }
            this.promptNumberOfEachsOrCasesWhenCasePack = value;
            this.OnPropertyChanged("PromptNumberOfEachsOrCasesWhenCasePack");
         }
      }

      public bool PromptForOutOfDateInPO {
         get {
            return promptForOutOfDateInPO;
         }
         set {
            if (this.promptForOutOfDateInPO != value) {
               this.Dirty = true;
            }
            this.promptForOutOfDateInPO = value;
            this.OnPropertyChanged("PromptForOutOfDateInPO");
         }
      }

      public bool IsIdleLogoutEnabled {
         get {
            return isIdleLogoutEnabled;
         }
         set {
            if (isIdleLogoutEnabled != value) {
               Dirty = true;
            }
            isIdleLogoutEnabled = value;
            OnPropertyChanged("IsIdleLogoutEnabled");
         }
      }

      public int IdleTimeout {
         get {
            return idleTimeout;
         }
         set {
            if (idleTimeout != value) {
               Dirty = true;
            }
            idleTimeout = value;
            OnPropertyChanged("IdleTimeout");
         }
      }


      /// <summary>
      /// Filled by SetupScanOptionList, which attaches ScanOptList_ListChanged after assigning it.
      /// </summary>
      private BindingList<ScanOption> scanOptList;
      public BindingList<ScanOption> ScanOptList {
         get { return scanOptList; }
         // A null assignment rebuilds a fresh five-entry list from the current flags; this setter
         // attaches no ListChanged handler of its own.
         set {
            if (value == null)
               scanOptList = ScanOptions();
            else
               scanOptList = value;
         }
      }


      /// <summary>
      /// Read and written straight through appSettings on every access, apart from Dirty and Save.
      /// If bool.Parse rejects the stored text as a format, for example an empty string, the value
      /// is overwritten with False and false is returned.
      /// </summary>
      public bool HasLocalChanges {
         get {           
            try {
               return bool.Parse(appSettings.GetValue("HasLocalChanges"));
            } catch ( FormatException ) {
               this.HasLocalChanges = false;
               return false;
            }
         }
         set {
            appSettings.SetValue("HasLocalChanges", value.ToString());           
         }
      }

      public string AdminPassword {
         get {
            return adminPassword;
         }
         set {
            if (adminPassword != value) {
               Dirty = true;
            }
            adminPassword = value;
            OnPropertyChanged("AdminPassword");
         }
      }

      /// <summary>
      /// Checks, without regard to case, that CompanyName contains both of two fixed substrings.
      /// LoadData replaces an empty CompanyName with None, so after loading the value is non-null
      /// unless a caller sets null later.
      /// </summary>
      public bool IsObdaRix {
         get {
             return this.CompanyName.ToLower().IndexOf("flowers") > -1 && this.CompanyName.ToLower().IndexOf("foods") > -1;
         }
      }

      /// <summary>
      /// Produces the server suffix for both connection strings: port 5000 gives ,5000, while an
      /// empty or null port gives an empty string and leaves only the server name.
      /// </summary>
      protected string buildPortNumberString() {
         if (!string.IsNullOrEmpty(RemoteServerPort) && RemoteServerPort.Length > 0) {
            return "," + RemoteServerPort;
         } else {
            return "";
         }
      }

      /// <summary>
      /// Migration may create appsetings.xml and dbconfig.pca, so it runs before
      /// DatabaseConfig.Load and before the final appSettings reader is opened. An empty flag value
      /// becomes false; any other value goes through bool.Parse, which throws on text other than
      /// True or False in any letter case.
      /// </summary>
      public void LoadData() {
         MigrateSettings();
         DatabaseConfig.Load(DEFAULT_DATABASE_CONFIG);
         appSettings = new AppConfigReaderWriter(DEFAULT_APPSETINGS_CONFIG,
             "\\Program Files\\pocketinventory", "//configuration/appSettings");
         StoreID = appSettings.GetValue("StoreID");
         LocalDataSource = appSettings.GetValue("localDataSource");
         LocalDataBackup = appSettings.GetValue("localDataBackup");
         CompanyName = appSettings.GetValue("companyName");
         PromptNumberOfEachsOrCasesWhenCasePack = appSettings.GetValue("promptNumberOfEachsOrCasesWhenCasePack").Length > 0 ? bool.Parse(appSettings.GetValue("promptNumberOfEachsOrCasesWhenCasePack")) : false;
         PromptForOutOfDateInPO = appSettings.GetValue("PromptForOutOfDateInPO").Length > 0 ? bool.Parse(appSettings.GetValue("PromptForOutOfDateInPO")) : false;
         IsIdleLogoutEnabled = appSettings.GetValue("IdleLogout").Length > 0 ? bool.Parse(appSettings.GetValue("IdleLogout")) : false;
         // IdleTimeout falls back to 1 and demoModeTimeout to 300000 when their keys are empty;
         // text that is not a number makes int.Parse throw.
         IdleTimeout = appSettings.GetValue("IdleTimeout").Length > 0 ? int.Parse(appSettings.GetValue("IdleTimeout")) : 1;
         BeepOnScan = appSettings.GetValue("beepOnScan").Length > 0 ? bool.Parse(appSettings.GetValue("beepOnScan")) : false; ;
         UseAutoSync = appSettings.GetValue("useAutoSync").Length > 0 ? bool.Parse(appSettings.GetValue("useAutoSync")) : false;
         SpeedScan = appSettings.GetValue("speedScan").Length > 0 ? bool.Parse(appSettings.GetValue("speedScan")) : false;
         demoModeTimeout = appSettings.GetValue("demoModeTimeout").Length > 0 ? int.Parse(appSettings.GetValue("demoModeTimeout")) : 300000;

         // Save stores this value through PasswordMask.Encode; an empty or missing value gives an
         // empty admin password.
         string encodedAdminPassword = appSettings.GetValue("adminPassword");
         if (!String.IsNullOrEmpty(encodedAdminPassword)) {
            AdminPassword = PasswordMask.Decode(encodedAdminPassword);
         } else {
            AdminPassword = "";
         }

         // These defaults go through the setters after reading, so they mark Dirty and raise
         // PropertyChanged like the loaded values.
         if (string.IsNullOrEmpty(StoreID)) {
            StoreID = DEFAULT_STORE_ID;
         }
         if (string.IsNullOrEmpty(CompanyName)) {
            CompanyName = "None";
         }

         BarcodeIntegration = appSettings.GetValue("BarcodeIntegration").Length > 0 ? bool.Parse(appSettings.GetValue("BarcodeIntegration")) : false;
         Code39 = appSettings.GetValue("Code39").Length > 0 ? bool.Parse(appSettings.GetValue("Code39")) : false;
         Code93 = appSettings.GetValue("Code93").Length > 0 ? bool.Parse(appSettings.GetValue("Code93")) : false;
         UpcACheckDigit = appSettings.GetValue("UpcACheckDigit").Length > 0 ? bool.Parse(appSettings.GetValue("UpcACheckDigit")) : false;
         UpcE0CheckDigit = appSettings.GetValue("UpcE0CheckDigit").Length > 0 ? bool.Parse(appSettings.GetValue("UpcE0CheckDigit")) : false;
         UpcE1CheckDigit = appSettings.GetValue("UpcE1CheckDigit").Length > 0 ? bool.Parse(appSettings.GetValue("UpcE1CheckDigit")) : false;
         Ean8CheckDigit = appSettings.GetValue("Ean8CheckDigit").Length > 0 ? bool.Parse(appSettings.GetValue("Ean8CheckDigit")) : false;
         Ean13CheckDigit = appSettings.GetValue("Ean13CheckDigit").Length > 0 ? bool.Parse(appSettings.GetValue("Ean13CheckDigit")) : false;
         DropFirstDigitUpcA = appSettings.GetValue("DropFirstDigitUpcA").Length > 0 ? bool.Parse(appSettings.GetValue("DropFirstDigitUpcA")) : false;
         DropFirstDigitUpcE0 = appSettings.GetValue("DropFirstDigitUpcE0").Length > 0 ? bool.Parse(appSettings.GetValue("DropFirstDigitUpcE0")) : false;
         DropFirstDigitUpcE1 = appSettings.GetValue("DropFirstDigitUpcE1").Length > 0 ? bool.Parse(appSettings.GetValue("DropFirstDigitUpcE1")) : false;
         DropFirstDigitEAN8 = appSettings.GetValue("DropFirstDigitEAN8").Length > 0 ? bool.Parse(appSettings.GetValue("DropFirstDigitEAN8")) : false;
         DropFirstDigitEAN13 = appSettings.GetValue("DropFirstDigitEAN13").Length > 0 ? bool.Parse(appSettings.GetValue("DropFirstDigitEAN13")) : false;
         // Clears the Dirty marks left by the setter calls above; the PropertyChanged events
         // already raised during loading stay raised.
         Dirty = false;
      }

      /// <summary>
      ///   Migrate all setting available
      /// </summary>
      private void MigrateSettings() {
         // App settings migrate before database settings. Each step skips itself when its target
         // file already exists, so both run in full only on a start where those files are absent.
         MigrateAppSettings();
         MigrateDatabaseSettings();
      }

      private void MigrateAppSettings () {
         // If appsetings.xml already exists, migration has run before, so nothing is copied a
         // second time.
         if (File.Exists(@"\Program Files\pocketinventory\appsetings.xml")) {
            return;
         }
         // Opens the new store to fill; LoadData replaces this reader with a fresh one afterwards.
         appSettings = new AppConfigReaderWriter(DEFAULT_APPSETINGS_CONFIG,
            "\\Program Files\\pocketinventory", "//configuration/appSettings");
         appSettings.SetValue("StoreID", appConfigReaderWriter.GetValue("StoreID"));
         appSettings.SetValue("localDataSource", appConfigReaderWriter.GetValue("localDataSource"));
         appSettings.SetValue("localDataBackup", appConfigReaderWriter.GetValue("localDataBackup"));
         appSettings.SetValue("companyName", appConfigReaderWriter.GetValue("companyName"));
         // Flag values are normalized through bool.Parse and ToString, so true is written as True
         // and an empty value as False; text that bool.Parse rejects throws and stops the
         // migration at that key.
         appSettings.SetValue("BarcodeIntegration", appConfigReaderWriter.GetValue("BarcodeIntegration").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("BarcodeIntegration"))).ToString() : false.ToString());
         appSettings.SetValue("Code39", appConfigReaderWriter.GetValue("Code39").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("Code39"))).ToString() : false.ToString());
         appSettings.SetValue("Code93", appConfigReaderWriter.GetValue("Code93").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("Code93"))).ToString() : false.ToString());
         appSettings.SetValue("UpcACheckDigit", appConfigReaderWriter.GetValue("UpcACheckDigit").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("UpcACheckDigit"))).ToString() : false.ToString());
         appSettings.SetValue("UpcE0CheckDigit", appConfigReaderWriter.GetValue("UpcE0CheckDigit").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("UpcE0CheckDigit"))).ToString() : false.ToString());
         appSettings.SetValue("UpcE1CheckDigit", appConfigReaderWriter.GetValue("UpcE1CheckDigit").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("UpcE1CheckDigit"))).ToString() : false.ToString());
         appSettings.SetValue("Ean8CheckDigit", appConfigReaderWriter.GetValue("Ean8CheckDigit").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("Ean8CheckDigit"))).ToString() : false.ToString());
         appSettings.SetValue("Ean13CheckDigit", appConfigReaderWriter.GetValue("Ean13CheckDigit").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("Ean13CheckDigit"))).ToString() : false.ToString());
         appSettings.SetValue("promptNumberOfEachsOrCasesWhenCasePack", appConfigReaderWriter.GetValue("promptNumberOfEachsOrCasesWhenCasePack").Length > 0 ? bool.Parse((appConfigReaderWriter.GetValue("promptNumberOfEachsOrCasesWhenCasePack"))).ToString() : false.ToString());
         appSettings.SetValue("PromptForOutOfDateInPO", appConfigReaderWriter.GetValue("PromptForOutOfDateInPO").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("PromptForOutOfDateInPO")).ToString() : false.ToString());
         appSettings.SetValue("IdleLogout", appConfigReaderWriter.GetValue("IdleLogout").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("IdleLogout")).ToString() : false.ToString());
         // IdleTimeout and HasLocalChanges are copied as raw text, without parsing.
         appSettings.SetValue("IdleTimeout", appConfigReaderWriter.GetValue("IdleTimeout"));
         appSettings.SetValue("beepOnScan", appConfigReaderWriter.GetValue("beepOnScan").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("beepOnScan")).ToString() : false.ToString());
         appSettings.SetValue("DropFirstDigitUpcA", appConfigReaderWriter.GetValue("DropFirstDigitUpcA").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("DropFirstDigitUpcA")).ToString() : false.ToString());
         appSettings.SetValue("DropFirstDigitUpcE0", appConfigReaderWriter.GetValue("DropFirstDigitUpcE0").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("DropFirstDigitUpcE0")).ToString() : false.ToString());
         appSettings.SetValue("DropFirstDigitUpcE1", appConfigReaderWriter.GetValue("DropFirstDigitUpcE1").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("DropFirstDigitUpcE1")).ToString() : false.ToString());
         // The EAN8 and EAN13 drop-first values are read from DropFirstDigitEan8 and
         // DropFirstDigitEan13 and written under the DropFirstDigitEAN8 and DropFirstDigitEAN13
         // names that LoadData reads.
         appSettings.SetValue("DropFirstDigitEAN8", appConfigReaderWriter.GetValue("DropFirstDigitEan8").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("DropFirstDigitEan8")).ToString() : false.ToString());
         appSettings.SetValue("DropFirstDigitEAN13", appConfigReaderWriter.GetValue("DropFirstDigitEan13").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("DropFirstDigitEan13")).ToString() : false.ToString());
         appSettings.SetValue("useAutoSync", appConfigReaderWriter.GetValue("useAutoSync").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("useAutoSync")).ToString() : false.ToString());
         appSettings.SetValue("HasLocalChanges", appConfigReaderWriter.GetValue("HasLocalChanges"));
      }

      /// <summary>
      /// Runs only while dbconfig.pca is absent. Each value is read into DatabaseConfig in memory,
      /// then blanked in the exe.config, and dbconfig.pca is written at once, so the moved values
      /// are kept even if nothing calls Save.
      /// </summary>
      private void MigrateDatabaseSettings() {
         if (File.Exists(DEFAULT_DATABASE_CONFIG)) {
            return;
         }

         DatabaseConfig.DatabaseName = appConfigReaderWriter.GetValue("remoteDatabaseName");
         appConfigReaderWriter.SetValue("remoteDatabaseName", "");
         DatabaseConfig.ServerName = appConfigReaderWriter.GetValue("remoteServerName");
         appConfigReaderWriter.SetValue("remoteServerName", "");
         DatabaseConfig.UserName = appConfigReaderWriter.GetValue("userName");
         appConfigReaderWriter.SetValue("userName", "");
         DatabaseConfig.Password = appConfigReaderWriter.GetValue(DEFAULT_USER_PASSWORD);
         appConfigReaderWriter.SetValue(DEFAULT_USER_PASSWORD, "");
         // Parsed like the app-setting flags, with empty giving false; unlike the other values,
         // its exe.config entry is not blanked.
         DatabaseConfig.UseWindowsAuthentication = appConfigReaderWriter.GetValue("useWindowsAuthentication").Length > 0 ? bool.Parse(appConfigReaderWriter.GetValue("useWindowsAuthentication")) : false;
         DatabaseConfig.ServerPort = appConfigReaderWriter.GetValue("remoteServerPort");
         appConfigReaderWriter.SetValue("remoteServerPort", "");
         DatabaseConfig.Save(DEFAULT_DATABASE_CONFIG);
      }

      /// <summary>
      /// Writes every persisted app setting, then the database config. HasLocalChanges is not
      /// written here, because its own setter already writes it. Dirty is cleared only once both
      /// writes return without throwing.
      /// </summary>
      public void Save() {
         appSettings.SetValue("StoreID", StoreID);
         appSettings.SetValue("localDataSource", LocalDataSource);
         appSettings.SetValue("localDataBackup", LocalDataBackup);
         appSettings.SetValue("companyName", CompanyName);
         appSettings.SetValue("BarcodeIntegration", BarcodeIntegration.ToString());
         appSettings.SetValue("Code39", Code39.ToString());
         appSettings.SetValue("Code93", Code93.ToString());
         appSettings.SetValue("UpcACheckDigit", UpcACheckDigit.ToString());
         appSettings.SetValue("UpcE0CheckDigit", UpcE0CheckDigit.ToString());
         appSettings.SetValue("UpcE1CheckDigit", UpcE1CheckDigit.ToString());
         appSettings.SetValue("Ean8CheckDigit", Ean8CheckDigit.ToString());
         appSettings.SetValue("Ean13CheckDigit", Ean13CheckDigit.ToString());
         appSettings.SetValue("promptNumberOfEachsOrCasesWhenCasePack", PromptNumberOfEachsOrCasesWhenCasePack.ToString());
         appSettings.SetValue("PromptForOutOfDateInPO", PromptForOutOfDateInPO.ToString());
         appSettings.SetValue("IdleLogout", IsIdleLogoutEnabled.ToString());
         appSettings.SetValue("IdleTimeout", IdleTimeout.ToString());
         appSettings.SetValue("beepOnScan", BeepOnScan.ToString());
         appSettings.SetValue("DropFirstDigitUpcA", DropFirstDigitUpcA.ToString());
         appSettings.SetValue("DropFirstDigitUpcE0", DropFirstDigitUpcE0.ToString());
         appSettings.SetValue("DropFirstDigitUpcE1", DropFirstDigitUpcE1.ToString());
         appSettings.SetValue("DropFirstDigitEAN8", DropFirstDigitEAN8.ToString());
         appSettings.SetValue("DropFirstDigitEAN13", DropFirstDigitEAN13.ToString());
         appSettings.SetValue("useAutoSync", UseAutoSync.ToString());
         // Encoded so that LoadData can restore it with PasswordMask.Decode.
         appSettings.SetValue("adminPassword", PasswordMask.Encode(AdminPassword));
         appSettings.SetValue("speedScan", SpeedScan.ToString());
         DatabaseConfig.Save(DEFAULT_DATABASE_CONFIG);
         Dirty = false;
      }

      /// <summary>
      /// ListChanged is attached only after the list is complete, so the five Add calls made while
      /// building it do not change ind.
      /// </summary>
      private void SetupScanOptionList() {
         ScanOptList = ScanOptions();
         ScanOptList.ListChanged += new ListChangedEventHandler(ScanOptList_ListChanged);
      }

      /// <summary>
      /// The entry order is fixed: UPC A, UPC E0, UPC E1, EAN8 and EAN13 at indices 0 to 4. It must
      /// match the ind branches in scanOption_PropertyChanged. Each entry takes DropFirst from a
      /// drop-first flag and DropLast from a check-digit flag, and is added to the list before its
      /// PropertyChanged handler is attached.
      /// </summary>
      public BindingList<ScanOption> ScanOptions() {
         BindingList<ScanOption> newScanOptList = new BindingList<ScanOption>();
         ScanOption scanOption;
         scanOption = new ScanOption();
         scanOption.Code = "UPC A";
         scanOption.DropFirst = DropFirstDigitUpcA;
         scanOption.DropLast = UpcACheckDigit;
         newScanOptList.Add(scanOption);
         scanOption.PropertyChanged += new PropertyChangedEventHandler(scanOption_PropertyChanged);

         scanOption = new ScanOption();
         scanOption.Code = "UPC E0";
         scanOption.DropFirst = DropFirstDigitUpcE0;
         scanOption.DropLast = UpcE0CheckDigit;
         newScanOptList.Add(scanOption);
         scanOption.PropertyChanged += new PropertyChangedEventHandler(scanOption_PropertyChanged);

         scanOption = new ScanOption();
         scanOption.Code = "UPC E1";
         scanOption.DropFirst = DropFirstDigitUpcE1;
         scanOption.DropLast = UpcE1CheckDigit;
         newScanOptList.Add(scanOption);
         scanOption.PropertyChanged += new PropertyChangedEventHandler(scanOption_PropertyChanged);

         scanOption = new ScanOption();
         scanOption.Code = "EAN8";
         scanOption.DropFirst = DropFirstDigitEAN8;
         scanOption.DropLast = Ean8CheckDigit;
         newScanOptList.Add(scanOption);
         scanOption.PropertyChanged += new PropertyChangedEventHandler(scanOption_PropertyChanged);

         scanOption = new ScanOption();
         scanOption.Code = "EAN13";
         scanOption.DropFirst = DropFirstDigitEAN13;
         scanOption.DropLast = Ean13CheckDigit;
         newScanOptList.Add(scanOption);
         scanOption.PropertyChanged += new PropertyChangedEventHandler(scanOption_PropertyChanged);


         return newScanOptList;
      }

      /// <summary>
      /// Reads neither the sender nor its new value; it flips the Settings flag that ind selects,
      /// ind being the index last reported by ScanOptList_ListChanged. The expression (X ? 0 : 1)
      /// != 0 ? true : false equals !X. For example, with ind 2 and DropFirstDigitUpcE1 false, a
      /// DropFirst change sets it to true and marks Dirty. An ind outside 0 to 4 changes nothing.
      /// </summary>
      private void scanOption_PropertyChanged(object sender, PropertyChangedEventArgs e) {
         if (e.PropertyName == "DropFirst") {
            if (ind == 0)
               DropFirstDigitUpcA = (DropFirstDigitUpcA ? 0 : 1) != 0 ? true : false;

            else if (ind == 1)
               DropFirstDigitUpcE0 = (DropFirstDigitUpcE0 ? 0 : 1) != 0 ? true : false;

            else if (ind == 2)
               DropFirstDigitUpcE1 = (DropFirstDigitUpcE1 ? 0 : 1) != 0 ? true : false;

            else if (ind == 3)
               DropFirstDigitEAN8 = (DropFirstDigitEAN8 ? 0 : 1) != 0 ? true : false;

            else if (ind == 4)
               DropFirstDigitEAN13 = (DropFirstDigitEAN13 ? 0 : 1) != 0 ? true : false;
         } else if (e.PropertyName == "DropLast") {
            // Uses the same index mapping for DropLast, but toggles the check-digit flags.
            if (ind == 0)
               UpcACheckDigit = (UpcACheckDigit ? 0 : 1) != 0 ? true : false;
            else if (ind == 1)
               UpcE0CheckDigit = (UpcE0CheckDigit ? 0 : 1) != 0 ? true : false;
            else if (ind == 2)
               UpcE1CheckDigit = (UpcE1CheckDigit ? 0 : 1) != 0 ? true : false;
            else if (ind == 3)
               Ean8CheckDigit = (Ean8CheckDigit ? 0 : 1) != 0 ? true : false;
            else if (ind == 4)
               Ean13CheckDigit = (Ean13CheckDigit ? 0 : 1) != 0 ? true : false;
         }
      }

      public void Disable_ScanOptions() {
      }


      /// <summary>
      /// Records e.NewIndex, the position of the added or changed item, which
      /// scanOption_PropertyChanged then uses to pick the flag to toggle.
      /// </summary>
      private void ScanOptList_ListChanged(Object sender, ListChangedEventArgs e) {
         if (sender != null) {

            ind = e.NewIndex;

         }
      }

      /// <summary>
      /// Starts at 0, so until a ListChanged event arrives, the UPC A flags are the ones toggled.
      /// </summary>
      int ind = 0;

      private bool dirty = false;
      public event PropertyChangedEventHandler PropertyChanged;
      protected void OnPropertyChanged(string propertyName) {
         OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }
      protected void OnPropertyChanged(PropertyChangedEventArgs e) {
         // The event field is null while nothing is subscribed, so it is only invoked when at
         // least one handler is attached.
         if (null != this.PropertyChanged) {
            this.PropertyChanged(this, e);
         }
      }
   }
}
