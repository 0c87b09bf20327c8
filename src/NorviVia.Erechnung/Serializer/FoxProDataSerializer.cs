/*
 * Turns the host's invoice XML string into EInvoiceData. Parsing into an XmlDocument only checks
 * that the text is well-formed, and a parse error becomes an ArgumentException naming invoiceXml.
 * The text is then written to a temp file in the given encoding, read back by an XmlSerializer as
 * FoxProData and mapped by DataMapper.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using NorviVia.Go.Extensions.Abstractions.Schema;
using NorviVia.Go.Extensions.Mapping;

namespace NorviVia.Erechnung.Serializer
{
    public static class FoxProDataSerializer
    {
        public static EInvoiceData DeserializeFoxProXml(string invoiceXml, Encoding encoding)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(invoiceXml);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message, nameof(invoiceXml));
            }

            // GetTempFileName creates an empty, uniquely named file, which WriteAllText then
            // overwrites.
            var tempInputFile = Path.GetTempFileName();
            File.WriteAllText(tempInputFile, invoiceXml, encoding);

            try
            {
                return DeserializeFoxProXmlFile(tempInputFile);
            }
            finally
            {
                // Runs even when deserialization or mapping throws, so the temp file is removed on
                // failure too.
                File.Delete(tempInputFile);
            }
        }

        private static EInvoiceData DeserializeFoxProXmlFile(string invoiceFileName)
        {
            var serializer = new XmlSerializer(typeof(FoxProData));
            using (Stream stream = new FileStream(invoiceFileName, FileMode.Open))
            {
                var foxProData = (FoxProData)serializer.Deserialize(stream);
                return DataMapper.Map(foxProData);
            }
        }
    }
}
