/*
 * Holds a ZUGFeRD invoice descriptor together with its metadata type and file name, and reports
 * the file's size from disk each time it is read.
 */
namespace NorviVia.Common.ERechnung;

using NorviVia.Common.ERechnung.Abstractions;

using s2industries.ZUGFeRD;

using System.IO;

public sealed class XRechnungBaseMetadata : IBaseMetadata
{
    public XRechnungBaseMetadata(InvoiceDescriptor invoice, MetadataType metadataType, string fileName)
    {
        Invoice = invoice;
        MetadataType = metadataType;
        FileName = fileName;
    }

    public InvoiceDescriptor Invoice { get; set; }

    public MetadataType MetadataType { get; set; }

    public string FileName { get; set; }

    public long FileSize
    {
        get
        {
            // A missing file, or a null or empty name, gives a size of 0 instead of an exception,
            // so ToString can always print a size.
            if (!File.Exists(FileName)) { return 0; }
            else
            {
                var fileInfo = new FileInfo(FileName);
                return fileInfo.Length;
            }
        }
    }

    public override string ToString()
    {
        return $"{MetadataType}, {FileName}, {FileSize} bytes";
    }
}
