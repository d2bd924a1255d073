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
                // Read failures are logged and swallowed.
                log.Error("LoadDepartmentDataSet", ex);
            }
        }

        public void SaveDepartmentDataSet()
        {
            try
            {
                // The existing file is removed first so the write replaces it rather than adding
                // to it.
                File.Delete(DefaultDepartmentPath);

                selectedDepartmentsDataSet.WriteXml(DefaultDepartmentPath);
            }
            catch (Exception ex)
            {
                log.Error("SaveDepartmentDataSet", ex);
            }
        }
    }
}
