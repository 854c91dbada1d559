/*
 * Runs the main form and, once it closes, logs an exit line and saves the log. WMI reads
 * identifying details of the machine through WMI queries: the serial number of the physical disk
 * that holds the system drive, that drive's volume serial number and a one-line description of the
 * operating system.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace StampSeal
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            // Blocks until the form closes; the log lines below run only after that.
            Application.Run(new Frm_StampSeal());

            Log l = Log.Instance;
            l.LogWrite(string.Format("StampSeal終了"));
            // Saves the list once more after the exit line has been written.
            l.LogListFileExport();
        }
    }

    /// <summary>
    /// The .NET 6 Windows Forms template generates this class; for .NET Framework 4.8 it is here.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; false makes controls default to GDI text
            // rendering.
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }

    static class WMI
    {
        /// <summary>
        /// The system drive name with its colon, such as "C:", read once when the class is first
        /// used.
        /// </summary>
        private static readonly string SystemDrive = Environment.GetEnvironmentVariable("SystemDrive");

        /// <summary>
        /// Walks from disk drives to partitions to logical disks and returns the SerialNumber of
        /// the first physical disk that has a logical disk named like SystemDrive. No match, or any
        /// error, gives null.
        /// </summary>
        public static string GetSystemDriveSerialNumber()
        {
            try
            {
                using (ManagementObjectSearcher diskDrives = new ManagementObjectSearcher("select * from Win32_DiskDrive"))
                {
                    foreach (ManagementObject diskDrive in diskDrives.Get())
                    {
                        // The doubled braces produce literal braces, so the WQL reads "associators
                        // of {path} where AssocClass = ...".
                        using (ManagementObjectSearcher partitions = new ManagementObjectSearcher($"associators of {{{diskDrive.Path.RelativePath}}} where AssocClass = Win32_DiskDriveToDiskPartition"))
                        {
                            foreach (ManagementObject partition in partitions.Get())
                            {
                                using (ManagementObjectSearcher logicalDisks = new ManagementObjectSearcher($"associators of {{{partition.Path.RelativePath}}} where AssocClass = Win32_LogicalDiskToPartition"))
                                {
                                    foreach (ManagementObject logicalDisk in logicalDisks.Get())
                                    {
                                        if (Convert.ToString(logicalDisk.Properties["Name"].Value) == SystemDrive)
                                        {
                                            PropertyData serialNumberProperty = diskDrive.Properties["SerialNumber"];
                                            // A property that exists but has a null value makes
                                            // ToString throw, and the empty catch below turns that
                                            // into null.
                                            return (serialNumberProperty != null) ? serialNumberProperty.Value.ToString() : null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return null;
        }

        public static string GetSystemDriveVolumeSerialNumber()
        {
            // Binds directly by key to the Win32_LogicalDisk of SystemDrive; there is no try here,
            // so WMI errors reach the caller.
            using (ManagementObject disk = new ManagementObject("Win32_LogicalDisk=\"" + SystemDrive + "\""))
            {
                PropertyData volumeSerialNumberProperty = disk.Properties["VolumeSerialNumber"];
                return (volumeSerialNumberProperty != null) ? volumeSerialNumberProperty.Value.ToString() : null;
            }
        }

        /// <summary>
        /// Appends caption, version, OS bitness and process bitness for each OS instance, with no
        /// separator between instances; a 64-bit process on a 64-bit OS ends in "64bitOS
        /// 64bitProcess". Errors give string.Empty.
        /// </summary>
        public static string GetOSVersion()
        {
            string sResult = string.Empty;

            try
            {
                using (ManagementClass objMC = new ManagementClass("Win32_OperatingSystem"))
                {
                    foreach (ManagementObject objMO in objMC.GetInstances())
                    {
                        string DataModel = Environment.Is64BitOperatingSystem ? "64" : "32";
                        string ProcessModel = Environment.Is64BitProcess ? "64" : "32";
                        sResult += $"{objMO["Caption"]} {objMO["Version"]} {DataModel}bitOS {ProcessModel}bitProcess";
                    }
                }
            }
            catch { }

            return sResult;
        }
    }
}
