/*
 * Defines the six named values of the KindOf enumeration.
 */
namespace MyFinanceManager.PC
{
    public enum KindOf
    {
        Einnahme,
        Ausgabe,
        Auswertung,
        Einstellungen,
        Transfers,
        Home
    }
}
