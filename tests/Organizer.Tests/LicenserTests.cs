using System;
using System.IO;
using CalvaNo;
using Organizer.Properties;
using Xunit;

namespace Organizer.Tests
{
    /// <summary>
    /// The trial rules the start rests on, on a product name and version of the tests' own, so the
    /// machine's trial of the program is left as it was. Nothing here registers or makes a number.
    /// </summary>
    public class LicenserTests : IDisposable
    {
        const string Product = "TestOrganizer";
        const string Version = "0.0.7";

        public LicenserTests()
        {
            Clean();
        }

        public void Dispose()
        {
            Clean();
        }

        static void Clean()
        {
            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "XISLis", "TEL007.isld");
            if (File.Exists(data))
                File.Delete(data);
            Settings.Default.HiddenFileCreated = false;
        }

        [Fact]
        public void FreshTrialCountsEachStartDownUntilExpired()
        {
            Licenser.InitLicense(Product, Version, 30, 2, "333");
            Assert.Equal(LicenseStatus.Trial, Licenser.Status);
            Assert.Equal(30, Licenser.DaysLeft);
            Assert.Equal(2, Licenser.ExecutionsLeft);
            Assert.Matches("^([A-Z0-9]{5}-){4}[A-Z0-9]{5}$", Licenser.SerialNumber);

            Licenser.InitLicense(Product, Version, 30, 2, "333");
            Assert.Equal(LicenseStatus.Trial, Licenser.Status);
            Assert.Equal(1, Licenser.ExecutionsLeft);

            Licenser.InitLicense(Product, Version, 30, 2, "333");
            Licenser.InitLicense(Product, Version, 30, 2, "333");
            Assert.Equal(LicenseStatus.Expired, Licenser.Status);
        }

        [Fact]
        public void TrialWithoutItsFileAfterTheFirstRunIsExpired()
        {
            Settings.Default.HiddenFileCreated = true;
            Licenser.InitLicense(Product, Version, 30, 200, "333");
            Assert.Equal(LicenseStatus.Expired, Licenser.Status);
        }

        [Fact]
        public void TransferRefusesAMalformedSerialNumber()
        {
            Licenser.InitLicense(Product, Version, 30, 200, "333");
            Assert.Throws<InvalidCodeException>(() => Licenser.TransferLicense("ABC-123"));
            Assert.Equal(LicenseStatus.Trial, Licenser.Status);
        }
    }
}
