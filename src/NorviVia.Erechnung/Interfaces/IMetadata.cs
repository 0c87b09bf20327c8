namespace NorviVia.Erechnung.Interfaces
{
    using System.Runtime.InteropServices;
    using NorviVia.Common.ERechnung.Abstractions;

    /// <summary>
    /// The COM interface identity is fixed by this Guid. Changing the Guid or the member order
    /// breaks clients that are already bound to it.
    /// </summary>
    [Guid("DCBCCCA3-C2C7-47B4-B67C-ABE063DB068B")]
    [ComVisible(true)]
    public interface IMetadata : IBaseMetadata
    {
        /// <summary>
        /// Liefert das Metadatentype zurück.
        /// </summary>
        MetadataType MetadataType { get; }

        /// <summary>
        /// Liefert den Dateinamen zurück.
        /// </summary>
        string FileName { get; }
    }
}
