using System;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Chooses the folder of the database the program works on. In its mandatory mode (the first run)
    /// the program closes when it is cancelled.
    /// </summary>
    public partial class ChangeDatabaseForm : Form
    {
        // true when the chosen database differs from the one in use before
        private bool databaseFileNameChanged;

        #region Constructors

        public ChangeDatabaseForm(bool mandatory)
        {
            InitializeComponent();

            try
            {
                mandatoryLbl.Visible = mandatory;
                if (File.Exists(Global.DataPath + "DatabaseFilePath.txt"))
                    folderTxtBox.Text = Global.DatabaseFilePath.TrimEnd('\\', '/');
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ChangeDatabaseForm", ex);
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the program now works on another database than before.
        /// </summary>
        public bool DatabaseFileNameChanged
        {
            get { return databaseFileNameChanged; }
        }

        #endregion Properties

        #region Private Procedures

        private void browseBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = Properties.Resources.SearchDatabaseDialogTitle;
            if (Directory.Exists(folderTxtBox.Text))
                folderDialog.SelectedPath = folderTxtBox.Text;
            if (folderDialog.ShowDialog(this) == DialogResult.OK)
                folderTxtBox.Text = folderDialog.SelectedPath;
        }

        /// <summary>
        /// Checks the chosen folder and its database, and only then stores it and closes with OK.
        /// An invalid folder or database shows its message and keeps the dialog open.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            OleDbConnection oldConnection = DataSystem.Connection;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string folder = folderTxtBox.Text.Trim().TrimEnd('\\', '/') + @"\";
                string databaseFile = folder + Properties.Resources.DatabaseFileName;
                if (folderTxtBox.Text.Trim() == "" || !Directory.Exists(folder))
                {
                    MessageBox.Show(Properties.Resources.FolderNotExistsMessage, Global.AssemblyTitle);
                    return;
                }
                if (!File.Exists(databaseFile))
                {
                    // A folder with no database gets a copy of the program's empty database.
                    if (MessageBox.Show(Properties.Resources.FileNotExistsMessage + Environment.NewLine + createDatabaseQuestion,
                        Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "New" + Properties.Resources.DatabaseFileName, databaseFile);
                    File.SetAttributes(databaseFile, FileAttributes.Archive);
                }

                // The connection string is built only once by DataSystem, so the new file is put in
                // its Data Source. A new connection also rebinds every table adapter.
                string connectionString = oldConnection.ConnectionString;
                Regex dataSource = new Regex("Data Source=(\"[^\"]*\"|[^;]*)");
                string newDataSource = "Data Source=\"" + databaseFile + "\"";
                connectionString = dataSource.IsMatch(connectionString) ?
                    dataSource.Replace(connectionString, newDataSource.Replace("$", "$$")) : newDataSource + ";" + connectionString;
                DataSystem.Connection = new OleDbConnection(connectionString);

                if (DataSystem.LoadDatabaseVersion() != Properties.Resources.VersionString)
                {
                    DataSystem.Connection = oldConnection;
                    MessageBox.Show(Properties.Resources.InvalidDatabaseVersionMessage, Global.AssemblyTitle);
                    return;
                }

                if (!Directory.Exists(Global.DataPath))
                    Directory.CreateDirectory(Global.DataPath);
                databaseFileNameChanged = !File.Exists(Global.DataPath + "DatabaseFilePath.txt") || Global.DatabaseFilePath != folder;
                Global.DatabaseFilePath = folder;

                DialogResult = DialogResult.OK;
            }
            catch (CaughtedException error)
            {
                DataSystem.Connection = oldConnection;
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                DataSystem.Connection = oldConnection;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "okBtn_Click", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Private Procedures

        private const string createDatabaseQuestion = "Ο φάκελος δεν περιέχει βάση δεδομένων. Να δημιουργηθεί νέα, κενή βάση δεδομένων;";
    }
}
