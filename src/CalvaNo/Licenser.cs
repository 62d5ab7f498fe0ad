using Organizer.Properties;
using System;
using System.IO;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace CalvaNo
{
    /// <summary>
    /// Provides functions for checking and maintaining the licensing system.
    /// </summary>
    /// 
    public static class Licenser
    {
        #region private variables
        private static string serialNumber = null;
        private static string registrationNumber = null;
        private static string softwareName = null;
        private static string softwareVersion = null;
        private static string licFilePath = null;
        private static string dataFilePath = null;
        private static string identifier = null;
        private static int daysLeft = -1;
        private static int executionsLeft = -1;
        private static LicenseStatus status = LicenseStatus.Unknown;
        #endregion

        #region accesors definitions
        /// <summary>
        /// Gets and sets the path to the .lic license file where the registration number is stored.
        /// </summary>
        public static string LicFilePath
        {
            get { return licFilePath; }
            set { licFilePath = value; }
        }
        /// <summary>
        /// Gets and sets the path to the .dat file where the trial information is being stored.
        /// </summary>
        public static string DataFilePath
        {
            get { return dataFilePath; }
            set { dataFilePath = value; }
        }
        /// <summary>
        /// Gets and the trial days left.
        /// </summary>
        public static int DaysLeft
        {
            get
            {
                return daysLeft;
            }
        }
        /// <summary>
        /// Gets the trial executions left.
        /// </summary>
        public static int ExecutionsLeft
        {
            get
            {
                return executionsLeft;
            }
        }
        /// <summary>
        /// Gets and sets the 24 char long key that is used in the encryption/decryption process.
        /// </summary>
        public static byte[] TripleDESKey
        {
            get { return DataReadWrite.key; }
            set { DataReadWrite.key = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to include the computer's processor in the system configuration.
        /// </summary>
        public static bool UseProcessorID
        {
            get { return SystemInfo.UseProcessorID; }
            set { SystemInfo.UseProcessorID = value; }

        }
        /// <summary>
        /// Gets or sets a value indicating whether to include the computer's BaseBoardProduct in the system configuration.
        /// </summary>
        public static bool UseBaseBoardProduct
        {
            get { return SystemInfo.UseBaseBoardProduct; }
            set { SystemInfo.UseBaseBoardProduct = value; }

        }
        /// <summary>
        /// /// Gets or sets a value indicating whether to include the computer's BasebBoardManufacturer in the system configuration.
        /// </summary>
        public static bool UseBaseBoardManufacturer
        {
            get { return SystemInfo.UseBaseBoardManufacturer; }
            set { SystemInfo.UseBaseBoardManufacturer = value; }

        }
        /// <summary>
        /// /// Gets or sets a value indicating whether to include the computer's disk drive signature in the system configuration.
        /// </summary>
        public static bool UseDiskDriveSignature
        {
            get { return SystemInfo.UseDiskDriveSignature; }
            set { SystemInfo.UseDiskDriveSignature = value; }

        }
        /// <summary>
        /// Gets or sets a value indicating whether to include the computer's video controller caption in the system configuration.
        /// </summary>
        public static bool UseVideoControllerCaption
        {
            get { return SystemInfo.UseVideoControllerCaption; }
            set { SystemInfo.UseVideoControllerCaption = value; }

        }
        /// <summary>
        /// Gets or sets a value indicating whether to include the computer's physical media serial number in the system configuration.
        /// </summary>
        public static bool UsePhysicalMediaSerialNumber
        {

            get { return SystemInfo.UsePhysicalMediaSerialNumber; }
            set { SystemInfo.UsePhysicalMediaSerialNumber = value; }

        }
        /// <summary>
        /// /// Gets or sets a value indicating whether to include the computer's Bios version in the system configuration.
        /// </summary>
        public static bool UseBiosVersion
        {
            get { return SystemInfo.UseBiosVersion; }
            set { SystemInfo.UseBiosVersion = value; }

        }
        /// <summary>
        /// /// Gets or sets a value indicating whether to include the computer's BIOS Manufacturer in the system configuration.
        /// </summary>
        public static bool UseBiosManufacturer
        {
            get { return SystemInfo.UseBiosManufacturer; }
            set { SystemInfo.UseBiosManufacturer = value; }

        }
        /// <summary>
        /// /// Gets or sets a value indicating whether to include the computer's Windows serial number in the system configuration.
        /// </summary>
        public static bool UseWindowsSerialNumber
        {

            get { return SystemInfo.UseWindowsSerialNumber; }
            set { SystemInfo.UseWindowsSerialNumber = value; }


        }
        /// <summary>
        /// Gets the license status of the current execution.
        /// </summary>
        public static LicenseStatus Status
        {
            get { return status; }
        }
        /// <summary>
        /// Gets the constructed key that is used to write/read stuff from the registry.
        /// </summary>
        private static string SoftwareRegistryKey
        {
            get
            {
                if (String.IsNullOrEmpty(softwareName))
                    return "";
                return softwareName.Substring(0, 2).ToUpper() + "LF" + softwareVersion.Replace(".", "");
            }
        }
        /// <summary>
        /// Gets the serial number.
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                if (String.IsNullOrEmpty(serialNumber))
                    return "";
                return serialNumber.Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-");
            }
        }
        /// <summary>
        /// Gets the registration number.
        /// </summary>
        public static string RegistrationNumber
        {
            get
            {
                if (String.IsNullOrEmpty(registrationNumber))
                    return "";
                return registrationNumber.Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-");
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Initializes the licensing system.
        /// </summary>
        /// <param name="softwareName">The name of the application which registration number is processed.</param>
        /// <param name="softwareVersion">The version of the application which registration number is processed.</param>
        /// <param name="trialDays">The number of days that the application will work until it expires.</param>
        /// <param name="trialExecutions">The number of execution times that the application will work until it expires.</param>
        /// <param name="identifier">This is a large string that is crucial in the process of encryption/decryption.</param>
        public static void InitLicense(string softwareName, string softwareVersion, int trialDays, int trialExecutions, string identifier)
        {
            try
            {
                Licenser.softwareName = softwareName;
                Licenser.softwareVersion = softwareVersion;
                Licenser.identifier = identifier;
                SetDefaults();
                daysLeft = trialDays;
                executionsLeft = trialExecutions;

                licFilePath = Application.StartupPath + "\\" + softwareName + softwareVersion + ".lic";
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "XISLis");

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                dataFilePath = folder + "\\" + softwareName.Substring(0, 2).ToUpper() + "L" + softwareVersion.Replace(".", "") + ".isld";
                if (!CheckRegistered())
                {
                    if (new FileInfo(dataFilePath).Exists)
                    {
                        if (File.ReadAllText(dataFilePath) == "   ")
                        {
                            status = LicenseStatus.Trial;
                            WriteData();
                        }
                        else
                        {
                            CheckData();
                            WriteData();
                        }
                    }
                    else
                    {
                        if (!Settings.Default.HiddenFileCreated)
                        {
                            status = LicenseStatus.Trial;
                            WriteData();
                            Settings.Default.HiddenFileCreated = true;
                        }
                        else
                        {
                            daysLeft = -1;
                            executionsLeft = -1;
                            status = LicenseStatus.Expired;
                            WriteData();
                        }
                    }
                }
                else
                {
                    daysLeft = -1;
                    executionsLeft = -1;
                    status = LicenseStatus.Registered;
                }
            }
            catch (Exception)
            {
                daysLeft = -1;
                executionsLeft = -1;
                status = LicenseStatus.Expired;
                throw;
            }
        }

        private static void SetDefaults()
        {
            SystemInfo.UseBaseBoardManufacturer = false;
            SystemInfo.UseBaseBoardProduct = true;
            SystemInfo.UseBiosManufacturer = false;
            SystemInfo.UseBiosVersion = true;
            SystemInfo.UseDiskDriveSignature = true;
            SystemInfo.UsePhysicalMediaSerialNumber = false;
            SystemInfo.UseProcessorID = true;
            SystemInfo.UseVideoControllerCaption = false;
            SystemInfo.UseWindowsSerialNumber = false;
            MakeSerialNumber();
            MakeRegistrationNumber();
        }

        /// <summary>
        /// Constructs the serial number.
        /// </summary>
        private static void MakeSerialNumber()
        {
            serialNumber = Encryption.Boring(Encryption.InverseByBase(SystemInfo.GetSystemInfo(softwareName + softwareVersion), 10));
        }

        /// <summary>
        /// Constructs the registration number.
        /// </summary>
        private static void MakeRegistrationNumber()
        {
            registrationNumber = Encryption.MakePassword(serialNumber, identifier);
        }

        /// <summary>
        /// Constructs the registration number.
        /// </summary>
        private static string MakeRegistrationNumber(string serialNumber, string identifier)
        {
            return Encryption.MakePassword(serialNumber, identifier).Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-");
        }

        /// <summary>
        /// Registers the application.
        /// </summary>
        public static void RegisterApp()
        {
            DataReadWrite.WriteData(licFilePath, registrationNumber);
            status = LicenseStatus.Registered;
            daysLeft = -1;
            executionsLeft = -1;
        }

        /// <summary>
        /// Checks whether the application is registered.
        /// </summary>
        /// <returns>True if the application is registered, false otherwise.</returns>
        private static bool CheckRegistered()
        {
            string regNumberRead = DataReadWrite.ReadData(licFilePath);

            if (registrationNumber == regNumberRead)
                return true;
            return false;
        }

        /// <summary>
        /// Writes the data about the trial period.
        /// </summary>
        private static void WriteData()
        {
            string dataToWrite = DateTime.Now.Ticks.ToString() + ";";
            dataToWrite += daysLeft.ToString() + ";" + executionsLeft.ToString() + ";" + serialNumber;
            DataReadWrite.WriteData(dataFilePath, dataToWrite);
        }

        /// <summary>
        /// Check the data about the trial period.
        /// </summary>
        private static void CheckData()
        {
            string[] dataToRead = DataReadWrite.ReadData(dataFilePath).Split(';');
            if (serialNumber == dataToRead[3])
            {
                Convert.ToInt32(dataToRead[1]);
                executionsLeft = Convert.ToInt32(dataToRead[2]);

                DateTime startDate = new DateTime(Convert.ToInt64(dataToRead[0]));
                long difference = DateAndTime.DateDiff(DateInterval.Day,
                    startDate.Date, DateTime.Now.Date, FirstDayOfWeek.Saturday, FirstWeekOfYear.FirstFullWeek);
                int daysDuration = Convert.ToInt32(dataToRead[1]);
                executionsLeft = Convert.ToInt32(dataToRead[2]);
                executionsLeft--;
                difference = Math.Abs(difference);
                daysLeft = daysDuration - Convert.ToInt32(difference);

                if (daysLeft < 0 || executionsLeft < 0)
                {
                    executionsLeft = -1;
                    daysLeft = -1;
                    status = LicenseStatus.Expired;
                }
                else
                {
                    // trial
                    status = LicenseStatus.Trial;
                }
            }
        }

        /// <summary>
        /// Deletes the system files created by the Licensing component and updates the License state.
        /// </summary>
        public static void KillLicense()
        {
            DataReadWrite.DeleteData(dataFilePath);
            if (File.Exists(licFilePath))
            {
                File.Delete(licFilePath);
            }
        }

        /// <summary>
        /// Transfers the license to a new system (Transfers the system configuration of one execution environment system to the another).
        /// </summary>
        /// <param name="newSerialNumber">The new serial number.</param>
        public static string TransferLicense(string newSerialNumber)
        {
            newSerialNumber = newSerialNumber.Replace("-", "").ToUpper();
            if (IsValidCode(newSerialNumber))
            {
                string newRegistrationNumber = MakeRegistrationNumber(newSerialNumber, identifier);
                DataReadWrite.DeleteData(dataFilePath);
                if (File.Exists(licFilePath))
                {
                    File.Delete(licFilePath);
                }

                InitLicense(softwareName, softwareVersion, 2, 12, identifier);
                return newRegistrationNumber;
            }
            throw new InvalidCodeException("");
        }

        /// <summary>
        /// Validate the inputed new serial number.
        /// </summary>
        /// <param name="codeText">The text that is being validated.</param>
        private static bool IsValidCode(string codeText)
        {
            codeText = codeText.Replace("-", "").ToUpper();
            if (codeText.Length != 25)
            {
                return false;
            }
            for (int i = codeText.Length - 1; i >= 0; i--)
            {
                char c = char.ToUpper(codeText[i]);
                if (((c < 'A') || (c > 'Z')) && (((c < '0') || (c > '9'))))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
