using System;
using System.IO;
using System.Text;
using System.Xml;
using NorviVia.Erechnung.Schema;

namespace NorviVia.Erechnung.Creators
{
    /// <summary>
    /// Basis Klasse für die Erstellung einer E-Rechnung.
    /// </summary>
    public abstract class BaseCreator
    {
        /// <summary>
        /// Methode zum einlesen der Input-XML-Datei, welche anschließend in das
        /// nachfolgende Schema umgewandelt wird.
        /// </summary>
        /// <param name="invoiceXml">XML Rechnung als String</param>
        /// <returns>Document, welches fogende Elemente enthält: DocumentInfo, Invoice,
        /// Addresses, OrderPositions, Taxes und BankAccounts</returns>
        public FoxProData DeserializeFoxProXml(string invoiceXml, Encoding encoding)
        {
            // The XML is parsed once up front only to validate it, so malformed input surfaces as
            // ArgumentException on invoiceXml rather than as a serializer error.
            try
            {
                var testXmlDoc = new XmlDocument();

                testXmlDoc.LoadXml(invoiceXml); //da LoadXml nichts zurückliefert
                                               //muss die fehlermeldung abgefangen werden
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message, nameof(invoiceXml));
            }

            // The text is round-tripped through a temp file in the working directory so the
            // serializer reads it with the given encoding; the file is deleted even if
            // deserializing throws.
            var invoiceFileName = Path.GetRandomFileName();

            File.WriteAllText(invoiceFileName, invoiceXml, encoding);

            try
            {
                return DeserializeFoxProXmlFile(invoiceFileName);
            }
            finally
            {
                File.Delete(invoiceFileName);
            }
        }

        private FoxProData DeserializeFoxProXmlFile(string invoiceFileName)
        {
            // The file is opened read-only inside using, so the handle is released before the
            // caller deletes it.
            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(FoxProData));
            FoxProData foxProData;

            using (Stream stream = new FileStream(invoiceFileName, FileMode.Open)) //open the save file
            {
                foxProData = (FoxProData)xmlSerializer.Deserialize(stream); // get a new FoxProData object from the stream (file)
            }

            return foxProData;
        }
    }
}
