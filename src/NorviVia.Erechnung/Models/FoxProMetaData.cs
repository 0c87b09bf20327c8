/*
 * Metadata entry returned to the host: the copying constructor wraps one helper entry, and the
 * empty one stands for an index past the list.
 */
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Erechnung.Interfaces;

namespace NorviVia.Erechnung.Models
{
    public class FoxProMetaData : IMetadata, IBaseMetadata
    {
        public MetadataType MetadataType { get; }
        public string FileName { get; }

        public FoxProMetaData(IBaseMetadata metadata)
        {
            MetadataType = metadata.MetadataType;
            FileName = metadata.FileName;
        }

        public FoxProMetaData()
        {
        }
    }
}
