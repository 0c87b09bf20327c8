/*
 * Target for the helper's metadata list; Json.NET fills the read-only properties through the
 * constructor by matching parameter names.
 */
using NorviVia.Common.ERechnung.Abstractions;

namespace NorviVia.Erechnung.Models
{
    public class MetaDataDto : IBaseMetadata
    {
        public MetaDataDto(MetadataType metadataType, string fileName)
        {
            MetadataType = metadataType;
            FileName = fileName;
        }

        public MetadataType MetadataType { get; }
        public string FileName { get; }
    }
}
