/*
 * Checks the host side of the data exchange. FoxProDataSerializer has to read the host XML file,
 * read with Main.DefaultFoxProEncoding, into invoices, items, addresses, bank accounts and
 * projects. A round trip through XmlSerializer has to keep dates under a day-first culture while
 * unset dates stay unset. Malformed XML has to surface as ArgumentException, and
 * FoxProCallBoyService has to pass a command on to the callback object it was given.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using NorviVia.Erechnung;
using NorviVia.Erechnung.Serializer;
using NorviVia.Erechnung.Services;
using NorviVia.Go.Extensions.Abstractions.Schema;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    public class FoxProTests
    {
        [Fact]
        public void SerializerTurnsWindows1252HostXmlIntoInvoiceData()
        {
            // The file is read with the same encoding that is passed to the deserializer, so
            // umlauts such as those in the address name decode correctly.
            var xml = File.ReadAllText("sample-invoice.xml", Main.DefaultFoxProEncoding);

            var data = FoxProDataSerializer.DeserializeFoxProXml(xml, Main.DefaultFoxProEncoding);

            var invoice = data.Invoices.First();
            Assert.Equal("Müller Gerüstbau GmbH", invoice.AddressName);
            Assert.True(invoice.belegdatumSpecified);
            Assert.Equal(new DateTime(2024, 5, 31), invoice.DocumentDate);
            Assert.Equal(1190.00m, invoice.bruttoa);
            Assert.Equal(2, data.Addresses.Count());
            Assert.Equal("CH4431999123000889012", data.BankAccounts.Single().qriban);
            Assert.Equal(3, data.InvoiceItems.Count());
            // Items for prior invoices come back in their own collection, apart from the three
            // ordinary items.
            Assert.Single(data.InvoiceItemsForPriorInvoices);
            Assert.Equal("04011000-12345-67", data.Projects.Single().ReferenceOrderNo);
        }

        [Fact]
        public void HostDatesSurviveARoundTripUnderADayFirstCultureAndUnsetOnesStayUnset()
        {
            // Day and month differ, so a swap under de-DE would show up as 5 June instead of 6
            // May.
            var date = new DateTime(2024, 5, 6);
            var serializer = new XmlSerializer(typeof(FoxProData));
            var xml = new StringWriter();
            // FoxProData holds its records in one object array of mixed types; each record sets
            // one date and its Specified flag.
            serializer.Serialize(xml, new FoxProData
            {
                Items = new object[]
                {
                    new Invoice { DocumentDate = date, belegdatumSpecified = true },
                    new InvoiceItem { vhvon = date, vhvonSpecified = true },
                    new InvoiceItemForPriorInvoice { vhbis = date, vhbisSpecified = true },
                    new Address { adatum = date, adatumSpecified = true },
                    new ProjectFiscalYear { bis = date, bisSpecified = true }
                }
            });

            var culture = CultureInfo.CurrentCulture;
            object[] items;
            try
            {
                // Only deserialization runs under de-DE; the finally block restores the previous
                // culture so other tests are not affected.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                items = ((FoxProData)serializer.Deserialize(new StringReader(xml.ToString()))).Items;
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            var invoice = (Invoice)items[0];
            var item = (InvoiceItem)items[1];
            var priorItem = (InvoiceItemForPriorInvoice)items[2];
            var address = (Address)items[3];
            var project = (ProjectFiscalYear)items[4];
            // Distinct reduces the five (flag, date) pairs to a single pair only if every record
            // came back with true and the same date.
            Assert.Equal(new[] { (true, date) }, new[] { (invoice.belegdatumSpecified, invoice.DocumentDate), (item.vhvonSpecified, item.vhvon),
                (priorItem.vhbisSpecified, priorItem.vhbis), (address.adatumSpecified, address.adatum), (project.bisSpecified, project.bis) }.Distinct());
            // Each record's other date flag was never set, and it must still be false after
            // reading.
            Assert.False(invoice.datumSpecified || item.vhbisSpecified || priorItem.vhvonSpecified || address.bdatumSpecified || project.vonSpecified);
        }

        [Fact]
        public void SerializerRejectsMalformedXml()
        {
            // The error names the invoiceXml parameter, so the fault points at the input rather
            // than at the reader.
            var error = Assert.Throws<ArgumentException>(() => FoxProDataSerializer.DeserializeFoxProXml("<FoxProData><Invoice>", Main.DefaultFoxProEncoding));
            Assert.Equal("invoiceXml", error.ParamName);
        }

        /// <summary>
        /// Records the last command it was given.
        /// </summary>
        public class HostCallback
        {
            public string Command;

            public void ExecuteCommand(string command) => Command = command;
        }

        [Fact]
        public void CallBoyHandsCommandToHostCallback()
        {
            var callback = new HostCallback();

            new FoxProCallBoyService(callback).ExecuteCommand("DO FORM rechnung");

            Assert.Equal("DO FORM rechnung", callback.Command);
        }
    }
}
