using System;
using System.IO;
using System.Linq;
using NorviVia.Erechnung;
using NorviVia.Erechnung.Serializer;
using NorviVia.Erechnung.Services;
using Xunit;

namespace NorviVia.Erechnung.Tests
{
    public class FoxProTests
    {
        [Fact]
        public void SerializerTurnsWindows1252HostXmlIntoInvoiceData()
        {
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
            Assert.Single(data.InvoiceItemsForPriorInvoices);
            Assert.Equal("04011000-12345-67", data.Projects.Single().ReferenceOrderNo);
        }

        [Fact]
        public void SerializerRejectsMalformedXml()
        {
            var error = Assert.Throws<ArgumentException>(() => FoxProDataSerializer.DeserializeFoxProXml("<FoxProData><Invoice>", Main.DefaultFoxProEncoding));
            Assert.Equal("invoiceXml", error.ParamName);
        }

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
