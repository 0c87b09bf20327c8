/*
 * Fixed metadata: always reports the Standard type and an empty file name.
 */
namespace NorviVia.Common.ERechnung.Abstractions;

public class BaseMetadata : IBaseMetadata
{
    public MetadataType MetadataType => MetadataType.Standard;

    public string FileName => string.Empty;
}
