/*
 * JSON error body from the helper, which ExecuteCommand turns into a ServerException.
 */
namespace NorviVia.Erechnung.Models
{
    public class ServerError
    {
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public string ExceptionType { get; set; }
    }
}
