using System.Text;

namespace NorviVia.Common.ERechnung.Abstractions;

/// <summary>
/// Shared constants for reading files in the older FoxPro data format.
/// </summary>
public static class Constants
{
    /// <summary>
    /// Gets the default encoding for FoxPro files. This is typically windows-1252.
    /// </summary>
    public static readonly Encoding DefaultFoxProEncoding = Encoding.GetEncoding(1252);
}
