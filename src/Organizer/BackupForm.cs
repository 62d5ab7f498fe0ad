using System;
using System.IO;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Backs up the database file to a chosen folder and restores it from a chosen backup file.
    /// </summary>
    public partial class BackupForm : Form
    {
        // true once a backup has replaced the database in use
        private bool backupRestored;

        #region Constructors

        public BackupForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the database in use was replaced by a backup, so its data must be reloaded.
        /// </summary>
        public bool BackupRestored
        {
            get { return backupRestored; }
        }

        /// <summary>
        /// The database file in use.
        /// </summary>
        private static string DatabaseFile
        {
            get { return Global.DatabaseFilePath + Properties.Resources.DatabaseFileName; }
        }

        #endregion Properties

        #region Private Procedures

        private void browseBackupFolderBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog(this) == DialogResult.OK)
                backupFolderTxtBox.Text = folderDialog.SelectedPath;
        }

        private void browseRestoreFileBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = Properties.Resources.OpenFileDialogTitle;
            fileDialog.FileName = Properties.Resources.DatabaseFileName;
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
                restoreFileTxtBox.Text = fileDialog.FileName;
        }

        /// <summary>
        /// Copies the database file into the chosen folder, which must be another than the database's own.
        /// </summary>
        private void backupBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string folder = backupFolderTxtBox.Text.Trim().TrimEnd('\\', '/') + @"\";
                if (backupFolderTxtBox.Text.Trim() == "")
                {
                    MessageBox.Show(Properties.Resources.FolderNotExistsMessage, Global.AssemblyTitle);
                    return;
                }
                if (!Directory.Exists(folder))
                {
                    MessageBox.Show(Properties.Resources.FileOrPathCouldNotBeFoundMessage, Global.AssemblyTitle);
                    return;
                }
                if (Path.GetFullPath(folder) == Path.GetFullPath(Global.DatabaseFilePath))
                {
                    MessageBox.Show(Properties.Resources.SelectAnotherFolderMessage, Global.AssemblyTitle);
                    return;
                }
                string backupFile = folder + Properties.Resources.DatabaseFileName;
                if (File.Exists(backupFile) && MessageBox.Show(Properties.Resources.BackupFileConflictMessage, Global.AssemblyTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                File.Copy(DatabaseFile, backupFile, true);
                MessageBox.Show("Το αντίγραφο ασφαλείας δημιουργήθηκε.", Global.AssemblyTitle);
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "backupBtn_Click", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the database in use with the chosen backup file.
        /// </summary>
        private void restoreBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string backupFile = restoreFileTxtBox.Text.Trim();
                if (!File.Exists(backupFile))
                {
                    MessageBox.Show(Properties.Resources.FileNotExistsMessage, Global.AssemblyTitle);
                    return;
                }
                if (Path.GetFullPath(backupFile) == Path.GetFullPath(DatabaseFile))
                {
                    MessageBox.Show(Properties.Resources.SelectAnotherFolderMessage, Global.AssemblyTitle);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                File.Copy(backupFile, DatabaseFile, true);
                backupRestored = true;
                MessageBox.Show("Η βάση δεδομένων επανήλθε από το αντίγραφο ασφαλείας.", Global.AssemblyTitle);
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "restoreBtn_Click", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Private Procedures
    }
}
