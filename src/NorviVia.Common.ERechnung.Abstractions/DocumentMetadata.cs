using NorviVia.Common.ERechnung.Abstractions.Schema;

namespace NorviVia.Common.ERechnung.Abstractions;

/// <summary>
/// Class of document metadata file. 
/// </summary>
public class DocumentMetadata
{
        /// <summary>
        /// Id of document.
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// Name of document.
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// File Name. (e.g. test.pdf).
        /// </summary>
        public string? FileName { get; set; }

        /// <summary>
        /// File directory path. (e.g. "/o/abc...." )
        /// </summary>
        public string? Path { get; set; }

        /// <summary>
        /// File Type. (e.g 12)
        /// </summary>
        public DocumentType Type { get; set; }

        /// <summary>
        /// File binary content.
        /// </summary>
        public byte[]? BinaryContent { get; set; }
}
