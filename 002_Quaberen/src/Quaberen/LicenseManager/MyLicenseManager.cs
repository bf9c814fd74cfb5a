/*
 * Loads a signed license file from a subfolder of the application's startup folder, checks its
 * signature with an embedded public key, and answers questions about its type, features, quantity
 * and expiry. Two network paths fetch a replacement license: UpgradeLicense posts customer
 * details, and GetLicOnline sends a serial number. Each path checks the returned XML for a GUID
 * serial and a valid signature before saving it to disk. Small flag files record a changed serial
 * and a renew request between runs. Every member except the constructor reads the license loaded
 * there.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Linq;
using Quaberen.Util;
using Quaberen.LicenseManager;
using Darik.Portable.Licensing.Validation;
using Darik.Portable.Licensing;
using System.Xml;
using System.Collections.Generic;
using log4net;
using Quaberen.Properties;
using Inventory;

namespace Quaberen.LicenseManager
{
    public class MyLicenseManager
    {

         /// <summary>
         /// Public key that license signatures are checked against. The constructor's validation
         /// and HasValidSignature both use it, so both network paths must return licenses signed by
         /// the matching private key.
         /// </summary>
         private const String PublicKey = "MIIBKjCB4wYHKoZIzj0CATCB1wIBATAsBgcqhkjOPQEBAiEA/////wAAAAEAAAAAAAAAAAAAAAD///////////////8wWwQg/////wAAAAEAAAAAAAAAAAAAAAD///////////////wEIFrGNdiqOpPns+u9VXaYhrxlHQawzFOw9jvOPD4n0mBLAxUAxJ02CIbnBJNqZnjhE50mt4GffpAEIQNrF9Hy4SxCR/i85uVjpEDydwN9gS3rM6D0oTlF2JjClgIhAP////8AAAAA//////////+85vqtpxeehPO5ysL8YyVRAgEBA0IABOx+FXRf+2aKs3QbeEYhbqAmDtjZHWywLBMSuUPWlzDaG+mz6T/Ge9d1pvHqq8lvlbHTPvUV0WKWL88pcv0aG8E=";

         /// <summary>
         /// Set once in the constructor. It stays null if loading failed and dontCheckFile was
         /// true, and then any member that reads it throws NullReferenceException.
         /// </summary>
         private readonly Darik.Portable.Licensing.License _license;
      

        /// <summary>
        /// With dontCheckFile true, a missing, unreadable or invalid file is silently ignored. In
        /// that case _license may be null, or it may be a loaded license that failed validation.
        /// </summary>
        public MyLicenseManager(bool dontCheckFile = false)
        {
            // Startup folder, then the log folder name, then the license file name, joined with
            // backslashes. UpgradeLicense rebuilds the same path to overwrite this file.
            var appLicFilePath = Application.StartupPath + @"\" + MyConfig.LogFolderName +@"\" + Bootstrap.ApplicationLicenseName;
            Bootstrap.Logger.Info("License File Is => "+appLicFilePath);

            try
            {
                using (var sr = new StreamReader(appLicFilePath))
                {
                     _license = Darik.Portable.Licensing.License.Load(sr);
                    // Runs inside the using block, after the load. A validation exception is
                    // therefore caught and wrapped by the same catch as a read error.
                    ValidateLicense();
                }
                
            }
            catch (Exception e)
            {
                if (dontCheckFile==false)
                    throw new Exception("مشکل در خواندن فایل لایسنس"+Environment.NewLine+e.Message);
            }
        }

        private void ValidateLicense()
        {
            IEnumerable<IValidationFailure> validationFailures=null;

            validationFailures = _license.Validate().Signature(PublicKey).AssertValidLicense();
            // The failures are copied to an array once, so the lazy sequence is not enumerated a
            // second time by Any.
            var errors = validationFailures as IValidationFailure[] ?? validationFailures.ToArray();
            if (errors.Any())
            {
                // Any single validation failure rejects the whole license.
                throw new Exception("فایل لایسنس نامعتبر می باشد");
            }
            var featureOnlineCheck = _license.Type;
            if (featureOnlineCheck != LicenseType.Online) return;
            var featVal = _license.ProductFeatures.Get(Bootstrap.OnlineCheckFeature);
        }

     
        public bool IsTrail()
        {
            return _license.Type == LicenseType.Trial;
        }

        public Darik.Portable.Licensing.License GetLicense()
        {
            return _license;
        }

        public bool FeatureAvailable(string featureName)
        {
            return _license.ProductFeatures.Contains(featureName);
        }

        /// <summary>
        /// Reads a feature value. A missing feature throws, with featureCaption formatted into the
        /// resource message. A feature that is present but empty is returned as its empty value.
        /// For example, when the feature is absent and the caption is "Branches", the exception
        /// message contains "Branches".
        /// </summary>
        public  string GetFeature(string featureName ,string featureCaption = "")
        {
            var featVal = _license.ProductFeatures.Get(featureName);
            if (string.IsNullOrEmpty(featVal) )
            {
                if (FeatureAvailable(featureName) == false)
                {
                    throw new Exception(string.Format(Resources.IncompleteLicenseFeatureDefinition, featureCaption));
                }

            }

            return featVal;
        }

        public LicenseType Type()
        {
            return _license.Type;
        }

        public int Qty()
        {
            return _license.Quantity;
        }



        public bool IsOldLicenseType()
        {
            // Licenses that lack the service feature count as the old type.
            return !FeatureAvailable(Bootstrap.SouratHesabServiceFeatureName);
        }

         /// <summary>
         /// Returns false on any failure, with no exception. On success the license file on disk is
         /// replaced, but _license is not, so the new license takes effect only when a new
         /// MyLicenseManager is constructed.
         /// </summary>
         public bool UpgradeLicense()
         {
            var result = true;

            var licenseServiceUrl = "";
            // The service URL is read, and the manager is disposed, before any request is made.
            using (var operation =new UrlServiceManager())
           {
              licenseServiceUrl = operation.GetServiceUrl(UrlServieName.AsanaGeneralTempGetLicense);
           }

            // Path of the current license file
            var appLicFilePath = Application.StartupPath + @"\" + MyConfig.LogFolderName + @"\" + Bootstrap.ApplicationLicenseName;

            // parameters posted with the request for the new license file
            var email = _license.Customer.Email;
            var productType= _license.ProductFeatures.Get("productType");
            var marketerType = _license.ProductFeatures.Get("marketerType");
            // The values are joined into a form body as they are, to match the urlencoded content
            // type set below.
            var postData = string.Format("Email={0}&productType={1}&marketerType={2}", email, productType, marketerType);
            var data = Encoding.UTF8.GetBytes(postData);

            try
            {
                WebRequest request = WebRequest.Create(new Uri(licenseServiceUrl));
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the byte count written to the request stream, so it is
                // taken from the UTF-8 bytes, not from the string length.
                request.ContentLength = data.Length;

                // Acquire the request stream
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                // Acquire the response
                HttpWebResponse response = (HttpWebResponse) request.GetResponse();


                try
                {
                    var buffer = ReadFully(response.GetResponseStream());
                    var xDoc=new XmlDocument();
                    // A null resolver stops the parser from fetching external resources referenced
                    // by the response.
                    xDoc.XmlResolver = null;
                    var reader=new MemoryStream(buffer);
                    xDoc.Load(reader);
                    
                    // Only the first SerialNumber element counts. Its value is read two levels
                    // down (first child, then that child's first child). A null at either level
                    // throws, which ends in false like a non-GUID value.
                    var node = xDoc.GetElementsByTagName("SerialNumber").Item(0);
                    if (node != null)
                    {
                        Guid outGuid;
                        if (!Guid.TryParse(node.FirstChild.FirstChild.Value, out outGuid))
                            throw new Exception();
                    }
                    else
                    {
                        throw new Exception();
                    }

                    // The response must pass the same signature check as the local file before it
                    // overwrites that file.
                    if (!HasValidSignature(License.Load(xDoc.DocumentElement.OuterXml)))
                        throw new Exception();
                    
                    // Saving it to a new license file
                    xDoc.Save(appLicFilePath);

                }
                catch (Exception)
                {
                    // The inner catch lets response.Close below still run after a parse or
                    // validation failure.
                    result = false;
                }
                
                // Close the response
                response.Close();

            }
            catch (Exception ) // not essential
            {
                result = false;
            }

            return result;
         }

         /// <summary>
         /// True only when the validation chain reports no failures at all.
         /// </summary>
         private static bool HasValidSignature(License license)
         {
              var failures = license.Validate().Signature(PublicKey).AssertValidLicense();
              return !failures.Any();
         }

         /// <summary>
         /// Copies the stream in 16 KB chunks until Read returns 0. For example, a 40 KB response
         /// takes three reads (16, 16 and 8 KB) before the terminating zero. The input stream is
         /// not disposed here.
         /// </summary>
         static byte[] ReadFully(Stream input)
         {
              byte[] buffer = new byte[16 * 1024];
              using (var ms = new MemoryStream())
              {
                  int read;
                  while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                  {
                      ms.Write(buffer, 0, read);
                  }
                  return ms.ToArray();
              }
        }


         /// <summary>
         /// True when the serial flag file's first line is non-empty. A missing or unreadable file
         /// counts as unchanged.
         /// </summary>
         private bool IsSerialChanged()
         {
             var currentSerial = GetSerialFromSerialFlag();
             return !string.IsNullOrEmpty(currentSerial);
         }

        /// <summary>
        /// Returns the first line of the serial flag file. A read error gives "", and an empty file
        /// gives null because ReadLine returns null at end of stream.
        /// </summary>
        public string GetSerialFromSerialFlag()
        {
            var result = "";
            StreamReader sr = null;
            try
            {
                result = "";
                sr= new StreamReader(Bootstrap.SerialChangedFlagFile);
                result = sr.ReadLine();
            }
            catch (Exception e)
            {
                result = "";
                Bootstrap.Logger.Info("File read Error Or Such File Die Not exist in GetSerialFromSerialFlag");
                Bootstrap.Logger.Error(e.Message);
            }

            finally
            {
                if(sr!=null)
                    sr.Dispose();
            }

            return result;
        }

        public bool SetSerialToSerialFlag(string serial)
        {
            bool fResult = true;
            StreamWriter sr=null;
            try
            {
                // This StreamWriter constructor overwrites the file, so the flag holds only the
                // latest serial.
                sr = new StreamWriter(Bootstrap.SerialChangedFlagFile);
                sr.WriteLine(serial);
                
            }
            catch (Exception e)
            {
              fResult = false;
              Bootstrap.Logger.Info("File Wrriten Error Or Such File Die Not exist in SetSerialToSerialFlag");
              Bootstrap.Logger.Error(e.Message);
            }
            finally
            {
                if(sr!=null)
                    sr.Dispose();
            }

            return fResult;
        }

        

        /// <summary>
        /// Returns 1 after saving a verified license, and -1 when the server sets the exception
        /// flag. Every other failure throws, including bad XML, a missing serial, a server error
        /// message and an invalid signature.
        /// </summary>
        public int GetLicOnline(string serial)
         {

             var fReturn = -1;

            var licOnline="";
            var postDateString = string.Format("SerialNumber={0}", serial);
            using (var operation =new UrlServiceManager())
            {
              licOnline = operation.GetServiceUrl(UrlServieName.AsanaGeneralActivator);
            }
            var fullPath = licOnline + "/license/getnewlicense.php?" +
                           postDateString;
            // This is a bare file name, so the save resolves against the process's current
            // directory, not the startup-folder path the constructor reads.
            var appLicFilePath = Bootstrap.ApplicationLicenseName;
            var ret = HttpTools.HttpGet(fullPath);
            var xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(ret);
            // Uses the same GUID check on the first SerialNumber element as UpgradeLicense.
            var node = xDoc.GetElementsByTagName("SerialNumber").Item(0);
            if (node != null)
            {
                Guid outGuid;
                if (!Guid.TryParse(node.FirstChild.FirstChild.Value, out outGuid))
                    throw new Exception("خطا در فایل باز گشت لایسنس سرور");
                
            }
            else
            {
                throw new Exception("خطا در فایل باز گشت لایسنس سرور");
            }


                   var lic = License.Load(ret);
                   var serialFlag = lic.ProductFeatures.Get(Bootstrap.SerialNumberKey);
                   var errorMessage = lic.ProductFeatures.Get(Bootstrap.ErrorMessageKey);
                   var exFlag = lic.ProductFeatures.Get(Bootstrap.ExceptionOccuredKey);

                    if (string.IsNullOrEmpty(serialFlag)) {throw new Exception("اطلاعات سریال ناقص می باشد");}
                    // Any error-message feature, even an empty one, aborts, because only null
                    // passes.
                    if (errorMessage!=null) { throw new Exception("پیام سرور مجازی => ");}
                    // On this path the serial is stored in the flag file and the update address is
                    // opened. The response is then neither signature-checked nor saved.
                    if (exFlag != null)
                    {

                        //write to flag file for what to do
                        SetSerialToSerialFlag(serialFlag);
                        RunTheUpdateSequencePhpFile(serialFlag);
                        return -1;

                    }


            // The license is written to disk only once this check passes.
            if (!HasValidSignature(lic))
                throw new Exception("خطا در فایل باز گشت لایسنس سرور");

            xDoc.Save(appLicFilePath);
           fReturn= 1;

             return fReturn;
         }

        public string GetSerialNumber()
        {
            return _license.ProductFeatures.Get(Bootstrap.SerialNumberKey);
        }

        private void RunTheUpdateSequencePhpFile(string serial)
        {
            
            var licOnline = "";
            var phpDossierUri = "";
            using (var operation =new UrlServiceManager())
            {
              licOnline = operation.GetServiceUrl(UrlServieName.AsanaGeneralActivator);
              // The serial and a fixed returnfile value of 1 are placed in the query string of the
              // activator address.
              phpDossierUri =licOnline + string.Format("/activator/getasana123.php?file={0}&returnfile={1}", serial, 1);
            }

            // Start the process with the info we specified.
            try
            {
                // Passing an address to Process.Start asks the shell to open it with its default
                // handler.
                System.Diagnostics.Process.Start(phpDossierUri);
            }
            catch (System.ComponentModel.Win32Exception w)
            {
               
                // Only this one error code is shown to the user. Any other Win32Exception is
                // swallowed with no message and no log entry.
                if (w.ErrorCode == -2147467259)
                {
                    MessageBox.Show(w.Message);
                }
            }
            catch (Exception e)
            {

                DialogResult result = MessageBox.Show(e.Message);
                Bootstrap.Logger.Error("Refere To Updating Sequence => " + e.Message);
            }

        }

        #region ForRenew
        /// <summary>
        /// True when the configured cutoff date falls after the license expiration, whatever the
        /// current clock says.
        /// </summary>
        internal bool IsExpiredAtConfigDate()
        {
            return MyConfig.CutoffDate > _license.Expiration;
        }

        internal bool IsExpired()
        {
            DateTime expire = default(DateTime);
            expire = _license.Expiration; 
            // Compares against local current time, so the result can change while the program
            // runs.
            return DateTime.Now > expire;
        }

        internal bool IsExpiringSoon()
        {
            DateTime expire;
            DateTime today;
            TimeSpan leftDays;

            expire = _license.Expiration;
            today = DateTime.Now;
            leftDays = expire - today;
            // Negative spans also pass this check, so an already expired license counts as
            // expiring soon. For example, 3.5 days left gives true, 12 days gives false, and -2
            // days gives true.
            return leftDays.TotalDays <= 10;
        }

        /// <summary>
        /// The span is negative once the expiration has passed.
        /// </summary>
        public TimeSpan remainDays()
        {
            DateTime expire = default(DateTime);
            DateTime today;
            
            TimeSpan leftDays;

            expire = _license.Expiration;
            today = DateTime.Now;
            leftDays = expire - today;
            return leftDays;
        }

        
        /// <summary>
        /// Overwrites the renew flag file with setVal, which defaults to "1". Returns false instead
        /// of throwing when the write fails.
        /// </summary>
        public bool SetRenewFlag( String setVal="1")
        {
            bool fResult = true;
            StreamWriter sr=null;
            try
            {
                sr = new StreamWriter(Bootstrap.RenewServiceFlag);
                sr.WriteLine(setVal);
                
            }
            catch (Exception e)
            {
                fResult = false;
              Bootstrap.Logger.Info("File Wrriten Error Or Such File Die Not exist in SetSerialToSerialFlag");
              Bootstrap.Logger.Error(e.Message);
            }
            finally
            {
                if(sr!=null)
                    sr.Dispose();
            }

            return fResult;
        }

        /// <summary>
        /// Follows the same rules as GetSerialFromSerialFlag, but for the renew flag file: a read
        /// error gives "", and an empty file gives null.
        /// </summary>
        public string GetRenewFlag()
         {
 
             var result = "";
             StreamReader sr = null;
             try
             {
                 result = "";
                 sr= new StreamReader(Bootstrap.RenewServiceFlag);
                 result = sr.ReadLine();
             }
             catch (Exception e)
             {
                 result = "";
                 Bootstrap.Logger.Info("File read Error Or Such File Die Not exist in GetSerialFromSerialFlag");
                 Bootstrap.Logger.Error(e.Message);
             }

             finally
             {
                 if(sr!=null)
                     sr.Dispose();
             }

             return result;
        }
        #endregion

    }
}
