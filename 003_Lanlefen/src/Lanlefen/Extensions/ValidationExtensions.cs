/*
 * Adds an IsLicensedTo step to a license validation chain. The step passes only when the license's
 * customer name and email equal the given values; otherwise the chain gets a
 * GeneralValidationFailure with a message and resolution text.
 */
using System;
using Darik.Portable.Licensing;
using Darik.Portable.Licensing.Validation;

namespace Quaberen.Extensions
{
    public static class ValidationExtensions
    {

        public static IValidationChain IsLicensedTo(this IStartValidationChain validationChain, String name, String email)
        {
            return validationChain.AssertThat(
                    license => IsLicenseValidForCustomer(license, name, email),
                    new GeneralValidationFailure
                    {
                        Message = "این نسخه از نرم افزار نستب به شما لایسنس نشده است",
                        HowToResolve = "برای برنامه لایسنس دریافت کرده و در کنار برنامه قرار دهید"
                    });
        }

        private static Boolean IsLicenseValidForCustomer(License license, String name, String email)
        {
            if (license.Customer == null)
            {
                return false;
            }

            // The string == operator compares exactly and is case-sensitive, so any difference in
            // case or spacing fails; two nulls count as equal.
            return (license.Customer.Name == name) && (license.Customer.Email == email);
        }

    }
}
