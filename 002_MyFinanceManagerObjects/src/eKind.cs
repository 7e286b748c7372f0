/*
 * Three booking kinds, numbered 0 to 2.
 */
namespace MyFinanceManager.Objects
{
    public enum eKind
    {
        receipts = 0,
        expense = 1,
        transfer = 2
    }
}
