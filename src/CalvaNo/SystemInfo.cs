using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CalvaNo
{
    /// <summary>
    /// Reads the system configuration that identifies the computer. Each item is named after the
    /// WMI value it stands for; WMI (System.Management) does not exist under Mono on Linux, so each
    /// one is read from what stands for it there (/proc, /sys, /dev/disk, /etc/machine-id). An item
    /// that cannot be read counts as empty.
    /// </summary>
    internal static class SystemInfo
    {
        #region Public Fields

        /// <summary>Include the processor id (Win32_Processor.ProcessorId): vendor, family, model and stepping of /proc/cpuinfo.</summary>
        public static bool UseProcessorID;
        /// <summary>Include the base board product (Win32_BaseBoard.Product): /sys/class/dmi/id/board_name.</summary>
        public static bool UseBaseBoardProduct;
        /// <summary>Include the base board manufacturer (Win32_BaseBoard.Manufacturer): /sys/class/dmi/id/board_vendor.</summary>
        public static bool UseBaseBoardManufacturer;
        /// <summary>Include the disk drive signature (Win32_DiskDrive.Signature): the first whole disk of /dev/disk/by-id.</summary>
        public static bool UseDiskDriveSignature;
        /// <summary>Include the video controller caption (Win32_VideoController.Caption): vendor and device ids of the first graphics card.</summary>
        public static bool UseVideoControllerCaption;
        /// <summary>Include the physical media serial number (Win32_PhysicalMedia.SerialNumber): the serial of the first disk in /sys/block.</summary>
        public static bool UsePhysicalMediaSerialNumber;
        /// <summary>Include the BIOS version (Win32_BIOS.Version): /sys/class/dmi/id/bios_version.</summary>
        public static bool UseBiosVersion;
        /// <summary>Include the BIOS manufacturer (Win32_BIOS.Manufacturer): /sys/class/dmi/id/bios_vendor.</summary>
        public static bool UseBiosManufacturer;
        /// <summary>Include the operating system serial number (Win32_OperatingSystem.SerialNumber): /etc/machine-id.</summary>
        public static bool UseWindowsSerialNumber;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the fingerprint of this computer for the given software: 25 characters A-Z/0-9
        /// made from the selected items and the software name and version.
        /// </summary>
        /// <param name="softwareNameAndVersion">The software name followed by its version.</param>
        public static string GetSystemInfo(string softwareNameAndVersion)
        {
            StringBuilder info = new StringBuilder();
            if (UseProcessorID) info.Append(ProcessorID()).Append('|');
            if (UseBaseBoardProduct) info.Append(ReadFile("/sys/class/dmi/id/board_name")).Append('|');
            if (UseBaseBoardManufacturer) info.Append(ReadFile("/sys/class/dmi/id/board_vendor")).Append('|');
            if (UseDiskDriveSignature) info.Append(DiskDriveSignature()).Append('|');
            if (UseVideoControllerCaption) info.Append(VideoControllerCaption()).Append('|');
            if (UsePhysicalMediaSerialNumber) info.Append(PhysicalMediaSerialNumber()).Append('|');
            if (UseBiosVersion) info.Append(ReadFile("/sys/class/dmi/id/bios_version")).Append('|');
            if (UseBiosManufacturer) info.Append(ReadFile("/sys/class/dmi/id/bios_vendor")).Append('|');
            if (UseWindowsSerialNumber) info.Append(ReadFile("/etc/machine-id")).Append('|');
            info.Append(softwareNameAndVersion);

            return Encryption.ToCode(Encryption.Digest(Encoding.UTF8.GetBytes(info.ToString())));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The trimmed text of a file, or empty when it cannot be read.
        /// </summary>
        private static string ReadFile(string path)
        {
            try
            {
                return File.ReadAllText(path).Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Vendor, family, model and stepping of the first processor (on ARM: implementer,
        /// architecture, variant, part and revision).
        /// </summary>
        private static string ProcessorID()
        {
            string[] keys = { "vendor_id", "cpu family", "model", "stepping",
                "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            StringBuilder id = new StringBuilder();
            foreach (string line in ReadFile("/proc/cpuinfo").Split('\n'))
            {
                if (line.Trim() == "" && id.Length > 0)
                    break;
                int colon = line.IndexOf(':');
                if (colon > 0 && keys.Contains(line.Substring(0, colon).Trim()))
                    id.Append(line.Substring(colon + 1).Trim()).Append(';');
            }
            return id.ToString();
        }

        /// <summary>
        /// The id of the first whole disk (not a partition) in /dev/disk/by-id.
        /// </summary>
        private static string DiskDriveSignature()
        {
            try
            {
                return Directory.GetFileSystemEntries("/dev/disk/by-id")
                    .Select(Path.GetFileName)
                    .Where(name => !name.Contains("-part"))
                    .OrderBy(name => name, StringComparer.Ordinal)
                    .FirstOrDefault() ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Vendor and device ids of the first graphics card.
        /// </summary>
        private static string VideoControllerCaption()
        {
            return ReadFile("/sys/class/drm/card0/device/vendor") + ReadFile("/sys/class/drm/card0/device/device");
        }

        /// <summary>
        /// The serial number of the first disk in /sys/block that reports one.
        /// </summary>
        private static string PhysicalMediaSerialNumber()
        {
            try
            {
                foreach (string disk in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
                {
                    string serial = ReadFile(Path.Combine(disk, "device/serial"));
                    if (serial == "")
                        serial = ReadFile(Path.Combine(disk, "serial"));
                    if (serial != "")
                        return serial;
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        #endregion
    }
}
