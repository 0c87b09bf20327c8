/*
 * Output formats: XRechnung saves with the XRechnung profile, XRechnung2 with Extended, and saving
 * Standard throws.
 */
using System;
using System.Runtime.InteropServices;

namespace NorviVia.Erechnung
{
	[Serializable]
	[ComVisible(true)]
	public enum MetadataType
	{
		XRechnung = 0,
		XRechnung2 = 1,
		Standard = Int32.MaxValue
	}
}
