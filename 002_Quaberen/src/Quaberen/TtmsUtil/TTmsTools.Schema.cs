/*
 * Writes one sale record to the database through the shared dataAccess helper, and releases that
 * helper and the data context on disposal. SaveSaleRecord first calls EnsureSchemaCreated. It then
 * builds a command from DataContext.ThreeLineExporttContractInt, binds each view-model field with
 * defaults for blank codes and names, and executes it. Each Ensure method runs a create statement
 * and a settings statement once per instance, guarded by its own flag. Every Createcommand call
 * comes before the AddParametr calls for that command.
 */
namespace Quaberen.TtmsUtil
{
    using System;
    using System.Data.Entity;

    using Util;
    using Quaberen.Util;

    using MySql.Data.MySqlClient;

    using Entities;

    public partial class TTmsTools : IDisposable
    {
        /// <summary>
        /// The view model is changed in place, because a blank buyer company name may be filled
        /// before binding, and the caller sees that change.
        /// </summary>
        private void SaveSaleRecord(TtmsForoushViewModel SelectedThreeFactor)
        {
            string Sql = "";
            // Setup failures are caught and logged inside EnsureSchemaCreated, so the insert below
            // still runs and the setup is tried again on the next save.
            EnsureSchemaCreated();
            try
            {
                Sql = DataContext.ThreeLineExporttContractInt;
                dataAccess.Createcommand(Sql);

                dataAccess.AddParametr("@Pardakht", SelectedThreeFactor.KalaKhadamatName.Trim().Truncate(100));


                // An empty code is stored as 0. A non-numeric code makes int.Parse throw, and the
                // catch below logs it and passes it on to the caller.
                if (string.IsNullOrEmpty(SelectedThreeFactor.KalaCode.Trim()))
                    dataAccess.AddParametr("@PardakhtID", 0);
                else
                    dataAccess.AddParametr("@PardakhtID", int.Parse(SelectedThreeFactor.KalaCode.Trim()));
                dataAccess.AddParametr("@BargashtKala", SelectedThreeFactor.BargashtType);
                // The net amount removes both taxes from the price and adds the discount back. For
                // example, Price 1000, TakhfifPrice 100, AvarezArzeshAfzoodeh 30 and
                // MaliatArzeshAfzoodeh 60 give 1000 + 100 - 30 - 60 = 1010.
                dataAccess.AddParametr("@Mablagh", SelectedThreeFactor.Price + SelectedThreeFactor.TakhfifPrice - SelectedThreeFactor.AvarezArzeshAfzoodeh - SelectedThreeFactor.MaliatArzeshAfzoodeh);
                dataAccess.AddParametr("@Maliat", SelectedThreeFactor.MaliatArzeshAfzoodeh);
                dataAccess.AddParametr("@Avarez", SelectedThreeFactor.AvarezArzeshAfzoodeh);
                dataAccess.AddParametr("@NoeKharidar", SelectedThreeFactor.HCKharidarTypeCode);
                dataAccess.AddParametr("@KodeCountryKharidad", SelectedThreeFactor.KharidarPostCode.Trim());
                dataAccess.AddParametr("@KodeCityKharidad", SelectedThreeFactor.KharidarPerCityCode.Trim());
                dataAccess.AddParametr("@TellKharidad", SelectedThreeFactor.KharidarTell.Trim().Truncate(50));
                dataAccess.AddParametr("@AdressKharidad", SelectedThreeFactor.KharidarAddress.Trim().Truncate(70));
                dataAccess.AddParametr("@NameKharidar", SelectedThreeFactor.KharidarName.Trim().Truncate(50));
                // A blank company name gets the fixed placeholder text only when
                // HCKharidarType1Code is 0 and SarJam is false. With SarJam true the next check
                // sets it to a single space, which the Trim below turns into an empty string.
                if (string.IsNullOrEmpty(SelectedThreeFactor.KharidarLastNameSherkatName) && SelectedThreeFactor.HCKharidarType1Code == 0)
                {
                    if (!SelectedThreeFactor.SarJam)
                        SelectedThreeFactor.KharidarLastNameSherkatName = "بدون شرکت";
                }
                if (string.IsNullOrEmpty(SelectedThreeFactor.KharidarLastNameSherkatName))
                {
                    if (SelectedThreeFactor.SarJam)
                        SelectedThreeFactor.KharidarLastNameSherkatName = " ";
                }
                dataAccess.AddParametr("@NameShKharidar", SelectedThreeFactor.KharidarLastNameSherkatName.Trim().Truncate(100));
                dataAccess.AddParametr("@EconomicNoKharidar", SelectedThreeFactor.KharidarEconomicNO.Trim());
                dataAccess.AddParametr("@CodeMmKharidar", SelectedThreeFactor.KharidarNationalCode.Trim());

                dataAccess.AddParametr("@NoeKharidarShaksi", SelectedThreeFactor.HCKharidarType1Code);

                // A blank KharidarHozeh is replaced by CityCode, or by "33" if CityCode is also
                // empty; otherwise the trimmed KharidarHozeh is sent.
                if (string.IsNullOrEmpty(SelectedThreeFactor.KharidarHozeh.Trim()))
                {
                    dataAccess.AddParametr("@HozehKharidad", string.IsNullOrEmpty(SelectedThreeFactor.CityCode) ? "33" : SelectedThreeFactor.CityCode);
                }
                else
                {
                    dataAccess.AddParametr("@HozehKharidad", string.IsNullOrEmpty(SelectedThreeFactor.KharidarHozeh) ? "02" : SelectedThreeFactor.KharidarHozeh.Trim());
                }
                // State and city fall back to "33" when empty, and unlike most text fields here
                // they are sent untrimmed.
                dataAccess.AddParametr("@OstanKharidad", string.IsNullOrEmpty(SelectedThreeFactor.StateCode) ? "33" : SelectedThreeFactor.StateCode);
                dataAccess.AddParametr("@ShahrKharidad", string.IsNullOrEmpty(SelectedThreeFactor.CityCode) ? "33" : SelectedThreeFactor.CityCode);
                dataAccess.AddParametr("@IsLegal", SelectedThreeFactor.SarJam);
                dataAccess.AddParametr("@Factor3_TakhfifHesab", SelectedThreeFactor.Takhfif);

                int Result = dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex)
            {
                // Every failure ends here. It is written to the console and then passed on to the
                // caller.
                Console.Write(ex.Message);
                throw;
            }
        }

        private void EnsureSchemaCreated()
        {
            // isReady is set only after both statements succeed, so any failure leaves it false
            // and the whole setup, create statement included, runs again on the next call.
            if (isReady)
                return;

            // ابتدا جدول در دیتابیس تاسیس می شود
            try
            {

                dataAccess.Createcommand(DataContext.CreateTopHolderContract);
                int ResultCreateable = dataAccess.CmdExeNonQuery();

                dataAccess.Createcommand(DataContext.getTtmsSetting);

                // A fresh Guid is bound on every attempt, so a retried setup sends a different
                // SanadID.
                dataAccess.AddParametr("@SanadID", Guid.NewGuid());
                dataAccess.AddParametr("@Code", branchId);
                dataAccess.AddParametr("@Payment", pageNumber);
                dataAccess.AddParametr("@OnvanID", false);

                int Result = dataAccess.CmdExeNonQuery();
            }
            catch (Exception EX)
            {
                Console.WriteLine(EX);
                return;
            }

            isReady = true;
        }


        /// <summary>
        /// Follows the same once-per-instance pattern with its own flag and statements, so this
        /// setup and EnsureSchemaCreated succeed or fail independently.
        /// </summary>
        private void EnsureLogSchemaCreated()
        {
            if (isInitialized)
            {
                return;
            }
            // ابتدا جدول در دیتابیس تاسیس می شود
            try
            {

                dataAccess.Createcommand(DataContext.CreateTopThreeLine);
                int ResultCreateable = dataAccess.CmdExeNonQuery();

                dataAccess.Createcommand(DataContext.getTtmsLessPropertyForImport);

                dataAccess.AddParametr("@SanadID", Guid.NewGuid());
                dataAccess.AddParametr("@Code", branchId);
                dataAccess.AddParametr("@Payment", pageNumber);
                dataAccess.AddParametr("@OnvanID", false);

                int Result = dataAccess.CmdExeNonQuery();
            }
            catch (Exception EX)
            {
                Console.WriteLine(EX);
                return;
            }

            isInitialized = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag makes repeated calls do nothing; with disposing false only the
            // flag is set and the helpers are left alone.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Dispose any managed objects there that can be on weekness resources;
                    if (dataAccess != null)
                        dataAccess.Dispose();
                    if (dataContext != null)
                        dataContext.Dispose();
                }
                disposed = true;
            }
        }
    }
}
