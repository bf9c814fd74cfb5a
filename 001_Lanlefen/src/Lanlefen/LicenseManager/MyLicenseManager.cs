/*
 * Loads license.lic from the application's startup folder and validates it in the constructor, so
 * every instance holds a license that has passed. It then exposes the license's type, quantity and
 * features. A failure at any step, such as a missing file, a bad signature or a hardware mismatch,
 * is rethrown as one Exception with the inner message appended.
 */
using System;
using System.Linq;
using Darik.Portable.Licensing.Extensions;
using System.Security.Cryptography;
using System.Security.Principal;
using Darik.Portable.Licensing.Validation;
using System.Windows.Forms;
using Lanlefen.TrialMaker;
using Darik.Portable.Licensing;

namespace Lanlefen.LicenseManager
{
	public class MyLicenseManager
	{
		private readonly License _license;
		/// <summary>
		/// Passed to the signature check, so license files stop validating if this value changes.
		/// </summary>
		private const string PrivateKey = "MIIBKjCB4wYHKoZIzj0CRFTZ7iIXRSSrXgaafcxKTKIDLuWC/////zHRJWDULLWODWISEBACPXV///////////////0eJeAo/////hIMVYGMBUABBVREHPPVIXK///////////////aRYYmMOwhaAyJzd+d7ZZdMrbgwJPtknCVr7boLAR0v3uWLKhGWhW45ZUzcEFXrTzuyW77ia6RocpHCIJTbM5Ih1ZeSG/a31nBneKDaueP3pZ3sD6L0lSmX7MjPjpToND////3GPNRZ//////////+73fcqguvlaGV3znK0AvUWAxTTG3QGMLf+QCDs+4fYc8MhaJEscwBsJlrWXSmmAUMWiJSGlqHnM+ba6K/Iu8q0wdNyv1nibfMNJkGA4OFCJ44wac1bX9N=";

		public MyLicenseManager()
		{
			string path = Application.StartupPath + @"\license.lic";
			try
			{
				using (var reader = new System.IO.StreamReader(path))
				{
					_license = License.Load(reader);
					CheckLicense();
				}
			}
			catch (Exception exc)
			{
				// Only the inner message is kept; the original exception and its stack trace are
				// dropped.
				throw new Exception("استاندارد بودن لایسنس با مشکل روبه رو شده. به زودی نسخه ی جدید تولید خواهد شد" + Environment.NewLine + exc.Message);
			}
		}

        public bool IsTrail()
        {
            if (_license.Type == LicenseType.Trial)
                return true;
            return false;
        }

        void CheckLicense()
		{
			var validationFailures = _license.Validate()
											 .Signature(PrivateKey)
											 .AssertValidLicense();

			// Reuses the failures if they are already an array, otherwise enumerates them once
			// with ToArray.
			IValidationFailure[] validationFailuresArray = validationFailures as IValidationFailure[];
			if (!(validationFailures is IValidationFailure[]))
				validationFailuresArray = validationFailures.ToArray();
			if (validationFailuresArray.Any())
				throw new Exception("لایسنس نامعتبر");

            if (_license.Type == LicenseType.Product)
            {
                var id = new CheckHardwareID().GetHID();
                // The expected hardware id is the product feature whose key is the customer's
                // LastName value. Both sides are trimmed before comparing. Trial licenses skip
                // this binding.
                if (_license.ProductFeatures.Get(_license.Customer.LastName).Trim() != id.Trim())
                    throw new Exception("لایسنس نامعتبر");
            }
		}

		public License GetLicense()
		{
			return _license;
		}

		public bool FeatureAvailable(string featureName)
		{
			return _license.ProductFeatures.Contains(featureName);
		}

		public string GetFeature(string featureName, string featureCaption)
		{
			string result = _license.ProductFeatures.Get(featureName);
			// A missing or empty value throws with a message built from featureCaption.
			// CheckModule catches this and returns false.
			if (string.IsNullOrEmpty(result))
				throw new Exception(string.Format("تعداد {0} مجاز نیست. برای افزایش آن اقدام کنید", featureCaption));
			return result;
		}

		public LicenseType Type()
		{
			return _license.Type;
		}

		public int Qty()
		{
			return _license.Quantity;
		}

	}
}
