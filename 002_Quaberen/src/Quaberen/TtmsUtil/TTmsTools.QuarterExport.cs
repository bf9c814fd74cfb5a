/*
 * Builds one Persian calendar quarter of TTMS sale and purchase records from the application
 * database. FillTtms loads the year's TtmsSetting, the company Config and every Person, and turns
 * the quarter into a Gregorian date range. It then runs four blocks in a fixed order: sales, sale
 * returns, purchases and purchase returns. In the sale blocks, point-of-sale invoices become one
 * row each. In every block, non-POS articles below the setting's Sagh10P threshold are folded into
 * one summary row, and articles at or above it become itemized rows whose buyer or seller is
 * resolved from the in-memory people list. In noView mode rows go to the Save methods; in the
 * other modes they go to the Add…ReportRow methods, and reportModels is handed back through
 * retReport.
 */
using Quaberen.Entities;
using FarsiLibrary.Utils;
using Inventory;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Quaberen.TtmsUtil
{
	public partial class TTmsTools : IDisposable
	{
		/// <summary>
		/// sal is the Persian year looked up in TtmsSettings, fasl picks the quarter, and onlyPass
		/// limits non-POS sale and sale-return articles to invoices with Tasvieh set. viewMode
		/// selects the blocks that run: noView runs all four and saves rows, SaleView runs only the
		/// two sale blocks, PurchaseView runs only the two purchase blocks, and EmtenaView runs
		/// neither. Throws when the year has no setting row.
		/// </summary>
		public void FillTtms(string ttmsPath, int sal, int fasl, bool onlyPass, ref object retReport, TTMSViewReportMode viewMode = TTMSViewReportMode.noView)
		{
			int year = sal;
			// The inputs are copied into the instance fields branchId, pageNumber and isLoaded
			// before any database work starts.
			branchId = fasl;
			pageNumber = year;
			isLoaded = onlyPass;
			// Each call replaces dataAccess with a new TtmsDataAccess bound to ttmsPath, and
			// replaces dataContext below as well.
			dataAccess = new TtmsDataAccess(ttmsPath);
			// reportModels is recreated only in view modes; in noView the field keeps whatever it
			// held before this call, and that earlier value is what ends up in retReport.
			if (viewMode != TTMSViewReportMode.noView)
			{
				reportModels = new List<TtmsReportViewModel>();
			}
			dataContext = new DataContext();
			// The Any check guards the First call below, so a missing year is reported through
			// this formatted exception rather than the InvalidOperationException that First would
			// throw.
			if (!dataContext.TtmsSettings.Any(x => x.SalName == year))
			{
				throw new Exception(string.Format(EncodedStrings.ReadString(82251), year));
			}
			TtmsSetting setting = dataContext.TtmsSettings.First(x => x.SalName == year);
			// Config may be absent; companyInfo then stays null and no company record is written.
			Config config = dataContext.Configs.FirstOrDefault();
			// All people are loaded once, so buyer and seller matching for every itemized row runs
			// in memory against this list instead of querying per row.
			List<Person> people = dataContext.People.ToList();

			TtmsCompanyInfoViewModel companyInfo = null;
			if (config != null)
			{
				// Null text fields of Config become empty strings. taxPayerTypeField falls back to
				// a fixed encoded text when PersonType converts to zero or less; otherwise it
				// holds the number as text, so a PersonType of 2 gives "2".
				companyInfo = new TtmsCompanyInfoViewModel
				{
					companyNameField = config.CompanyName ?? "",
					oldEconomicNoField = "",
					newEconomicNoField = config.EconomyNumber ?? "",
					nationalCodeField = config.RegNumber ?? "",
					postalCodeField = config.ZipCode ?? "",
					ShahrCode = config.CodeShahr.ToString(),
					telNoField = config.CompanyPhone ?? "",
					registrationNoField = "",
					Address = config.CompanyAddress ?? "",
					taxPayerTypeField = Convert.ToInt16(config.PersonType) <= 0
						? EncodedStrings.ReadString(61359)
						: Convert.ToInt16(config.PersonType).ToString(),
					EdareKolCode = config.CodeOstan.ToString(),
					UserName = "",
					Band = EncodedStrings.ReadString(80214),
					SabteNam = EncodedStrings.ReadString(80214),
					MoadyName = "",
					Tabeiat = EncodedStrings.ReadString(59031),
					MobileNo = config.CompanyMobile ?? ""
				};
			}
			// Company info is written only in noView mode and only when a Config row exists.
			if (viewMode == TTMSViewReportMode.noView && companyInfo != null)
			{
				SaveCompanyInfo(companyInfo);
			}

			// The first-quarter bounds are the default, so any fasl other than 2, 3 or 4, such as
			// 0 or 5, yields the first quarter without an error. Each text is the year followed by
			// a fixed suffix, parsed as a Persian date further down.
			string startText = year.ToString() + EncodedStrings.ReadString(82320);
			string endText = year.ToString() + EncodedStrings.ReadString(82333);
			if (fasl == 2)
			{
				startText = year.ToString() + EncodedStrings.ReadString(82346);
				endText = year.ToString() + EncodedStrings.ReadString(82359);
			}
			if (fasl == 3)
			{
				startText = year.ToString() + EncodedStrings.ReadString(82372);
				endText = year.ToString() + EncodedStrings.ReadString(82385);
			}
			if (fasl == 4)
			{
				startText = year.ToString() + EncodedStrings.ReadString(82398);
				// The fourth quarter picks between two end suffixes depending on whether the year
				// is a Persian leap year, which changes the length of the year's last month.
				if (PersianDateConverter.IsJLeapYear(year))
				{
					endText = year.ToString() + EncodedStrings.ReadString(82411);
				}
				else
				{
					endText = year.ToString() + EncodedStrings.ReadString(82424);
				}
			}
			DateTime startDate = PersianDateConverter.ToGregorianDateTime(startText);
			// The end is moved to 23:59:59 on its day, so the inclusive <= comparisons below also
			// take in invoices issued during the last day; a bare midnight end would drop that
			// whole day.
			DateTime endDate = PersianDateConverter.ToGregorianDateTime(endText).Date.AddHours(23d).AddMinutes(59d).AddSeconds(59d);

			// anonymousSales collects itemized sale and return rows whose buyer cannot be
			// identified by any code; these rows are never passed to SaveSaleRecord and only reach
			// AddSaleReportRow in EmtenaView.
			var anonymousSales = new List<TtmsForoushViewModel>();

			// Runs before the sale block in every mode, including view modes where nothing is
			// saved.
			EnsureSchemaCreated();
			if (viewMode == TTMSViewReportMode.noView || viewMode == TTMSViewReportMode.SaleView)
			{
				// Each POS sale is loaded with its Articles included, so the per-invoice sums
				// below read the articles already in memory.
				List<Sale> posSales = dataContext.Sales
					.Include(s => s.Articles)
					.Where(s => s.FactorType == FactorType.Sale && s.PayByPOS == true && (s.IssueDate >= startDate && s.IssueDate <= endDate))
					.ToList();
				foreach (Sale sale in posSales)
				{
					// Sums come from SelectorCache per article. The tax is split into two parts.
					// maliat is the TaxP share of the pre-tax amount, and the rest of the tax
					// becomes Avarez. For example, price 1,090,000, tax 90,000 and TaxP 6 give
					// 1,000,000 × 0.06 = 60,000 maliat and 30,000 avarez. decimal.Round rounds to
					// whole units with banker's rounding, so 2.5 becomes 2.
					decimal off = sale.Articles.Sum(a => SelectorCache.Instance.GetArticleOff(a));
					decimal tax = sale.Articles.Sum(a => SelectorCache.Instance.GetArticleTax(a));
					decimal price = sale.Articles.Sum(a => SelectorCache.Instance.GetArticlePrice(a));
					decimal maliat = decimal.Round((price - tax) * (decimal)(setting.TaxP / 100d));
					// POS rows carry no buyer details. Price is reported net of tax, and when tax
					// is zero or negative both tax fields are zero. HCKharidarType1Code is 1 here,
					// 2 on itemized rows and 0 on summaries.
					var posModel = new TtmsForoushViewModel
					{
						HCKharidarType1Code = 1,
						BargashtType = false,
						Takhfif = off > decimal.Zero,
						Price = price - tax,
						TakhfifPrice = off,
						MaliatArzeshAfzoodeh = tax > decimal.Zero ? maliat : decimal.Zero,
						AvarezArzeshAfzoodeh = tax > decimal.Zero ? decimal.Round(tax - maliat) : decimal.Zero
					};
					// The last argument of AddSaleReportRow is true for POS and summary rows and
					// false for itemized rows, throughout this method.
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(posModel);
					}
					else
					{
						AddSaleReportRow(posModel, viewMode, true);
					}
				}

				// Non-POS sale articles below Sagh10P are gathered here. The Where calls are
				// composed on the IQueryable and sent as one query at ToList. With a Sagh10P of
				// 10,000,000, an article whose After is 9,999,999 lands in this summary, while one
				// at 10,000,000 is itemized below. Articles with negative Tax are left out, as in
				// the itemized query.
				IQueryable<Article> smallArticles = dataContext.Articles.OrderBy(a => a.Id);
				smallArticles = smallArticles.Where(a => a.Sale.IssueDate >= startDate && a.Sale.IssueDate <= endDate);
				smallArticles = smallArticles.Where(a => a.Sale.FactorType == FactorType.Sale && a.Sale.PayByPOS == false);
				if (onlyPass)
				{
					smallArticles = smallArticles.Where(a => a.Sale.Tasvieh == true);
				}
				smallArticles = smallArticles.Where(a => a.Tax >= 0m && a.After < setting.Sagh10P);
				List<Article> smallArticleList = smallArticles.ToList();
				// These sums use the Second selector variants. The summary keeps sumPrice as its
				// Price and splits sumTax between maliat and avarez with the same formula as the
				// POS rows.
				decimal sumPrice = smallArticleList.Sum(a => SelectorCache.Instance.GetArticlePriceSecond(a));
				decimal sumTax = smallArticleList.Sum(a => SelectorCache.Instance.GetArticleTaxSecond(a));
				decimal sumOff = smallArticleList.Sum(a => SelectorCache.Instance.GetArticleOffSecond(a));
				decimal sumMaliat = decimal.Round((sumPrice - sumTax) * (decimal)(setting.TaxP / 100d));
				var summary = new TtmsForoushViewModel
				{
					SarJam = true,
					HCKharidarTypeCode = 0,
					HCKharidarType1Code = 0,
					BargashtType = false,
					Takhfif = false,
					Price = sumPrice,
					TakhfifPrice = sumOff,
					MaliatArzeshAfzoodeh = sumTax > decimal.Zero ? sumMaliat : decimal.Zero,
					AvarezArzeshAfzoodeh = sumTax > decimal.Zero ? decimal.Round(sumTax - sumMaliat) : decimal.Zero
				};
				// A summary is emitted only when its price is positive, so a quarter with no small
				// articles writes no summary row here.
				if (summary.Price > decimal.Zero)
				{
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(summary);
					}
					else
					{
						AddSaleReportRow(summary, viewMode, true);
					}
				}

				// The join yields one row per article, not per invoice, for non-POS sales whose
				// article After is at or above Sagh10P.
				var largeSales = dataContext.Sales
					.Join(dataContext.Articles, s => s.Id, a => a.SaleId, (s, a) => new { Sale = s, Article = a })
					.Where(x => (x.Sale.FactorType == FactorType.Sale && x.Sale.PayByPOS == false)
						&& (x.Sale.IssueDate >= startDate && x.Sale.IssueDate <= endDate)
						&& (x.Article.Tax >= 0m && x.Article.After >= setting.Sagh10P));
				if (onlyPass)
				{
					largeSales = largeSales.Where(x => x.Sale.Tasvieh == true);
				}
				// ToList materializes the rows first, so the in-memory person matching in the loop
				// does not run against an open query.
				foreach (var row in largeSales.ToList())
				{
					var saleItem = new SaleItem();
					saleItem.SaleContext = new SaleArticlePair<Sale, Article>(row.Sale, row.Article);
					// The first Person accepted by MatchesSalePerson is kept only if it has a
					// national or economy code; because && binds tighter than ||, a null match or
					// a match with neither code falls through. In that case the invoice's own
					// CustomerEconomy and CustomerRegCode are used. If both of those are empty
					// too, the row goes to anonymousSales and is skipped.
					Person buyer = people.FirstOrDefault(saleItem.MatchesSalePerson);
					if (buyer == null || string.IsNullOrEmpty(buyer.NationalCode) && string.IsNullOrEmpty(buyer.EconomyCode))
					{
						if (string.IsNullOrEmpty(row.Sale.CustomerEconomy) && string.IsNullOrEmpty(row.Sale.CustomerRegCode))
						{
							buyer = new Person { PersonType = PersonType.Haghighi };
							// The tax here is the TaxP share of After itself. For example, After
							// 20,000,000 at TaxP 9 gives 1,800,000.
							decimal anonymousTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
							anonymousSales.Add(new TtmsForoushViewModel
							{
								FactorDate = row.Sale.IssueDate.ToPersianDate().ToString(EncodedStrings.ReadString(12754)),
								HCKharidarTypeCode = (byte)buyer.PersonType != 0 ? (byte)buyer.PersonType : (byte)1,
								HCKharidarType1Code = 2,
								KalaCode = row.Article.StuffCode,
								KalaKhadamatName = row.Article.StuffName,
								BargashtType = row.Sale.FactorType == FactorType.ReturnSale,
								Takhfif = false,
								Price = row.Article.After,
								TakhfifPrice = row.Article.Off,
								MaliatArzeshAfzoodeh = anonymousTax,
								AvarezArzeshAfzoodeh = decimal.Round(row.Article.After - anonymousTax),
								KharidarAddress = buyer.Address ?? "",
								KharidarLastNameSherkatName = buyer.FullName ?? "",
								KharidarName = buyer.FullName ?? "",
								KharidarPostCode = buyer.PostalCode ?? "",
								KharidarTell = buyer.Phone ?? buyer.Mobile ?? "",
								StateCode = buyer.CodeOstan != 0 ? buyer.CodeOstan.ToString() : string.Empty,
								KharidarHozeh = buyer.CodeHoze != 0L ? buyer.CodeHoze.ToString() : string.Empty,
								CityCode = buyer.CodeShahr != 0L ? buyer.CodeShahr.ToString() : string.Empty,
								KharidarPerCityCode = ""
							});
							// continue keeps the anonymous row out of both saving and the normal
							// report path.
							continue;
						}
						// The new Person holds only the invoice's customer codes, with PersonType
						// set to Haghighi.
						buyer = new Person { EconomyCode = row.Sale.CustomerEconomy, RegCode = row.Sale.CustomerRegCode, PersonType = PersonType.Haghighi };
					}
					// itemTax is the TaxP share of the article's After, so After 50,000,000 at
					// TaxP 9 gives 4,500,000. HCKharidarTypeCode is the PersonType byte, with 0
					// mapped to 1. The phone falls back to Mobile and then to an empty string, and
					// location codes of zero are written as empty strings.
					decimal itemTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
					var saleModel = new TtmsForoushViewModel
					{
						HCKharidarTypeCode = (byte)buyer.PersonType != 0 ? (byte)buyer.PersonType : (byte)1,
						HCKharidarType1Code = 2,
						KalaCode = row.Article.StuffCode,
						KalaKhadamatName = row.Article.StuffName,
						BargashtType = row.Sale.FactorType == FactorType.ReturnSale,
						Takhfif = false,
						Price = row.Article.After,
						TakhfifPrice = row.Article.Off,
						MaliatArzeshAfzoodeh = itemTax,
						AvarezArzeshAfzoodeh = decimal.Round(itemTax - (decimal)(setting.TollP / 100d)),
						KharidarAddress = buyer.Address ?? "",
						KharidarEconomicNO = buyer.EconomyCode ?? "",
						KharidarLastNameSherkatName = buyer.FullName ?? "",
						KharidarName = buyer.FullName ?? "",
						KharidarNationalCode = buyer.NationalCode ?? "",
						KharidarPostCode = buyer.PostalCode ?? "",
						KharidarTell = buyer.Phone ?? buyer.Mobile ?? "",
						StateCode = buyer.CodeOstan != 0 ? buyer.CodeOstan.ToString() : string.Empty,
						KharidarHozeh = buyer.CodeHoze != 0L ? buyer.CodeHoze.ToString() : string.Empty,
						CityCode = buyer.CodeShahr != 0L ? buyer.CodeShahr.ToString() : string.Empty,
						KharidarPerCityCode = ""
					};
					// Itemized rows are saved one by one in noView mode or added with false as the
					// last argument in SaleView.
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(saleModel);
					}
					else
					{
						AddSaleReportRow(saleModel, viewMode, false);
					}
				}
			}
			// In EmtenaView the sale blocks above do not run; this loop adds to the report
			// whatever anonymousSales holds at this point.
			if (viewMode == TTMSViewReportMode.EmtenaView)
			{
				foreach (TtmsForoushViewModel anonymousSale in anonymousSales)
				{
					AddSaleReportRow(anonymousSale, viewMode, false);
				}
			}

			// Runs again before the sale-return block, in every mode.
			EnsureSchemaCreated();
			if (viewMode == TTMSViewReportMode.noView || viewMode == TTMSViewReportMode.SaleView)
			{
				// Sale returns mirror the sale block. Each POS return invoice is loaded with its
				// articles and summed with the Third selector variants, and BargashtType is true.
				List<Sale> posReturns = dataContext.Sales
					.Include(s => s.Articles)
					.Where(s => s.FactorType == FactorType.ReturnSale && s.PayByPOS == true && (s.IssueDate >= startDate && s.IssueDate <= endDate))
					.ToList();
				foreach (Sale sale in posReturns)
				{
					decimal off = sale.Articles.Sum(a => SelectorCache.Instance.GetArticleOffThird(a));
					decimal tax = sale.Articles.Sum(a => SelectorCache.Instance.GetArticleTaxThird(a));
					decimal price = sale.Articles.Sum(a => SelectorCache.Instance.GetArticlePriceThird(a));
					// The same split as for POS sales applies: maliat is the TaxP share of price
					// minus tax, and avarez is the rest of the tax.
					decimal maliat = decimal.Round((price - tax) * (decimal)(setting.TaxP / 100d));
					var posModel = new TtmsForoushViewModel
					{
						HCKharidarType1Code = 1,
						BargashtType = true,
						Takhfif = off > decimal.Zero,
						Price = price - tax,
						TakhfifPrice = off,
						MaliatArzeshAfzoodeh = tax > decimal.Zero ? maliat : decimal.Zero,
						AvarezArzeshAfzoodeh = tax > decimal.Zero ? decimal.Round(tax - maliat) : decimal.Zero
					};
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(posModel);
					}
					else
					{
						AddSaleReportRow(posModel, viewMode, true);
					}
				}

				// Small non-POS return articles are summed with the Fourth selector variants into
				// one summary with BargashtType true, honouring onlyPass as in the sale block.
				IQueryable<Article> smallArticles = dataContext.Articles.OrderBy(a => a.Id);
				smallArticles = smallArticles.Where(a => a.Sale.IssueDate >= startDate && a.Sale.IssueDate <= endDate);
				smallArticles = smallArticles.Where(a => a.Sale.FactorType == FactorType.ReturnSale && a.Sale.PayByPOS == false);
				if (onlyPass)
				{
					smallArticles = smallArticles.Where(a => a.Sale.Tasvieh == true);
				}
				smallArticles = smallArticles.Where(a => a.Tax >= 0m && a.After < setting.Sagh10P);
				List<Article> smallArticleList = smallArticles.ToList();
				decimal sumPrice = smallArticleList.Sum(a => SelectorCache.Instance.GetArticlePriceFourth(a));
				decimal sumTax = smallArticleList.Sum(a => SelectorCache.Instance.GetArticleTaxFourth(a));
				decimal sumOff = smallArticleList.Sum(a => SelectorCache.Instance.GetArticleOffFourth(a));
				decimal sumMaliat = decimal.Round((sumPrice - sumTax) * (decimal)(setting.TaxP / 100d));
				var summary = new TtmsForoushViewModel
				{
					SarJam = true,
					HCKharidarTypeCode = 0,
					HCKharidarType1Code = 0,
					BargashtType = true,
					Takhfif = false,
					Price = sumPrice,
					TakhfifPrice = sumOff,
					MaliatArzeshAfzoodeh = sumTax > decimal.Zero ? sumMaliat : decimal.Zero,
					AvarezArzeshAfzoodeh = sumTax > decimal.Zero ? decimal.Round(sumTax - sumMaliat) : decimal.Zero
				};
				// As with sales, the return summary is written only when its price is positive.
				if (summary.Price > decimal.Zero)
				{
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(summary);
					}
					else
					{
						AddSaleReportRow(summary, viewMode, true);
					}
				}

				// One row per article for non-POS return invoices whose article After is at or
				// above Sagh10P.
				var largeReturns = dataContext.Sales
					.Join(dataContext.Articles, s => s.Id, a => a.SaleId, (s, a) => new { Sale = s, Article = a })
					.Where(x => (x.Sale.FactorType == FactorType.ReturnSale && x.Sale.PayByPOS == false)
						&& (x.Sale.IssueDate >= startDate && x.Sale.IssueDate <= endDate)
						&& (x.Article.Tax >= 0m && x.Article.After >= setting.Sagh10P));
				if (onlyPass)
				{
					largeReturns = largeReturns.Where(x => x.Sale.Tasvieh == true);
				}
				foreach (var row in largeReturns.ToList())
				{
					var returnItem = new ReturnSaleItem();
					returnItem.SaleContext = new SaleArticlePair<Sale, Article>(row.Sale, row.Article);
					// Buyers are matched through MatchesSalePersonAlt on a ReturnSaleItem. The
					// fallback is the same as for sales: the invoice codes are used next, and if
					// both are empty the row goes to anonymousSales.
					Person buyer = people.FirstOrDefault(returnItem.MatchesSalePersonAlt);
					if (buyer == null || string.IsNullOrEmpty(buyer.NationalCode) && string.IsNullOrEmpty(buyer.EconomyCode))
					{
						if (string.IsNullOrEmpty(row.Sale.CustomerEconomy) && string.IsNullOrEmpty(row.Sale.CustomerRegCode))
						{
							buyer = new Person { PersonType = PersonType.Haghighi };
							decimal anonymousTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
							anonymousSales.Add(new TtmsForoushViewModel
							{
								FactorDate = row.Sale.IssueDate.ToPersianDate().ToString(EncodedStrings.ReadString(12754)),
								HCKharidarTypeCode = (byte)buyer.PersonType != 0 ? (byte)buyer.PersonType : (byte)1,
								HCKharidarType1Code = 2,
								KalaCode = row.Article.StuffCode,
								KalaKhadamatName = row.Article.StuffName,
								BargashtType = true,
								Takhfif = false,
								Price = row.Article.After,
								TakhfifPrice = row.Article.Off,
								MaliatArzeshAfzoodeh = anonymousTax,
								AvarezArzeshAfzoodeh = decimal.Round(row.Article.After - anonymousTax),
								KharidarAddress = buyer.Address ?? "",
								KharidarLastNameSherkatName = buyer.FullName ?? "",
								KharidarName = buyer.FullName ?? "",
								KharidarPostCode = buyer.PostalCode ?? "",
								KharidarTell = buyer.Phone ?? buyer.Mobile ?? "",
								StateCode = buyer.CodeOstan != 0 ? buyer.CodeOstan.ToString() : string.Empty,
								KharidarHozeh = buyer.CodeHoze != 0L ? buyer.CodeHoze.ToString() : string.Empty,
								CityCode = buyer.CodeShahr != 0L ? buyer.CodeShahr.ToString() : string.Empty,
								KharidarPerCityCode = ""
							});
							continue;
						}
						buyer = new Person { EconomyCode = row.Sale.CustomerEconomy, RegCode = row.Sale.CustomerRegCode, PersonType = PersonType.Haghighi };
					}
					// The tax computation is the same as for itemized sales. Every row in this
					// block is marked BargashtType true.
					decimal itemTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
					var returnModel = new TtmsForoushViewModel
					{
						HCKharidarTypeCode = (byte)buyer.PersonType != 0 ? (byte)buyer.PersonType : (byte)1,
						HCKharidarType1Code = 2,
						KalaCode = row.Article.StuffCode,
						KalaKhadamatName = row.Article.StuffName,
						BargashtType = true,
						Takhfif = false,
						Price = row.Article.After,
						TakhfifPrice = row.Article.Off,
						MaliatArzeshAfzoodeh = itemTax,
						AvarezArzeshAfzoodeh = decimal.Round(itemTax - (decimal)(setting.TollP / 100d)),
						KharidarAddress = buyer.Address ?? "",
						KharidarEconomicNO = buyer.EconomyCode ?? "",
						KharidarLastNameSherkatName = buyer.FullName ?? "",
						KharidarName = buyer.FullName ?? "",
						KharidarNationalCode = buyer.NationalCode ?? "",
						KharidarPostCode = buyer.PostalCode ?? "",
						KharidarTell = buyer.Phone ?? buyer.Mobile ?? "",
						StateCode = buyer.CodeOstan != 0 ? buyer.CodeOstan.ToString() : string.Empty,
						KharidarHozeh = buyer.CodeHoze != 0L ? buyer.CodeHoze.ToString() : string.Empty,
						CityCode = buyer.CodeShahr != 0L ? buyer.CodeShahr.ToString() : string.Empty,
						KharidarPerCityCode = ""
					};
					if (viewMode == TTMSViewReportMode.noView)
					{
						SaveSaleRecord(returnModel);
					}
					else
					{
						AddSaleReportRow(returnModel, viewMode, false);
					}
				}
			}
			// In EmtenaView this adds the contents of anonymousSales again after the return block.
			if (viewMode == TTMSViewReportMode.EmtenaView)
			{
				foreach (TtmsForoushViewModel anonymousSale in anonymousSales)
				{
					AddSaleReportRow(anonymousSale, viewMode, false);
				}
			}

			// Runs before each purchase block in every mode, including view modes that save
			// nothing.
			EnsureLogSchemaCreated();
			if (viewMode == TTMSViewReportMode.noView || viewMode == TTMSViewReportMode.PurchaseView)
			{
				// Small purchase articles are non-POS Purchase invoices with non-negative Tax and
				// After below Sagh10P, ordered by Id and read in one query.
				List<PurchaseArticle> smallPurchases = dataContext.PurchaseArticles
					.OrderBy(a => a.Id)
					.Where(a => a.Purchase.FactorType == FactorType.Purchase)
					.Where(a => a.Purchase.IssueDate >= startDate && a.Purchase.IssueDate <= endDate)
					.Where(a => a.Purchase.PayByPOS == false)
					.Where(a => a.Tax >= 0m && a.After < setting.Sagh10P)
					.ToList();
				// The purchase summary reports Price net of tax. For example, sumPrice 5,450,000,
				// sumTax 450,000 and TaxP 6 give Price 5,000,000, maliat 5,000,000 × 0.06 =
				// 300,000 and avarez 150,000.
				decimal sumPrice = smallPurchases.Sum(a => SelectorCache.Instance.GetPurchaseArticlePrice(a));
				decimal sumTax = smallPurchases.Sum(a => SelectorCache.Instance.GetPurchaseArticleTax(a));
				decimal sumMaliat = decimal.Round((sumPrice - sumTax) * (decimal)(setting.TaxP / 100d));
				var summary = new TtmsKharidViewModel
				{
					SarJam = true,
					HCForoushandeTypeCode = 0,
					HCForoushandeType1Code = 0,
					BargashtType = false,
					Takhfif = false,
					Price = sumPrice - sumTax,
					MaliatArzeshAfzoodeh = sumTax > decimal.Zero ? sumMaliat : decimal.Zero,
					AvarezArzeshAfzoodeh = sumTax > decimal.Zero ? decimal.Round(sumTax - sumMaliat) : decimal.Zero
				};
				// The summary is written only when its net price is positive.
				if (summary.Price > decimal.Zero)
				{
					if (viewMode == TTMSViewReportMode.noView)
					{
						SavePurchaseInvoice(summary);
					}
					else
					{
						AddPurchaseReportRow(summary, viewMode, true);
					}
				}

				// One row per purchase article at or above Sagh10P, with the list built at once
				// before the loop.
				var largePurchases = dataContext.Purchases
					.Join(dataContext.PurchaseArticles, p => p.Id, a => a.Purchase_Id, (p, a) => new { Purchase = p, Article = a })
					.Where(x => (x.Purchase.FactorType == FactorType.Purchase
						&& (x.Purchase.IssueDate >= startDate && x.Purchase.IssueDate <= endDate))
						&& (x.Article.Tax >= 0m && x.Article.After >= setting.Sagh10P))
					.ToList();
				foreach (var row in largePurchases)
				{
					var purchaseItem = new PurchaseItem();
					purchaseItem.PurchaseContext = new PurchaseArticlePair<PurchaseInvoice, PurchaseArticle>(row.Purchase, row.Article);
					// Seller resolution is looser than buyer resolution: any matched Person is
					// used even without codes. Only when no Person matches are SalerEconomy and
					// SalerRegCode used. If both are empty, the article is dropped and not
					// collected anywhere.
					Person saler = people.FirstOrDefault(purchaseItem.MatchesPurchaseSaler);
					if (saler == null)
					{
						if (string.IsNullOrEmpty(row.Purchase.SalerEconomy) && string.IsNullOrEmpty(row.Purchase.SalerRegCode))
						{
							continue;
						}
						saler = new Person { EconomyCode = row.Purchase.SalerEconomy, RegCode = row.Purchase.SalerRegCode, PersonType = PersonType.Haghighi };
					}
					// Same per-article tax as for sales. HCForoushandeTypeCode maps a PersonType
					// of 0 to 1, and empty or zero seller fields become empty strings.
					decimal itemTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
					var purchaseModel = new TtmsKharidViewModel
					{
						HCForoushandeTypeCode = (byte)saler.PersonType != 0 ? (byte)saler.PersonType : (byte)1,
						HCForoushandeType1Code = 2,
						KalaCode = row.Article.StuffCode,
						KalaKhadamatName = row.Article.StuffName,
						BargashtType = row.Purchase.FactorType == FactorType.ReturnSale,
						Takhfif = false,
						Price = row.Article.After,
						MaliatArzeshAfzoodeh = itemTax,
						AvarezArzeshAfzoodeh = decimal.Round(itemTax - (decimal)(setting.TollP / 100d)),
						ForoushandeAddress = saler.Address ?? "",
						ForoushandeEconomicNO = saler.EconomyCode ?? "",
						ForoushandeLastNameSherkatName = saler.FullName ?? "",
						ForoushandeName = saler.FullName ?? "",
						ForoushandeNationalCode = saler.NationalCode ?? "",
						ForoushandePostCode = saler.PostalCode ?? "",
						ForoushandeTell = saler.Phone ?? saler.Mobile ?? "",
						StateCode = saler.CodeOstan != 0 ? saler.CodeOstan.ToString() : string.Empty,
						ForoushandeHozeh = saler.CodeHoze != 0L ? saler.CodeHoze.ToString() : string.Empty,
						CityCode = saler.CodeShahr != 0L ? saler.CodeShahr.ToString() : string.Empty,
						ForoushandePerCityCode = ""
					};
					// Purchase rows are saved with SavePurchaseInvoice in noView mode or added
					// with false as the last argument in PurchaseView.
					if (viewMode == TTMSViewReportMode.noView)
					{
						SavePurchaseInvoice(purchaseModel);
					}
					else
					{
						AddPurchaseReportRow(purchaseModel, viewMode, false);
					}
				}
			}

			EnsureLogSchemaCreated();
			if (viewMode == TTMSViewReportMode.noView || viewMode == TTMSViewReportMode.PurchaseView)
			{
				// Purchase returns repeat the purchase block for ReturnPurchase invoices, summing
				// small articles with the Second purchase selector variants.
				List<PurchaseArticle> smallReturns = dataContext.PurchaseArticles
					.OrderBy(a => a.Id)
					.Where(a => a.Purchase.FactorType == FactorType.ReturnPurchase)
					.Where(a => a.Purchase.IssueDate >= startDate && a.Purchase.IssueDate <= endDate)
					.Where(a => a.Purchase.PayByPOS == false)
					.Where(a => a.Tax >= 0m && a.After < setting.Sagh10P)
					.ToList();
				decimal sumPrice = smallReturns.Sum(a => SelectorCache.Instance.GetPurchaseArticlePriceSecond(a));
				decimal sumTax = smallReturns.Sum(a => SelectorCache.Instance.GetPurchaseArticleTaxSecond(a));
				decimal sumMaliat = decimal.Round((sumPrice - sumTax) * (decimal)(setting.TaxP / 100d));
				var summary = new TtmsKharidViewModel
				{
					SarJam = true,
					HCForoushandeTypeCode = 0,
					HCForoushandeType1Code = 0,
					BargashtType = false,
					Takhfif = false,
					Price = sumPrice - sumTax,
					MaliatArzeshAfzoodeh = sumTax > decimal.Zero ? sumMaliat : decimal.Zero,
					AvarezArzeshAfzoodeh = sumTax > decimal.Zero ? decimal.Round(sumTax - sumMaliat) : decimal.Zero
				};
				// As before, the return summary is written only when its net price is positive.
				if (summary.Price > decimal.Zero)
				{
					if (viewMode == TTMSViewReportMode.noView)
					{
						SavePurchaseInvoice(summary);
					}
					else
					{
						AddPurchaseReportRow(summary, viewMode, true);
					}
				}

				// One row per returned purchase article at or above Sagh10P, with the list built
				// at once.
				var largeReturns = dataContext.Purchases
					.Join(dataContext.PurchaseArticles, p => p.Id, a => a.Purchase_Id, (p, a) => new { Purchase = p, Article = a })
					.Where(x => (x.Purchase.FactorType == FactorType.ReturnPurchase
						&& (x.Purchase.IssueDate >= startDate && x.Purchase.IssueDate <= endDate))
						&& (x.Article.Tax >= 0m && x.Article.After >= setting.Sagh10P))
					.ToList();
				foreach (var row in largeReturns)
				{
					var returnItem = new PurchasePersonMatcherAlt();
					returnItem.PurchaseContext = new PurchaseArticlePair<PurchaseInvoice, PurchaseArticle>(row.Purchase, row.Article);
					// Sellers are matched through MatchesPurchaseSalerAlt, with the same fallback
					// and drop rules as the purchase block; every row here is marked BargashtType
					// true.
					Person saler = people.FirstOrDefault(returnItem.MatchesPurchaseSalerAlt);
					if (saler == null)
					{
						if (string.IsNullOrEmpty(row.Purchase.SalerEconomy) && string.IsNullOrEmpty(row.Purchase.SalerRegCode))
						{
							continue;
						}
						saler = new Person { EconomyCode = row.Purchase.SalerEconomy, RegCode = row.Purchase.SalerRegCode, PersonType = PersonType.Haghighi };
					}
					decimal itemTax = decimal.Round(row.Article.After * (decimal)(setting.TaxP / 100d));
					var returnModel = new TtmsKharidViewModel
					{
						HCForoushandeTypeCode = (byte)saler.PersonType != 0 ? (byte)saler.PersonType : (byte)1,
						HCForoushandeType1Code = 2,
						KalaCode = row.Article.StuffCode,
						KalaKhadamatName = row.Article.StuffName,
						BargashtType = true,
						Takhfif = false,
						Price = row.Article.After,
						MaliatArzeshAfzoodeh = itemTax,
						AvarezArzeshAfzoodeh = decimal.Round(itemTax - (decimal)(setting.TollP / 100d)),
						ForoushandeAddress = saler.Address ?? "",
						ForoushandeEconomicNO = saler.EconomyCode ?? "",
						ForoushandeLastNameSherkatName = saler.FullName ?? "",
						ForoushandeName = saler.FullName ?? "",
						ForoushandeNationalCode = saler.NationalCode ?? "",
						ForoushandePostCode = saler.PostalCode ?? "",
						ForoushandeTell = saler.Phone ?? saler.Mobile ?? "",
						StateCode = saler.CodeOstan != 0 ? saler.CodeOstan.ToString() : string.Empty,
						ForoushandeHozeh = saler.CodeHoze != 0L ? saler.CodeHoze.ToString() : string.Empty,
						CityCode = saler.CodeShahr != 0L ? saler.CodeShahr.ToString() : string.Empty,
						ForoushandePerCityCode = ""
					};
					if (viewMode == TTMSViewReportMode.noView)
					{
						SavePurchaseInvoice(returnModel);
					}
					else
					{
						AddPurchaseReportRow(returnModel, viewMode, false);
					}
				}
			}

			// After all blocks, and only in noView mode, GetScalarInt is run on an encoded text.
			// When it returns zero or less, a summary purchase row with every amount zero is
			// saved.
			if (viewMode == TTMSViewReportMode.noView)
			{
				if (GetScalarInt(EncodedStrings.ReadString(82504)) <= 0)
				{
					var emptyPurchase = new TtmsKharidViewModel
					{
						SarJam = true,
						HCForoushandeTypeCode = 0,
						HCForoushandeType1Code = 0,
						BargashtType = false,
						Takhfif = false,
						Price = decimal.Zero,
						MaliatArzeshAfzoodeh = decimal.Zero,
						AvarezArzeshAfzoodeh = decimal.Zero
					};
					SavePurchaseInvoice(emptyPurchase);
				}
			}
			// The same check is made for sales, with a separate encoded text; a zero-valued
			// summary sale row is saved when the result is zero or less.
			if (viewMode == TTMSViewReportMode.noView)
			{
				if (GetScalarInt(EncodedStrings.ReadString(82531)) <= 0)
				{
					var emptySale = new TtmsForoushViewModel
					{
						SarJam = true,
						HCKharidarTypeCode = 0,
						HCKharidarType1Code = 0,
						BargashtType = false,
						Takhfif = false,
						Price = decimal.Zero,
						TakhfifPrice = decimal.Zero,
						MaliatArzeshAfzoodeh = decimal.Zero,
						AvarezArzeshAfzoodeh = decimal.Zero
					};
					SaveSaleRecord(emptySale);
				}
			}
			// retReport receives reportModels: in view modes this is the list created at the start
			// of the call, and in noView it is the field's earlier value.
			retReport = reportModels;
		}
	}
}
