/*
 * Sizes each column of a DataGrid's first table style to fit its widest text, using the Graphics
 * of a paint event. It takes row objects from the grid's data source, reads each column's value
 * through the property descriptors of the first row, and measures the header in bold and the cells
 * in the grid font. Columns with no matching column style are left alone. The Quan_OutOfDate
 * column gets a width of -1 unless the shared IsFromReceivePO flag or the PromptForOutOfDateInPO
 * setting allows it. A single instance, created lazily without locking, carries that flag between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

namespace belmeTix.Mobile.Common
{

    public class AutoResizeDatagridColumnWidth
    {
        #region Singleton
        private static AutoResizeDatagridColumnWidth instance = null;
        public static AutoResizeDatagridColumnWidth Instance
        {
            get
            {
                if (instance == null)
                    instance = new AutoResizeDatagridColumnWidth();

                return instance;
            }
        }
        #endregion

        #region Private Member Fields

        bool isFromReceivePO = false;
        #endregion

        #region Public Properties

        public bool IsFromReceivePO
        {
            get
            {
                return isFromReceivePO;
            }
            set
            {
                if (isFromReceivePO != value)
                    isFromReceivePO = value;
            }
        }
        #endregion

        private AutoResizeDatagridColumnWidth()
        {

        }

        string strOutOfDateColumnName = "Quan_OutOfDate";
        /// <summary>
        /// sender must be a DataGrid, or the cast throws.
        /// </summary>
        public void AutoResizeColumnWidth(Object sender, PaintEventArgs e)
        {
            DataGrid currentGrid = (DataGrid)sender;
            Font dataGridFont = currentGrid.Font;
            // The bold header font is made for this paint only and released at each exit.
            Font headerFont = GetHeaderFont(dataGridFont);
            // A DataTable or DataSet arrives as IListSource and is unwrapped to its list. Any
            // other source leaves boundList null, and the method returns without resizing.
            IList boundList = null;
            if (currentGrid.DataSource is IList)
                boundList = (IList)currentGrid.DataSource;
            else if (currentGrid.DataSource is IListSource)
                boundList = ((IListSource)currentGrid.DataSource).GetList();

            if (currentGrid.IsDisposed          ||
                boundList == null              ||
                boundList.Count <= 0            ||
                currentGrid.TableStyles.Count == 0)
            {
                headerFont.Dispose();
                return;
            }


            // Column properties come from the first row only, so every row is assumed to expose
            // the same properties.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(boundList[0]);

            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
            dataGridTableStyle.MappingName = GetMappingName(boundList);

            int x = 0;
            for (int i = 0; i < props.Count; i++)
            {
                string columnName = props[i].Name;
                if (IsColumnAllowed(columnName))
                {
                    bool contains = currentGrid.TableStyles[0].GridColumnStyles.Contains(columnName);
                    if (!contains)
                        continue;

                    DataGridColumnStyle searchColumn = currentGrid.TableStyles[0].GridColumnStyles[columnName];
                    int columnIndex = currentGrid.TableStyles[0].GridColumnStyles.IndexOf(searchColumn);
                    string maxHeaderText = currentGrid.TableStyles[0].GridColumnStyles[columnName].HeaderText;
                    // The bold header width is the starting minimum, so a column is never narrower
                    // than its header.
                    SizeF widestTextSize = e.Graphics.MeasureString(maxHeaderText, headerFont);
                    int maxColumnTextLength = maxHeaderText.Length;

                    foreach (object item in boundList)
                    {
                        object value = props[i].GetValue(item);
                        string s = (value == null) ? string.Empty : value.ToString().Trim();
                        // Values that cannot win are not measured; with a current longest length
                        // of 10, a value of 6 characters is skipped (6 + 3 < 10), while one of 7
                        // is measured.
                        if (ValueCannotBeLongest(s, maxColumnTextLength))
                            continue;

                        SizeF textSize = e.Graphics.MeasureString(s, dataGridFont);
                        if (textSize.Width > widestTextSize.Width)
                        {
                            widestTextSize = textSize;
                            maxColumnTextLength = s.Length;
                        }
                    }

                    // Adds 5 pixels of padding and truncates; for example, 62.7 becomes 67.
                    int columnwidth = (int)(widestTextSize.Width + 5);
                    currentGrid.TableStyles[0].GridColumnStyles[columnIndex].Width = columnwidth;
                    x += columnwidth;
                }
                else
                {
                    // The string indexer returns null when no column style has this name, so
                    // absent columns are skipped.
                    if (currentGrid.TableStyles[0].GridColumnStyles[columnName] != null)
                    {
                        DataGridColumnStyle searchColumn = currentGrid.TableStyles[0].GridColumnStyles[columnName];
                        int columnIndex = currentGrid.TableStyles[0].GridColumnStyles.IndexOf(searchColumn);
                        if (columnIndex != -1)
                            currentGrid.TableStyles[0].GridColumnStyles[columnIndex].Width = -1;
                    }
                }
            }
            headerFont.Dispose();
        }

        private bool IsColumnAllowed(string strColumnName)
        {
            if (!IsFromReceivePO && (strColumnName.Equals(strOutOfDateColumnName) && !Settings.Instance.PromptForOutOfDateInPO))
                return false;

            return true;
        }

        /// <summary>
        /// True for empty strings and for strings more than three characters shorter than the
        /// current longest text.
        /// </summary>
        private bool ValueCannotBeLongest(string value, int maxLength)
        {
            return value.Length == 0 || value.Length + 3 < maxLength;
        }

        /// <summary>
        /// A typed list such as a DataView supplies its own list name; any other list uses its
        /// runtime type name.
        /// </summary>
        private string GetMappingName(IList list)
        {
            string name = string.Empty;

            if (list is ITypedList)
                name = ((ITypedList)list).GetListName(null);
            else
                name = list.GetType().Name;

            return name;
        }

        /// <summary>
        /// Returns a new bold font of the same family and size, which the caller must dispose.
        /// </summary>
        private Font GetHeaderFont(Font dataFont)
        {
            string familyName = dataFont.Name;

            float size = dataFont.Size;

            return new Font(familyName, size, FontStyle.Bold);
        }
    }
}
