using System;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Inventory
{
    /// <summary>
    /// Which parts of the machine make up its id (shared by every TrialMaker in the process), and
    /// the reading of those parts through WMI. A part that cannot be read (no WMI, as under Mono)
    /// adds nothing, so the id then rests on the parts that could be read and the software name.
    /// </summary>
    internal static class LicenseSettings
    {
        /// <summary>Shows a message with the error when a part cannot be read.</summary>
        public static bool ShowDetailWarning;
        /// <summary>Kept as set by TrialMaker (always true there); nothing here checks for virtual machines.</summary>
        public static bool IgnoreVMs;
        public static bool UseProcessorID;
        public static bool UseBaseBoardProduct;
        public static bool UseBaseBoardManufacturer;
        public static bool UseDiskDriveSignature;
        public static bool UseVideoControllerCaption;
        public static bool UsePhysicalMediaSerialNumber;
        public static bool UseBiosVersion;
        public static bool UseWindowsSerialNumber;

        /// <summary>
        /// The software name followed by each selected part, in a fixed order, separated by '|'.
        /// </summary>
        public static string GetMachineID(string softwareName)
        {
            var id = new StringBuilder(softwareName ?? "");
            if (UseProcessorID)
                id.Append('|').Append(ReadWmi("Win32_Processor", "ProcessorId"));
            if (UseBaseBoardProduct)
                id.Append('|').Append(ReadWmi("Win32_BaseBoard", "Product"));
            if (UseBaseBoardManufacturer)
                id.Append('|').Append(ReadWmi("Win32_BaseBoard", "Manufacturer"));
            if (UseDiskDriveSignature)
                id.Append('|').Append(ReadWmi("Win32_DiskDrive", "Signature"));
            if (UseVideoControllerCaption)
                id.Append('|').Append(ReadWmi("Win32_VideoController", "Caption"));
            if (UsePhysicalMediaSerialNumber)
                id.Append('|').Append(ReadWmi("Win32_PhysicalMedia", "SerialNumber"));
            if (UseBiosVersion)
                id.Append('|').Append(ReadWmi("Win32_BIOS", "Version"));
            if (UseWindowsSerialNumber)
                id.Append('|').Append(ReadWmi("Win32_OperatingSystem", "SerialNumber"));
            return id.ToString();
        }

        /// <summary>
        /// The first non-empty value of the property among the class's instances, trimmed; "" when
        /// there is none or WMI fails.
        /// </summary>
        private static string ReadWmi(string wmiClass, string property)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                {
                    foreach (ManagementBaseObject item in searcher.Get())
                    {
                        object value = item[property];
                        if (value != null && value.ToString().Trim().Length > 0)
                            return value.ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ShowDetailWarning)
                    MessageBox.Show(wmiClass + "." + property + ": " + ex.Message);
            }
            return "";
        }
    }
}
