using System;
using belmeTix.Mobile.Data;
using System.IO;
using log4net;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// Single shared holder of the selected departments, loaded from the device setup file once,
    /// when the class is first touched.
    /// </summary>
    public class SelectedDepartmentsSettings
    {
        private const string DefaultDepartmentPath = "\\Program Files\\pocketinventory\\DefaultSetupInfo.xml";
        
        /// <summary>
        /// Log4Net Logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(SelectedDepartmentsSettings));

        /// <summary>
        /// Starts as an empty data set, so callers get no rows when the file is absent or
        /// unreadable.
        /// </summary>
        protected PocketInventoryDataSet selectedDepartmentsDataSet = new PocketInventoryDataSet();

        private static SelectedDepartmentsSettings instance = new SelectedDepartmentsSettings();

        private SelectedDepartmentsSettings()
        {
            LoadSelectedDepartments();
        }

        public PocketInventoryDataSet SelectedDepartmentsDataSet
        {
            get { return selectedDepartmentsDataSet; }
            set { selectedDepartmentsDataSet = value; }
        }


        public static SelectedDepartmentsSettings Instance
        {
            get { return instance; }
        }

        private void LoadSelectedDepartments()
        {
            try
            {
                // A missing file is not an error; the empty data set is kept.
                if (!File.Exists(DefaultDepartmentPath)) return;

                selectedDepartmentsDataSet.ReadXml(DefaultDepartmentPath);

            }
            catch (Exception ex)
            {
                // Read failures are logged and swallowed, and rows read before the failure are
                // dropped, so callers get the empty data set.
                log.Error("LoadDepartmentDataSet", ex);
                selectedDepartmentsDataSet.Clear();
            }
        }

        public void SaveDepartmentDataSet()
        {
            try
            {
                // The new file is written beside the old one, which is replaced only once the write
                // has succeeded, so a failed write keeps the old settings.
                selectedDepartmentsDataSet.WriteXml(DefaultDepartmentPath + ".new");

                File.Delete(DefaultDepartmentPath);
                File.Move(DefaultDepartmentPath + ".new", DefaultDepartmentPath);
            }
            catch (Exception ex)
            {
                // The failure is passed on, so the caller knows the settings were not saved.
                log.Error("SaveDepartmentDataSet", ex);
                throw;
            }
        }
    }
}
