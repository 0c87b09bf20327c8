namespace NorviVia.Erechnung.Interfaces
{
    /// <summary>
    /// Schnittstellendefinition für einen Service-Aufruf-Ersatz zwischen WCF und COM.
    /// </summary>
    public interface IFoxProCallBoyService
    {
        /// <summary>
        /// Führt einen FoxPro-Befehl im Runtime aus.
        /// </summary>
        /// <param name="command">Der Code, welcher im FoxPro-Runtime ausgeführt werden soll.</param>
        void ExecuteCommand(string command);
    }
}
