using System.Collections.Generic;
using System.Linq;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Microsoft.Extensions.Logging;

namespace NorviVia.Common.ERechnung
{
    public sealed class AddressDetector
    {
        private readonly ILogger _logger;

        public AddressDetector(ERechnungConfig config, ILogger logger)
        {
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// The buyer is the address whose AddressId is the invoice's addressId; the seller, the own
        /// company's, is the first one whose AddressId differs. Returns null when none is found.
        /// </summary>
        public Address TryGetAddress(IEnumerable<Address> addresses, AddressType type, decimal addressId, bool required, bool checkTaxIdFields)
        {
            var address = type == AddressType.Buyer
                ? addresses?.FirstOrDefault(x => x.AddressId == addressId)
                : addresses?.FirstOrDefault(x => x.AddressId != addressId);

            if (address == null)
            {
                if (required)
                {
                    _logger.LogError(type == AddressType.Buyer
                        ? $"Die Adresse des Rechnungsempfängers ({addressId:F0}) wurde nicht gefunden."
                        : "Es wurde keine Adresse für das eigene Unternehmen erfasst.");
                }
                return null;
            }

            // Either tax ID is enough; the check is only logged, so with IgnoreError set the
            // address is still returned.
            if (checkTaxIdFields && address.ustid.IsNullOrEmpty() && address.steuernr.IsNullOrEmpty())
            {
                _logger.LogError($"In der Adresse {address.Matchcode?.Trim()} ({address.AddressId:F0}) muss eine USt-IdNr. oder eine Steuernummer erfasst werden.");
            }

            return address;
        }
    }
}
