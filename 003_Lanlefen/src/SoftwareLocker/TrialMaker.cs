/*
 * Holds trial-licensing parameters for one program and derives a hardware ID from the machine. The
 * constructor stores names, paths and trial limits and resets the process-wide LicenseSettings
 * flags. The Use* properties read and write those same static flags, so every instance shares
 * them. GetHID recomputes the hardware ID on each call through LicenseSettings and Hashing.
 */
using Inventory;

namespace SoftwareLocker
{
    public class TrialMaker
    {
        /// <summary>
        /// Values are set explicitly from 0 to 3, so a stored or compared integer form keeps its
        /// meaning even if members are reordered.
        /// </summary>
        public enum RunTypes { Trial = 0, Full = 1, Expired = 2, UnKnown = 3 };

        /// <summary>
        /// Null until CalculateHID runs, and overwritten on every GetHID call.
        /// </summary>
        private string _HID;
        /// <summary>
        /// Combines _HID with _Identifier, so it has meaning only after _HID has been computed.
        /// </summary>
        private string _MaterialString;

        private string _RegFilePath;
        private string _HideFilePath;
        private string _SoftwareName;
        private int _TrialPeriodDays;
        private int _TrialRunTimes;
        private string _VirtulizingCheckDataText;
        private string _Identifier;

        #region CTORS..

        public TrialMaker(string SoftwareName, string RegFilePath, string HideFilePath, string Text, int TrialDays, int TrialRunTimes, string Identifier)
        {
            _SoftwareName = SoftwareName;
            _Identifier = Identifier;
            // ResetOptions runs here, so flags set through the Use* properties must be set after
            // construction, and constructing another TrialMaker puts the shared flags back to
            // these defaults.
            ResetOptions();
            _TrialPeriodDays = TrialDays;
            _TrialRunTimes = TrialRunTimes;
            _RegFilePath = RegFilePath;
            _HideFilePath = HideFilePath;
            _VirtulizingCheckDataText = Text;
        }

        /// <summary>
        /// Writes defaults into static LicenseSettings: among the Use* flags only UseProcessorID
        /// and UsePhysicalMediaSerialNumber are on, VMs are ignored and detail warnings are off.
        /// </summary>
        private void ResetOptions()
        {
            LicenseSettings.ShowDetailWarning = false;
            LicenseSettings.IgnoreVMs = true;
            LicenseSettings.UseProcessorID = true;
            LicenseSettings.UseBaseBoardProduct = false;
            LicenseSettings.UseBaseBoardManufacturer = false;
            LicenseSettings.UseDiskDriveSignature = false;
            LicenseSettings.UseVideoControllerCaption = false;
            LicenseSettings.UsePhysicalMediaSerialNumber = true;
            LicenseSettings.UseBiosVersion = false;
            LicenseSettings.UseWindowsSerialNumber = false;
        }

        #endregion

        #region CreateSerialKey..

        /// <summary>
        /// The machine ID for _SoftwareName is inverted with base 10 and then condensed, and the
        /// result replaces _HID.
        /// </summary>
        private void CalculateHID()
        {
            _HID = Hashing.Condense(Hashing.InvertByBase(LicenseSettings.GetMachineID(_SoftwareName), 10));
        }

        /// <summary>
        /// Reads _HID, so it must follow CalculateHID, or Hashing receives null.
        /// </summary>
        private void GetMaterialString()
        {
            _MaterialString = Hashing.MakeMaterialString(_HID, _Identifier);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Recalculates on each call instead of caching, so the ID is computed under whatever
        /// LicenseSettings flags are set at that moment.
        /// </summary>
        public string GetHID()
        {
            CalculateHID();
            return _HID;
        }

        #endregion

        #region Properties..

        public string RegFilePath
        {
            get { return _RegFilePath; }
            set { _RegFilePath = value; }
        }

        public string HideFilePath
        {
            get { return _HideFilePath; }
            set { _HideFilePath = value; }
        }

        public int TrialPeriodDays
        {
            get { return _TrialPeriodDays; }
        }

        /// <summary>
        /// These properties keep no state of their own and forward to static LicenseSettings, so
        /// setting one on any instance changes it for all instances.
        /// </summary>
        public bool UseProcessorID
        {
            get { return LicenseSettings.UseProcessorID; }
            set { LicenseSettings.UseProcessorID = value; }
        }

        public bool UseBaseBoardProduct
        {
            get { return LicenseSettings.UseBaseBoardProduct; }
            set { LicenseSettings.UseBaseBoardProduct = value; }
        }

        public bool UseBaseBoardManufacturer
        {
            get { return LicenseSettings.UseBaseBoardManufacturer; }
            set { LicenseSettings.UseBaseBoardManufacturer = value; }
        }

        public bool UseDiskDriveSignature
        {
            get { return LicenseSettings.UseDiskDriveSignature; }
            set { LicenseSettings.UseDiskDriveSignature = value; }
        }

        public bool UseVideoControllerCaption
        {
            get { return LicenseSettings.UseVideoControllerCaption; }
            set { LicenseSettings.UseVideoControllerCaption = value; }
        }

        public bool UsePhysicalMediaSerialNumber
        {
            get { return LicenseSettings.UsePhysicalMediaSerialNumber; }
            set { LicenseSettings.UsePhysicalMediaSerialNumber = value; }
        }

        public bool UseBiosVersion
        {
            get { return LicenseSettings.UseBiosVersion; }
            set { LicenseSettings.UseBiosVersion = value; }
        }

        public bool UseBiosManufacturer
        {
            get { return LicenseSettings.UseBaseBoardManufacturer; }
            set { LicenseSettings.UseBaseBoardManufacturer = value; }
        }

        public bool UseWindowsSerialNumber
        {
            get { return LicenseSettings.UseWindowsSerialNumber; }
            set { LicenseSettings.UseWindowsSerialNumber = value; }
        }

        #endregion
    }
}
