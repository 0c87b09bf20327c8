/*
 * Pairs a built invoice descriptor with a metadata type and a target file name. Construction logs
 * both values and one config flag. FileSize reads the file's length from disk on each access.
 */
using System.IO;
using s2industries.ZUGFeRD;
using NorviVia.Erechnung.Interfaces;

namespace NorviVia.Erechnung.Creators.Models
{
	public class XRechnungMetadata : IMetadata
	{
		public InvoiceDescriptor Invoice;
		
		public XRechnungMetadata(InvoiceDescriptor invoice, MetadataType metadataType, string fileName)
		{
			Invoice = invoice;
			MetadataType = metadataType;
			FileName = fileName;

			Main.Log($"*** MetadataType: {metadataType} / FileName: {fileName}");
			Main.Log($"*** config VerwendeNeueRechnungsTypen: {Main.Config.VerwendeNeueRechnungsTypen}");
		}

		public MetadataType MetadataType { get; set; }
		public string FileName { get; set; }

		public long FileSize
		{
			get
			{
				// Returns 0 until the file is written, and also for a null or empty FileName,
				// because File.Exists is false for those.
				if (!File.Exists(FileName))
				{
					return 0;
				}

				var info = new FileInfo(FileName);
				return info.Length;
			}
		}

		public override string ToString()
		{
			return $"{MetadataType}, {FileName}, {FileSize} bytes";
		}
	}
}
