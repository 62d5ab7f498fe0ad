using System;
using System.IO;
using System.Reflection;

namespace Organizer
{
    /// <summary>
    /// Records the exceptions the program catches. Each one is appended to the file
    /// Exceptions.log in a folder under the user's local application data, which is created when
    /// missing. Recording never throws: it is called from every catch block, also from the static
    /// constructor of DataSystem and from the accessors of Global.DataPath and
    /// Global.DatabaseFilePath, so it depends on neither of them.
    /// </summary>
    public static class ExceptionHandler
    {
        #region Private Variables

        private static readonly object logLock = new object();

        #endregion

        #region Public Properties

        /// <summary>
        /// Full path of the log file.
        /// </summary>
        public static string LogFilePath
        {
            get
            {
                return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    Assembly.GetExecutingAssembly().GetName().Name), "Logs"), "Exceptions.log");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Records an exception together with the class and the method where it was caught.
        /// </summary>
        /// <param name="className">The name of the class (or form) that caught the exception.</param>
        /// <param name="methodName">The name of the method that caught the exception.</param>
        /// <param name="e">The exception.</param>
        public static void RecordException(string className, string methodName, Exception e)
        {
            try
            {
                string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + className + "." + methodName + Environment.NewLine
                    + (e == null ? "" : e.ToString()) + Environment.NewLine + Environment.NewLine;

                lock (logLock)
                {
                    string filePath = LogFilePath;
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                    File.AppendAllText(filePath, text);
                }
            }
            catch (Exception)
            {
                // Recording must never raise a new error in the catch block that called it.
            }
        }

        /// <summary>
        /// Records an exception whose class and method are not given.
        /// </summary>
        /// <param name="e">The exception.</param>
        public static void RecordException(Exception e)
        {
            RecordException("", "", e);
        }

        #endregion
    }
}
