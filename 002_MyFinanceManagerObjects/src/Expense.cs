/*
 * Marks a posting record as an expense type; it adds no members beyond PostingRecord.
 */
using System;
using System.Xml.Serialization;

namespace MyFinanceManager.Objects
{
    [Serializable]
    public class Expense: PostingRecord
    {
        public Expense()
        { }
    }
}
