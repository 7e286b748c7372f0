/*
 * Models a category tree in which each node is itself a list of child nodes and also holds its own
 * posting records. Saldo sums only the node's own record amounts, while SaldoKumuliert adds the
 * cumulative totals of all descendants recursively, so a root's value covers the whole tree. Nodes
 * are built with Add, which appends a named child and returns it for further nesting, and Find
 * searches all descendants by name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MyFinanceManager.Objects
{
    public class CatItem : List<CatItem>
    {
        /// <summary>
        /// The private setter means the collection is created once, in the constructor, and only
        /// its contents change.
        /// </summary>
        public ObservableCollection<PostingRecord> Records { get; private set; }
        public string Name { get; set; }

        public bool HasChildren { get { return Count > 0; } }
        /// <summary>
        /// With no records this is 0; amounts 10 and -4 give 6.
        /// </summary>
        public double Saldo
        {
            get
            {
                double saldo = 0;
                foreach (var item in Records)
                {
                    saldo = saldo + item.Amount;
                }
                return saldo;
            }
        }

        /// <summary>
        /// A leaf with records 5 and 7 yields 12, and so does a parent with no records whose only
        /// child is that leaf.
        /// </summary>
        public double SaldoKumuliert
        {
            get
            {
                double saldo = 0;
                if (HasChildren)
                {
                    foreach (var item in this)
                    {
                        saldo += item.SaldoKumuliert;
                    }
                }
                saldo += Saldo;
                return saldo;
            }
        }

        public string NameAndSaldoKum
        {
            get { return string.Format("{0} ({1:C})", Name, SaldoKumuliert); }
        }

        public CatItem()
        {
            Records = new ObservableCollection<PostingRecord>();
        }

        internal CatItem Add(string name)
        {
            CatItem ca = new CatItem();
            ca.Name = name;
            base.Add(ca);
            // The new node was just appended, so Last() returns it, letting callers add
            // grandchildren to the result.
            return this.Last();
        }

        internal CatItem Find(string name)
        {
            return Find(name, this);
        }

        /// <summary>
        /// Depth-first: an item's descendants are searched before the item's own name, and the
        /// first match wins. The comparison ignores case, so "food" matches "Food". The starting
        /// parent itself is never compared, and null means no match.
        /// </summary>
        private static CatItem Find(string name, CatItem parent)
        {
            CatItem found = null;
            foreach (var item in parent)
            {
                if (item.HasChildren)
                {
                    found = Find(name, item);
                    if (found != null) { break; }
                }

                if (string.Compare(item.Name, name, true) == 0)
                {
                    found = item;
                    break;
                }
            }
            return found;
        }

        public override string ToString()
        {
            return string.Format("{0} {1:N0}", Name, this.Count);
        }
    }
}
