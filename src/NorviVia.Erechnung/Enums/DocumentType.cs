/*
 * Kinds of attached documents. The XRechnung creator maps both PDF kinds to a reference document
 * and gives the catalogue response its own code.
 */
using System;
using System.Runtime.InteropServices;

namespace NorviVia.Erechnung.Enums
{
	/// <summary>
	/// Basiert auf https://unece.org/fileadmin/DAM/cefact/recommendations/bkup_htm/add16b.htm
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public enum DocumentType
	{
		AdditionalPdf,

		InvoicePdf,

		PriceSalesCatalogueResponse
	}
}
