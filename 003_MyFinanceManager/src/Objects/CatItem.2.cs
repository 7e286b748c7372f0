using System;
using System.Collections.Generic;
using System.Linq;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// The list items are the subcategories. Records holds only this category's own postings.
    /// </summary>
    public class CatItem : List<CatItem>
    {
        public List<PostingRecord> Records
        { get; private set; }

        public String Name { get; set; }

        public CatItem()
        {
            Records = new List<PostingRecord>();
        }

        public bool HasChildren
        {
            get
            {
                return Count > 0;
            }
        }

        /// <summary>
        /// Own records only. With no records the result is 0.
        /// </summary>
        public double Saldo
        {
            get
            {
                double dSaldo = 0;
                foreach (var PostingRecord in Records) 
                {
                    dSaldo += PostingRecord.Amount;
                }
                return dSaldo;
            }
        }

        /// <summary>
        /// Computed recursively on every read, with no caching. Example: own 10, child -3,
        /// grandchild 5 gives 12.
        /// </summary>
        public double SaldoKumuliert
        {
            get
            {
                double dSaldo = 0;
                if (HasChildren)
                {
                    foreach (var CatItem in this)
                    {
                        dSaldo += CatItem.SaldoKumuliert; 
                    }
                }

                dSaldo += Saldo;

                return dSaldo;
            }
        }

        public String NameAndSaldoKum
        {
            get
            {
                return String.Format("{0} ({1:C})", Name, SaldoKumuliert);
            }
        }

        internal CatItem Add(string name) 
        {
            CatItem ci = new CatItem();
            ci.Name = name;
            this.Add(ci);
            // Last() is the item just added.
            return this.Last();
        }

        internal CatItem Find(string name)
        {
            return Find(name, this);
        }

        /// <summary>
        /// Depth-first and case-insensitive. Children are checked before the item itself, and the
        /// first match wins among duplicates. The root's own name is never matched. Returns null
        /// when nothing matches.
        /// </summary>
        static CatItem Find(string name, CatItem dictionary)
        {
            CatItem returnItem = null;

            foreach(var item in dictionary)
            {
                if (item.HasChildren)
                {
                    returnItem = Find(name, item);
                    if (returnItem != null) // Gefunden, dann abbrechen
                        break;
                }
                if (String.Compare(item.Name, name, true) == 0)
                {
                   returnItem = item;
                   break;
                }
            }
            return returnItem;
        }

        public override string ToString()
        {
            // Shows the number of direct subcategories, not the balance.
            return String.Format("{0} {1:N0}", Name, Count);
        }
    }
}
