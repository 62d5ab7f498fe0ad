using System;
using System.Data;
using System.Windows.Forms;
using Organizer.Properties;

namespace Organizer
{
    /// <summary>
    /// Edits the free text of the custom contact label (Settings.LabelCustomData). The contact's fields
    /// go in as their column names in brackets, e.g. [LastName]; a double click on a field inserts it.
    /// </summary>
    public partial class LabelCustomDataForm : Form
    {
        #region Constructors

        public LabelCustomDataForm()
        {
            InitializeComponent();

            try
            {
                customDataTxtBox.Text = Settings.Default.LabelCustomData;
                foreach (DataColumn column in DataSystem.DataSet.Contacts.Columns)
                {
                    if (column.DataType == typeof(string))
                        fieldsLstBox.Items.Add(column.ColumnName);
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "LabelCustomDataForm", ex);
            }
        }

        #endregion Constructors

        #region Private Procedures

        private void fieldsLstBox_DoubleClick(object sender, EventArgs e)
        {
            if (fieldsLstBox.SelectedItem != null)
                customDataTxtBox.SelectedText = "[" + fieldsLstBox.SelectedItem + "]";
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Settings.Default.LabelCustomData = customDataTxtBox.Text;
            DialogResult = DialogResult.OK;
        }

        #endregion Private Procedures
    }
}
