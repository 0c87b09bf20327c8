/*
 * Placeholder metadata reporting the Standard type and an empty file name, so no file is tied to
 * it.
 */
using NorviVia.Erechnung.Interfaces;

namespace NorviVia.Erechnung.Creators.Models
{
	/// <summary>
	/// Leeren Metadaten-Typ ausgeben
	/// </summary>
	public class EmptyMetadata : IMetadata
	{
		public MetadataType MetadataType => MetadataType.Standard;
		public string FileName => string.Empty;
	}
}
