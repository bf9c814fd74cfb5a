/*
 * Loads license.lic from the application's startup folder, checks its signature against an
 * embedded public key, and, for Standard licenses that carry a hardware ID, requires that ID to
 * match this machine. If any of these steps fails, the constructor throws. After that, an instance
 * only offers read access to the loaded license: its type, quantity, feature presence and feature
 * values. Validation runs inside the constructor, so any instance a caller receives holds a
 * license that passed these checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Darik.Portable.Licensing;
using Darik.Portable.Licensing.Validation;

namespace Lanlefen.LicenseManager
{
    /// <summary>
    /// کلاس مدیریت لایسنس
    /// </summary>
    public class MyLicenseManager
    {
        #region Variable

        /// <summary>
        /// Key handed to Signature in ValidateLicense; a license whose signature does not verify
        /// against it produces a validation failure and is rejected.
        /// </summary>
        readonly String publicKey = "MIIBKjCB4wYHKoZIzj0CATCB1wIBATAsBgcqhkjOPQEBAiEA/////wAAAAEAAAAAAAAAAAAAAAD///////////////8wWwQg/////wAAAAEAAAAAAAAAAAAAAAD///////////////wEIFrGNdiqOpPns+u9VXaYhrxlHQawzFOw9jvOPD4n0mBLAxUAxJ02CIbnBJNqZnjhE50mt4GffpAEIQNrF9Hy4SxCR/i85uVjpEDydwN9gS3rM6D0oTlF2JjClgIhAP////8AAAAA//////////+85vqtpxeehPO5ysL8YyVRAgEBA0IABOx+FXRf+2aKs3QbeEYhbqAmDtjZHWywLBMSuUPWlzDaG+mz6T/Ge9d1pvHqq8lvlbHTPvUV0WKWL88pcv0aG8E=";
        /// <summary>
        /// Assigned only in the constructor. If loading or validation throws, the constructor
        /// throws too, so no instance exists with this field unset.
        /// </summary>
        private readonly License _lisence;

        #endregion

        #region Constractor

        public MyLicenseManager()
        {
            #region LicenseReader

            // Built by concatenating a backslash onto the startup path, so it names license.lic
            // next to the executable.
            string path = Application.StartupPath + @"\license.lic";
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    _lisence = License.Load(reader);

                    ValidateLicense();
                }
            }
            catch (Exception ex)
            {
                // Load errors (missing or unreadable file) and validation errors become one
                // exception that carries the inner message as text. The original exception is not
                // attached as InnerException.
                throw new Exception("لایسنس شما یافت نشد یا نامعتبر است" + Environment.NewLine + ex.Message);
            }

            #endregion
        }

        #endregion

        #region Functions
        /// <summary>
        /// تابعی برای بررسی سند لایسنس
        /// </summary>
        private void ValidateLicense()
        {
            // Failures from the chained checks come back as a sequence instead of being thrown.
            IEnumerable<IValidationFailure> validationFailures = _lisence.Validate()
                .Signature(this.publicKey)
                .AssertValidLicense();

            // Turns the sequence into an array once, reusing it if it already is one, so Any below
            // does not run the validation chain again.
            var arr = validationFailures as IValidationFailure[] ?? validationFailures.ToArray();

            if (arr.Any()) throw new Exception("لایسنس شما نامعتبر است");

            // Only Standard licenses are tied to hardware; Trial and other types return here once
            // the signature checks pass.
            if (_lisence.Type != LicenseType.Standard)
                return;

            string hId = new TrialMaker.CheckHardwareID().GetHID();
            string huId = _lisence.ProductFeatures.Get("hid");
            // An empty or whitespace hid lets the license work on any machine. Otherwise the
            // trimmed license value must exactly match the trimmed local hardware ID.
            if (!string.IsNullOrEmpty(huId.Trim()))
                if (huId.Trim() != hId.Trim())
                    throw new Exception("لایسنس شما نامعتبر است");
        }

        #region Function For Get Data

        public bool IsTrail()
        {
            try
            {
                // Gives the same result as Type() == LicenseType.Trial.
                if (_lisence.Type == LicenseType.Trial)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        public License GetLicense()
        {
            try
            {
                return _lisence;

            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        /// <summary>
        /// بررسی دسترسی به ماژول
        /// </summary>
        /// <param name="featureName">نام ماژول</param>
        public bool FeatureAvailable(string featureName)
        {
            try
            {
                // Checks presence only, so a feature that exists with an empty value still counts
                // as available, unlike in GetFeature.
                return _lisence.ProductFeatures.Contains(featureName);
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        /// <summary>
        /// تابعی برای گرفتن اطلاعات ماژولها
        /// </summary>
        /// <param name="featureName">نام ماژول</param>
        public string GetFeature(string featureName, string featureCaption)
        {
            // A missing or empty value counts as the feature being switched off. The exception
            // message uses featureCaption, not the key.
            string result = _lisence.ProductFeatures.Get(featureName);
            if (string.IsNullOrEmpty(result))
            {
                throw new Exception(string.Format("{0} شما فعال نمی باشد", featureCaption));
            }
            return result;
        }

        public LicenseType Type()
        {
            try
            {
                return _lisence.Type;

            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        public Int32 Qty()
        {
            try
            {
                // Returns the quantity stored in the license; nothing in this class checks it.
                return _lisence.Quantity;

            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        #endregion

        #endregion
    }
}
