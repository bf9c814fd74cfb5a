// Stand-in for Darik.Portable.Licensing's validation chain (outside library, not served): only the members this program calls.
using System;
using System.Collections.Generic;

namespace Darik.Portable.Licensing.Validation
{
    public interface IValidationFailure
    {
        string Message { get; set; }
        string HowToResolve { get; set; }
    }

    public class GeneralValidationFailure : IValidationFailure
    {
        public string Message { get; set; }
        public string HowToResolve { get; set; }
    }

    public interface IStartValidationChain
    {
        /// <summary>Adds a check that the licence carries a valid signature for this public key.</summary>
        IValidationChain Signature(string publicKey);

        /// <summary>Adds a check: when the predicate is false for the licence, failure is reported.</summary>
        IValidationChain AssertThat(Predicate<License> predicate, IValidationFailure failure);
    }

    public interface IValidationChain
    {
        /// <summary>Runs the checks and returns the failures; empty when the licence passed them all.</summary>
        IEnumerable<IValidationFailure> AssertValidLicense();
    }

    internal class ValidationChain : IStartValidationChain, IValidationChain
    {
        private readonly License _license;
        private readonly List<KeyValuePair<Predicate<License>, IValidationFailure>> _checks =
            new List<KeyValuePair<Predicate<License>, IValidationFailure>>();

        public ValidationChain(License license)
        {
            _license = license;
        }

        public IValidationChain Signature(string publicKey)
        {
            return AssertThat(
                license => EcdsaSignature.Verify(publicKey, license.SignedBytes(), license.SignatureText),
                new GeneralValidationFailure
                {
                    Message = "The licence signature is not valid.",
                    HowToResolve = "Use the licence file exactly as it was issued."
                });
        }

        public IValidationChain AssertThat(Predicate<License> predicate, IValidationFailure failure)
        {
            _checks.Add(new KeyValuePair<Predicate<License>, IValidationFailure>(predicate, failure));
            return this;
        }

        public IEnumerable<IValidationFailure> AssertValidLicense()
        {
            var failures = new List<IValidationFailure>();
            foreach (var check in _checks)
            {
                if (!check.Key(_license))
                    failures.Add(check.Value);
            }
            return failures.ToArray();
        }
    }
}
