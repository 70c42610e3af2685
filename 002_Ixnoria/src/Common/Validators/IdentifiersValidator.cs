/*
 * Sends an identifier number to the validator chosen by its EIdentifierType, taken from a static
 * table that holds one shared instance each for Nip, Regon, Pesel and Krs.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Validators.Interfaces;

using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Validators
{
    public static class IdentifiersValidator
    {
        /// <summary>
        /// The validators are created once and reused on every call, so they must not keep per-call
        /// state.
        /// </summary>
        private static Dictionary<EIdentifierType, IValidator> _dictionary = new Dictionary<EIdentifierType, IValidator>()
        {
            {EIdentifierType.Nip, new NipValidator() },
            {EIdentifierType.Regon, new RegonValidator() },
            {EIdentifierType.Pesel, new PeselValidator() },
            {EIdentifierType.Krs, new KrsValidator() }
        };

        public static bool Validate(EIdentifierType identifierType, string number)
        {
            // A null or empty number fails here, before any lookup, so no validator receives it.
            if (string.IsNullOrEmpty(number))
            {
                return false;
            }

            _dictionary.TryGetValue(identifierType, out IValidator validator);

            // A type missing from the table throws ArgumentException instead of returning false.
            if (validator == null)
            {
                throw new ArgumentException("Walidacja konkretnego identyfikatora nie została zaimplementowana w módule Common.Shared.Identifiers", "validator");
            }

            return validator.Validate(number);
        }
    }
}
