/*
 * Turns sale and purchase view models into report rows collected in the shared reportModels list,
 * and writes company details, sale headers and purchase headers to the database through the shared
 * dataAccess object. Each database write names a command, adds its parameters with AddParametr and
 * then runs CmdExeNonQuery. Almost every method logs a failure through ErrorReporter and rethrows
 * it. The purchase insert is the exception: its own errors are written to the console and
 * swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Quaberen.Util;
using Quaberen.Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Inventory;





namespace Quaberen.TtmsUtil
{
    public partial class TTmsTools:IDisposable
    {

        #region MapTTmsViewModels
        /// <summary>
        /// Adds a row only in SaleView or EmtenaView mode; in any other mode the call does nothing
        /// except make sure the list exists. The row's Price adds the discount back and removes
        /// both taxes, while TotalPrice keeps the raw Price. For example, Price 1000, TakhfifPrice
        /// 100, Avarez 30 and Maliat 60 give Price 1000+100-30-60 = 1010 and TotalPrice 1000.
        /// </summary>
        private void AddSaleReportRow(TtmsForoushViewModel ttmsForoushViewModel, TTMSViewReportMode ttmsViewReportMode, bool isUnder10Percent = true)
        {
            try
            {

                // The list is created on first use and never cleared here, so repeated calls keep
                // appending to the same shared list.
                if (reportModels == null)
                {
                    reportModels = new List<TtmsReportViewModel>();
                }
                if (ttmsViewReportMode == TTMSViewReportMode.SaleView || ttmsViewReportMode == TTMSViewReportMode.EmtenaView)
                {
                    reportModels.Add(new TtmsReportViewModel
                    {
                        PersonType = (PersonType)ttmsForoushViewModel.HCKharidarTypeCode,
                        Address = ttmsForoushViewModel.KharidarAddress,
                        CityCode = ttmsForoushViewModel.CityCode,
                        Hoze = ttmsForoushViewModel.KharidarHozeh,
                        IsUnder10Percent = isUnder10Percent, //false -> amar hayi ke nabayad ersal shavand
                        OffPrice = ttmsForoushViewModel.TakhfifPrice,
                        OstanCode = ttmsForoushViewModel.StateCode,
                        Price = ttmsForoushViewModel.Price + ttmsForoushViewModel.TakhfifPrice - ttmsForoushViewModel.AvarezArzeshAfzoodeh - ttmsForoushViewModel.MaliatArzeshAfzoodeh,
                        Returned = ttmsForoushViewModel.BargashtType,
                        StuffCode = ttmsForoushViewModel.KalaCode,
                        StuffName = ttmsForoushViewModel.KalaKhadamatName,
                        TarafHesabEcoNumber = ttmsForoushViewModel.KharidarEconomicNO,
                        TarafHesabFirstName = ttmsForoushViewModel.KharidarName,
                        TarafHesabLastName = ttmsForoushViewModel.KharidarLastNameSherkatName,
                        TarafHesabNationalId = ttmsForoushViewModel.KharidarNationalCode,
                        Tax = ttmsForoushViewModel.MaliatArzeshAfzoodeh,
                        Toll = ttmsForoushViewModel.AvarezArzeshAfzoodeh,
                        Tel = ttmsForoushViewModel.KharidarTell,
                        TelCodeCity = ttmsForoushViewModel.KharidarPerCityCode,
                        ZipCode = ttmsForoushViewModel.KharidarPostCode,
                        TransactionType = (TransactionType)ttmsForoushViewModel.HCKharidarType1Code,
                        TotalPrice = ttmsForoushViewModel.Price
                    });
                }
            }
            catch (Exception Errorhandler)
            {
                // Logs the input model, mode and flag, then rethrows with a bare throw so the
                // caller sees the original exception and stack trace.
                ErrorReporter.GetErrorToDatabase(Errorhandler, this, ttmsForoushViewModel, ttmsViewReportMode, isUnder10Percent);
                throw;
            }
        }



        /// <summary>
        /// Adds a row only in PurchaseView mode. Its price formulas differ from the sale row. Price
        /// is Price plus TakhfifPrice, and TotalPrice is Price minus the discount plus both taxes.
        /// For example, Price 1000, TakhfifPrice 100, Avarez 30 and Maliat 60 give Price 1100 and
        /// TotalPrice 1000-100+30+60 = 990.
        /// </summary>
        private void AddPurchaseReportRow(TtmsKharidViewModel ttmsKharidViewModel, TTMSViewReportMode ttmsViewReportMode, bool isUnder10Percent = true)
        {
            try
            {
                if (reportModels == null)
                {
                    reportModels = new List<TtmsReportViewModel>();
                }

                if (ttmsViewReportMode == TTMSViewReportMode.PurchaseView)
                {
                    reportModels.Add(new TtmsReportViewModel
                    {
                        PersonType = (PersonType)ttmsKharidViewModel.HCForoushandeTypeCode,
                        Address = ttmsKharidViewModel.ForoushandeAddress,
                        CityCode = ttmsKharidViewModel.CityCode,
                        Hoze = ttmsKharidViewModel.ForoushandeHozeh,
                        IsUnder10Percent = isUnder10Percent,//false -> amar hayi ke nabayad ersal shavand
                        OffPrice = ttmsKharidViewModel.TakhfifPrice,
                        OstanCode = ttmsKharidViewModel.StateCode,
                        Price = ttmsKharidViewModel.Price + ttmsKharidViewModel.TakhfifPrice,
                        Returned = ttmsKharidViewModel.BargashtType,
                        StuffCode = ttmsKharidViewModel.KalaCode,
                        StuffName = ttmsKharidViewModel.KalaKhadamatName,
                        TarafHesabEcoNumber = ttmsKharidViewModel.ForoushandeEconomicNO,
                        TarafHesabFirstName = ttmsKharidViewModel.ForoushandeName,
                        TarafHesabLastName = ttmsKharidViewModel.ForoushandeLastNameSherkatName,
                        TarafHesabNationalId = ttmsKharidViewModel.ForoushandeNationalCode,
                        Tax = ttmsKharidViewModel.MaliatArzeshAfzoodeh,
                        Toll = ttmsKharidViewModel.AvarezArzeshAfzoodeh,
                        Tel = ttmsKharidViewModel.ForoushandeTell,
                        TelCodeCity = ttmsKharidViewModel.ForoushandePerCityCode,
                        ZipCode = ttmsKharidViewModel.ForoushandePostCode,
                        TransactionType = (TransactionType)ttmsKharidViewModel.HCForoushandeType1Code,
                        TotalPrice = ttmsKharidViewModel.Price - ttmsKharidViewModel.TakhfifPrice + ttmsKharidViewModel.AvarezArzeshAfzoodeh + ttmsKharidViewModel.MaliatArzeshAfzoodeh
                    });
                }
            }
            catch (Exception Errorhandler)
            {
                ErrorReporter.GetErrorToDatabase(Errorhandler, this, ttmsKharidViewModel, ttmsViewReportMode, isUnder10Percent);
                throw;
            }
        }

        #endregion
        /// <summary>
        /// Runs the next-id query that QueryBuilder builds for tableName, reads the
        /// QueryBuilder.NextCode column of the first row, and converts it to int through its string
        /// form. An empty result makes Rows[0] throw. A null value gives an empty string, which
        /// Convert.ToInt32 rejects. Either failure is logged with the query and rethrown.
        /// </summary>
        private int GetScalarInt(string tableName)
        {
            // Starts empty so the catch block can log whatever query text had been built when the
            // failure happened; if GetNextId itself throws, an empty string is logged.
            string Q = "";
            try
            {
                Q = QueryBuilder.GetNextId(tableName, Quaberen.Util.QueryType.tTMS);
                dataAccess.Createcommand(Q);
                return System.Convert.ToInt32(dataAccess.ExecuteDataTable().Rows[0][QueryBuilder.NextCode].ToString());

            }
            catch (Exception Errorhandler)
            {
                ErrorReporter.LogGetError(Errorhandler, this, tableName, Q);
                throw;
            }
        }


        /// <summary>
        /// Keeps a single company record: every row of HCMoadyTTMS is deleted before InsertUserInfo
        /// adds the new one.
        /// </summary>
        private void SaveCompanyInfo(TtmsCompanyInfoViewModel ttmsCompanyInfoViewModel)
        {
            string Q = "";
            try
            {
                dataAccess.Createcommand("Delete from HCMoadyTTMS");
                dataAccess.CmdExeNonQuery();



                // Q is set only after the delete, so a failure in the delete is logged with an
                // empty query string.
                Q = "InsertUserInfo";
                dataAccess.Createcommand(Q);

                // Every field is trimmed, so each one must be non-null or Trim throws. Only some
                // fields are also truncated: name 255, phone 50, address 70, Persian name 250 and
                // mobile 11 characters. The others are sent at full trimmed length.
                dataAccess.AddParametr("@MoadyName", ttmsCompanyInfoViewModel.companyNameField.Trim().Truncate(255));
                dataAccess.AddParametr("@OldEconomicNO", ttmsCompanyInfoViewModel.oldEconomicNoField.Trim());
                dataAccess.AddParametr("@EconomicNO", ttmsCompanyInfoViewModel.newEconomicNoField.Trim());
                dataAccess.AddParametr("@NationalCode", ttmsCompanyInfoViewModel.nationalCodeField.Trim());
                dataAccess.AddParametr("@PostalCode", ttmsCompanyInfoViewModel.postalCodeField.Trim());
                dataAccess.AddParametr("@HCShahrCode", ttmsCompanyInfoViewModel.ShahrCode.Trim());
                dataAccess.AddParametr("@TelNo", ttmsCompanyInfoViewModel.telNoField.Trim().Truncate(50));
                dataAccess.AddParametr("@RegistrationNO", ttmsCompanyInfoViewModel.registrationNoField.Trim());
                dataAccess.AddParametr("@Address", ttmsCompanyInfoViewModel.Address.Trim().Truncate(70));
                dataAccess.AddParametr("@TaxPayerType", ttmsCompanyInfoViewModel.taxPayerTypeField.Trim());
                dataAccess.AddParametr("@EdareKolCode", ttmsCompanyInfoViewModel.EdareKolCode.Trim());
                dataAccess.AddParametr("@UserName", ttmsCompanyInfoViewModel.UserName.Trim());
                dataAccess.AddParametr("@Band", ttmsCompanyInfoViewModel.Band.Trim());
                dataAccess.AddParametr("@SabteNam", ttmsCompanyInfoViewModel.SabteNam.Trim());
                dataAccess.AddParametr("@MoadyName_Persian", ttmsCompanyInfoViewModel.MoadyName.Trim().Truncate(250));
                dataAccess.AddParametr("@Tabeiat", ttmsCompanyInfoViewModel.Tabeiat.Trim());
                dataAccess.AddParametr("@MobileNo", ttmsCompanyInfoViewModel.MobileNo.Trim().Truncate(11));





                int res = dataAccess.CmdExeNonQuery();
            }
            catch (Exception Errorhandler)
            {
                ErrorReporter.LogGetError(Errorhandler, this, ttmsCompanyInfoViewModel, Q);
                throw;
            }

        }

        /// <summary>
        /// Sends a sale header through InsertHeaderInfoSale. Name, address and item name are cut to
        /// 50, 70 and 100 characters after trimming. Price goes in raw, without the adjustment used
        /// for the report row, and the Takhfif field is sent rather than TakhfifPrice. Unlike the
        /// purchase save, empty state or city codes get no default.
        /// </summary>
        private void SaveSaleInvoice(TtmsForoushViewModel ttmsForoushViewModel)
        {
            string Q = "";
            try
            {
                Q = "InsertHeaderInfoSale";
                dataAccess.Createcommand(Q);

                dataAccess.AddParametr("@KharidarName", ttmsForoushViewModel.KharidarName.Trim().Truncate(50));
                dataAccess.AddParametr("@KharidarAddress", ttmsForoushViewModel.KharidarAddress.Trim().Truncate(70));
                dataAccess.AddParametr("@KalaKhadamatName", ttmsForoushViewModel.KalaKhadamatName.Trim().Truncate(100));
                dataAccess.AddParametr("@FactorDate", ttmsForoushViewModel.FactorDate.Trim());
                dataAccess.AddParametr("@Price", ttmsForoushViewModel.Price);
                dataAccess.AddParametr("@BargashtType", ttmsForoushViewModel.BargashtType);
                dataAccess.AddParametr("@MaliatArzeshAfzoodeh", ttmsForoushViewModel.MaliatArzeshAfzoodeh);
                dataAccess.AddParametr("@AvarezArzeshAfzoodeh", ttmsForoushViewModel.AvarezArzeshAfzoodeh);
                dataAccess.AddParametr("@HCKharidarTypeCode", ttmsForoushViewModel.HCKharidarTypeCode);
                // StateCode fills @HCShahrCode and CityCode fills @HCShahrCode1, the same mapping
                // the purchase save uses.
                dataAccess.AddParametr("@HCShahrCode", ttmsForoushViewModel.StateCode);
                dataAccess.AddParametr("@HCShahrCode1", ttmsForoushViewModel.CityCode);
                dataAccess.AddParametr("@Takhfif", ttmsForoushViewModel.Takhfif);

                int res = dataAccess.CmdExeNonQuery();

            }
            catch (Exception Errorhandler)
            {
                ErrorReporter.LogGetError(Errorhandler, this, ttmsForoushViewModel, Q);
                throw;
            }

        }

        /// <summary>
        /// The outer catch only sees failures from EnsureLogSchemaCreated, because the inner catch
        /// swallows insert errors. Such a failure happens before Q is set, so Q is logged as an
        /// empty string.
        /// </summary>
        private void SavePurchaseInvoice(TtmsKharidViewModel ttmsKharidViewModel)
        {
            string Q = "";
            try
            {

                // Runs before the insert is prepared on every call; if it throws, nothing is
                // inserted and the exception is rethrown to the caller.
                EnsureLogSchemaCreated();
                #region PurchaseInsert
                try
                {
                    Q = "InsertHeaderInfoPurchase";
                    dataAccess.Createcommand(Q);

                    dataAccess.AddParametr("@KalaKhadamatName", ttmsKharidViewModel.KalaKhadamatName.Trim().Truncate(100));

                    // An empty or whitespace item code is sent as 0. Any other value goes through
                    // int.Parse, so non-numeric text throws a FormatException. The inner catch
                    // prints that error, and no purchase row is inserted. A null code throws as
                    // soon as Trim is called.
                    if (string.IsNullOrEmpty(ttmsKharidViewModel.KalaCode.Trim()))
                    {
                        dataAccess.AddParametr("@KalaCode", 0);

                    }
                    else
                    {
                        dataAccess.AddParametr("@KalaCode", int.Parse(ttmsKharidViewModel.KalaCode.Trim()));
                    }

                    dataAccess.AddParametr("@BargashtType", ttmsKharidViewModel.BargashtType);

                    // The stored price adds the discount back and removes both taxes, the same
                    // formula as the sale report row. For example, Price 1000, TakhfifPrice 100,
                    // Avarez 30 and Maliat 60 are stored as 1010. This differs from the purchase
                    // report row, whose Price would be 1100.
                    dataAccess.AddParametr("@Price", ttmsKharidViewModel.Price + ttmsKharidViewModel.TakhfifPrice - ttmsKharidViewModel.AvarezArzeshAfzoodeh - ttmsKharidViewModel.MaliatArzeshAfzoodeh);
                    dataAccess.AddParametr("@MaliatArzeshAfzoodeh", ttmsKharidViewModel.MaliatArzeshAfzoodeh);
                    dataAccess.AddParametr("@AvarezArzeshAfzoodeh", ttmsKharidViewModel.AvarezArzeshAfzoodeh);
                    dataAccess.AddParametr("@ForoushandePostCode", ttmsKharidViewModel.ForoushandePostCode.Trim());
                    dataAccess.AddParametr("@ForoushandePerCityCode", ttmsKharidViewModel.ForoushandePerCityCode.Trim());
                    dataAccess.AddParametr("@ForoushandeTell", ttmsKharidViewModel.ForoushandeTell.Trim().Truncate(50));
                    dataAccess.AddParametr("@ForoushandeAddress", ttmsKharidViewModel.ForoushandeAddress.Trim().Truncate(70));
                    dataAccess.AddParametr("@ForoushandeName", ttmsKharidViewModel.ForoushandeName.Trim().Truncate(50));
                    dataAccess.AddParametr("@ForoushandeLastNameSherkatName", ttmsKharidViewModel.ForoushandeLastNameSherkatName.Trim().Truncate(100));
                    dataAccess.AddParametr("@ForoushandeEconomicNO", ttmsKharidViewModel.ForoushandeEconomicNO.Trim());
                    dataAccess.AddParametr("@ForoushandeNationalCode", ttmsKharidViewModel.ForoushandeNationalCode.Trim());
                    dataAccess.AddParametr("@HCForoushandeTypeCode", ttmsKharidViewModel.HCForoushandeTypeCode);

                    // A blank hozeh falls back to CityCode. If CityCode is also null or empty, it
                    // falls back to the numeric value of TransactionType.Normal_Roosta as a
                    // string. CityCode is used untrimmed in this fallback.
                    if (string.IsNullOrEmpty(ttmsKharidViewModel.ForoushandeHozeh.Trim()))
                    {
                        dataAccess.AddParametr("@ForoushandeHozeh", string.IsNullOrEmpty(ttmsKharidViewModel.CityCode) ? Convert.ToInt32(TransactionType.Normal_Roosta).ToString() : ttmsKharidViewModel.CityCode);
                    }
                    else
                    {
                        // Here the trimmed hozeh is already known to be non-empty, so the trimmed
                        // value itself is what gets sent.
                        dataAccess.AddParametr("@ForoushandeHozeh", string.IsNullOrEmpty(ttmsKharidViewModel.ForoushandeHozeh.Trim()) ? "0" : ttmsKharidViewModel.ForoushandeHozeh.Trim());
                    }

                    // A null or empty state code or city code is replaced by the numeric value of
                    // TransactionType.Normal_Roosta as a string. A whitespace-only value is not
                    // treated as empty and is passed through.
                    dataAccess.AddParametr("@HCShahrCode", string.IsNullOrEmpty(ttmsKharidViewModel.StateCode) ? Convert.ToInt32(TransactionType.Normal_Roosta).ToString() : ttmsKharidViewModel.StateCode);
                    dataAccess.AddParametr("@HCShahrCode1", string.IsNullOrEmpty(ttmsKharidViewModel.CityCode) ? Convert.ToInt32(TransactionType.Normal_Roosta).ToString() : ttmsKharidViewModel.CityCode);
                    dataAccess.AddParametr("@HCForoushandeType1Code", ttmsKharidViewModel.HCForoushandeType1Code);
                    // SarJam and Takhfif are passed unchanged; neither field is sent by the sale
                    // save.
                    dataAccess.AddParametr("@SarJam", ttmsKharidViewModel.SarJam);
                    dataAccess.AddParametr("@Takhfif", ttmsKharidViewModel.Takhfif);

                    int res = dataAccess.CmdExeNonQuery();


                }
                catch (Exception exc)
                {
                    // An insert failure, including a parse error from the item code, is only
                    // written to the console. The method then returns normally, so the caller
                    // cannot tell the row was not saved.
                    Console.Write(exc.Message);
                }

                #endregion

            }
            catch (Exception Errorhandler)
            {
                // Logs the purchase model and the query name, if one was set, then rethrows the
                // exception.
                ErrorReporter.LogGetError(Errorhandler, this, ttmsKharidViewModel, Q);
                throw;
            }

        }
    }
}
