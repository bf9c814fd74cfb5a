/*
 * Maps imported sale and purchase lines onto stock items, and imported customers and sellers onto
 * person records, all through the DataContext passed in by the caller. ResolveStuffId looks an
 * item up by code, or by name when the line has no code, and calls CreateStuff when nothing
 * matches and creation is allowed. CreateStuff builds the item with the line's code or a generated
 * "Asana-" code, saves it at once, and writes the code back onto the line. The person helpers add
 * one new Person per invoice and save immediately so the database-assigned Id can be returned.
 * Each helper calls SaveChanges on the shared context, so any other pending changes in it are
 * saved along with the new record.
 */
namespace Quaberen.Forms {
    using System;
    using System.Data;
    using System.Linq;
    using System.Data.Entity;
    using Quaberen.Entities;
    using System.Windows.Forms;
    using Quaberen.ImportFromLanlefen;
    using Janus.Windows.GridEX;
    using Telerik.WinControls.Data;
    using FarsiLibrary.Utils;
    using Janus.Windows.UI.Dock;
    using Quaberen;
    

    public partial class ConfigFrm : System.Windows.Forms.Form {
        
        /// <summary>
        /// Returns the item Id for a sale line, or null when no item matches and createIfMissing is
        /// false, or when CreateStuff fails.
        /// </summary>
        private int? ResolveStuffId(Quaberen.Entities.Article article, DataContext context, bool createIfMissing = true) {
            int? stuffId = null;
            Quaberen.Entities.Stuff stuff;
                // A code on the line takes priority, and the name is not consulted then. If
                // several items share the code, FirstOrDefault takes whichever row the query
                // returns first.
                if (!string.IsNullOrEmpty(article.StuffCode)) {
                    stuff = context.Stuffs.FirstOrDefault(s => (s.Code == article.StuffCode));
                    if (stuff != null) {
                        stuffId = stuff.Id;
                    }
                    else {
                        // Passing false stops the lookup from creating items.
                        if (createIfMissing) {
                            stuffId = this.CreateStuff(article, context);
                        }
                    }
                }
                else {
                    // Without a code, the item is matched by exact name only.
                    stuff = context.Stuffs.FirstOrDefault(s => (s.Name == article.StuffName));
                    if (stuff != null) {
                        stuffId = stuff.Id;
                        // Copying the found code onto the line lets later steps identify the item
                        // by code, just as CreateStuff does for new items.
                        article.StuffCode = stuff.Code;
                    }
                    else {
                        if (createIfMissing) {
                            stuffId = this.CreateStuff(article, context);
                        }
                    }
                }

            return stuffId;
        }
        
        /// <summary>
        /// Inserts one item for a sale line and returns its new Id, or null if building or saving
        /// it throws.
        /// </summary>
        private int? CreateStuff(Quaberen.Entities.Article article, DataContext context) {
            int? stuffId = null;
            Quaberen.Entities.Stuff stuff = null;
            // A line with no unit is treated as a service. That gives it a zero balance and no
            // unit Id.
            bool isService = string.IsNullOrEmpty(article.Unit);
            try {
                // Generated codes continue from the number of existing codes starting with
                // "Asana-", so 12 such items give "Asana-00013", or the next number not yet in
                // use. The count comes from the database, not from items added but unsaved in
                // this context.
                var codeNumber = 
                context
                    .Stuffs.Count(
                        s 
                            => s.Code.StartsWith(
                                "Asana-"
                                ))
+ 1;
                // The "00000" format pads to five digits, so 13 becomes "00013". Numbers above
                // 99999 simply gain more digits.
                var generatedCode = "Asana-" + codeNumber.ToString("00000");
                while (context.Stuffs.Any(s => s.Code == generatedCode)) {
                    codeNumber++;
                    generatedCode = "Asana-" + codeNumber.ToString("00000");
                }
                        Quaberen.Entities.Stuff stf = new Quaberen.Entities.Stuff() {
                            Name = article.StuffName,
                            Balance = (isService == true ? 0 : -article.Quantity),
                            Code = (
                                     string.IsNullOrEmpty(
                                        article.StuffCode)?
                                        generatedCode:
                                        (article.StuffCode)
                                    ),
                            IsVisible = true,
                            IsVisibleInPurchase = true,
                            SalePrice = article.Fi,
                            StuffUnitId = (isService) ? null : context.StuffUnits.Where(u => u.UnitName == article.Unit).Select(u => (int?)u.Id).FirstOrDefault(),
                            IsService = isService,

                        };
                        stuff = stf;
                context
                    .Stuffs.Add(
                            stuff
                    );
                var valErrors = context.GetValidationErrors();
                // Saving here is what makes the database assign stuff.Id, which is read on the
                // next line.
                var saveingResult = context.SaveChanges();
                stuffId = stuff.Id;
                // The line gets back either its own code or the generated one.
                article.StuffCode = stuff.Code;
            }
            catch {
                // Detaching the failed item keeps the next SaveChanges on this shared context from
                // trying to insert it again. The method then returns null.
                context.Entry(stuff).State = System.Data.Entity.EntityState.Detached;
            }

            return stuffId;
        }
        
        /// <summary>
        /// Same lookup rules as the sale-line overload, applied to a purchase line and routed to
        /// the purchase version of CreateStuff.
        /// </summary>
        private int? ResolveStuffId(Quaberen.Entities.PurchaseArticle purchaseArticle, DataContext context, bool createIfMissing = true) {
            int? stuffId = null;
            if (!string.IsNullOrEmpty(purchaseArticle.StuffCode)) {
                var stuff = context.Stuffs.FirstOrDefault(s => (s.Code == purchaseArticle.StuffCode));
                if (stuff != null) {
                    stuffId = stuff.Id;
                }
                else {
                    if (createIfMissing) {
                        stuffId = this.CreateStuff(purchaseArticle, context);
                    }
                }
            }
            else {
                var stuff = context.Stuffs.FirstOrDefault(s => (s.Name == purchaseArticle.StuffName));
                if (stuff != null) {
                    stuffId = stuff.Id;
                    purchaseArticle.StuffCode = stuff.Code;
                }
                else {
                    if (createIfMissing) {
                        stuffId = this.CreateStuff(purchaseArticle, context);
                    }
                }
            }

            return stuffId;
        }
        
        /// <summary>
        /// Creates an item from a purchase line. It follows the sale-line version except for how
        /// the code and the balance are set.
        /// </summary>
        private int? CreateStuff(Quaberen.Entities.PurchaseArticle purchaseArticle, DataContext context) {
            int? stuffId = null;
            Quaberen.Entities.Stuff stuff = null;
            bool isService = string.IsNullOrEmpty(purchaseArticle.Unit);
            try {
                // Here the generated code is the count of "Asana-" codes plus one, used as is.
                // With 12 such codes it is "Asana-00013".
                var codeNumber = 
                context
                    .Stuffs.Count(
                        s 
                            => s.Code.StartsWith(
                                "Asana-"
                                ))
+ 1;
                        Quaberen.Entities.Stuff stf = new Quaberen.Entities.Stuff() {
                            Name = purchaseArticle.StuffName,
                            Balance = (isService) ? 0 : purchaseArticle.Quantity,
                            Code = (string.IsNullOrEmpty(purchaseArticle.StuffCode) ? ("Asana-" + codeNumber.ToString("00000")) : (purchaseArticle.StuffCode)),
                            IsVisible = true,
                            IsVisibleInPurchase = true,
                            SalePrice = purchaseArticle.Fi,
                            StuffUnitId = (isService) ? null : context.StuffUnits.Where(u => u.UnitName == purchaseArticle.Unit).Select(u => (int?)u.Id).FirstOrDefault(),
                            IsService = isService,

                        };
                        stuff = stf;
                context
                    .Stuffs.Add(
                            stuff
                    );
                context.SaveChanges();
                stuffId = stuff.Id;
                purchaseArticle.StuffCode = stuff.Code;
            }
            catch {
                context.Entry(stuff).State = System.Data.Entity.EntityState.Detached;
            }

            return stuffId;
        }
        
        /// <summary>
        /// Adds a new Person built from the sale's customer fields. It never searches for an
        /// existing one, so every call inserts another record.
        /// </summary>
        private int SavePersonFromSale(Quaberen.Entities.Sale sale, DataContext context) {
            Quaberen.Entities.Person person = new Quaberen.Entities.Person() {
                FullName = sale.Customer,
                NationalCode = sale.CustomerRegCode,
                EconomyCode = sale.CustomerEconomy,
                Mobile = sale.CustomerMobile,
                Phone = sale.CustomerPhone,
                PostalCode = sale.CustomerZipCode,
                Address = sale.CustomerAddress
            };
            var addedPerson = 
            context
                .People.Add(
                    person
                );
            context.GetValidationErrors();

            // There is no catch here, so a failed save throws to the caller and leaves the person
            // pending in the context.
            var savedCount = context.SaveChanges();
            // The Id is only set once SaveChanges has succeeded.
            return person.Id;
        }
        
        /// <summary>
        /// Seller counterpart of SavePersonFromSale. It copies the invoice's seller fields and
        /// saves at once to obtain the Id.
        /// </summary>
        private int SavePersonFromPurchase(Quaberen.Entities.PurchaseInvoice purchaseInvoice, DataContext context) {
            Quaberen.Entities.Person person = new Quaberen.Entities.Person() {
                FullName = purchaseInvoice.Saler,
                NationalCode = purchaseInvoice.SalerRegCode,
                EconomyCode = purchaseInvoice.SalerEconomy,
                Mobile = purchaseInvoice.SalerMobile,
                Phone = purchaseInvoice.SalerPhone,
                PostalCode = purchaseInvoice.SalerZipCode,
                Address = purchaseInvoice.SalerAddress
            };
            var addedPerson = 
            context
                .People.Add(
                    person
                );
            var savedCount = context.SaveChanges();
            return person.Id;
        }
        
        /// <summary>
        /// Managed resources are released only when disposing is true. The base class call runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The settings record's context lives as long as the form.
                dbContext?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
