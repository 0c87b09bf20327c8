/*
 * Payment QR code formats numbered from 1, with Standard set apart at Int32.MaxValue.
 */
using System;
using System.Runtime.InteropServices;

namespace NorviVia.Erechnung
{
	[Serializable]
	[ComVisible(true)]
	public enum QrCodeType
	{
		SwissQrCode = 1,
		Bezahlcode = 2,
		GirocodeV1 = 3,
		Standard = Int32.MaxValue
	}
}
