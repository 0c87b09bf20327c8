/*
 * Forwards command strings to a host callback object through late binding; the object needs only
 * an ExecuteCommand method taking one string, resolved at call time.
 */
using NorviVia.Erechnung.Interfaces;

namespace NorviVia.Erechnung.Services
{
    public class FoxProCallBoyService : IFoxProCallBoyService
    {
        private readonly dynamic _foxyCallback;

        public FoxProCallBoyService(dynamic foxyCallback)
        {
            _foxyCallback = foxyCallback;
        }

        public void ExecuteCommand(string command)
        {
            _foxyCallback.ExecuteCommand(command);
        }
    }
}
