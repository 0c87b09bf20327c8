/*
 * Contract for metadata that exposes its kind and a file name.
 */
namespace NorviVia.Common.ERechnung.Abstractions;

public interface IBaseMetadata
{
    MetadataType MetadataType { get; }
    string FileName { get; }
}
