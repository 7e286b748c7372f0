/*
 * Marks a posting record as an income type; it adds no members and, unlike Expense, has no
 * Serializable attribute.
 */
using System.Xml.Serialization;

namespace MyFinanceManager.Objects
{
    public class Income:PostingRecord
    {
        public Income()
        { }
    }
}
