/*
 * COM-visible document description filled in by the host; Main copies it into the shared
 * abstraction type, and BinaryContent carries the raw file bytes.
 */
using System.Runtime.InteropServices;
using NorviVia.Common.ERechnung.Abstractions.Schema;

namespace NorviVia.Erechnung.Models
{
    [ComVisible(true),
     Guid("42B8F66F-9132-4310-8DF4-25DCF2C767E0")]
    public class DocumentMetadata
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public string Path { get; set; }
        public DocumentType Type { get; set; }

        public byte[] BinaryContent { get; set; }
    }
}
