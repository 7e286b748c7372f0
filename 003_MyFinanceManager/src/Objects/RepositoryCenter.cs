/*
 * Holds one shared instance that builds the expense and earning category trees from their category
 * files and assigns each posting record from the database to a node. The list properties pass
 * straight through to Database.Db. The trees are filled only once, in the private constructor,
 * which runs when the Repository property is first read.
 */
using System;

namespace MyFinanceManager.Objects
{
    public class RepositoryCenter
    {
        private CatItem cExpenses;
        private CatItem cEarnings;

        private static RepositoryCenter repository;

        #region Catitems
        internal CatItem ExpensesCategorized { get { return cExpenses; } }
        internal CatItem EarningsCategorized { get { return cEarnings; } }
        #endregion Catitems

        internal Database Database { get { return Database.Db; } }

        internal System.Collections.Generic.List<PostingRecord> Expenses { get { return Database.Db.Expenses; } }

        internal System.Collections.Generic.List<PostingRecord> Earnings { get { return Database.Db.Earnings; } }

        internal System.Collections.Generic.List<TransferRecord> Transfers { get { return Database.Db.Transfers; } }

        internal System.Collections.Generic.List<FuelRecord> Fuels { get { return Database.Db.Fuels; } }


        public static RepositoryCenter Repository
        {
            get
            {
                // Created on first access; later calls return the same instance.
                if (repository == null) { repository = new RepositoryCenter(); }
                return repository;
            }
        }

        private RepositoryCenter()
        {
            // Both trees, each with its "Unkategorisiert" node, must exist before the records are
            // sorted into them.
            CreateExpenses();
            CreateEarnings();
            SortPostingRecords(Database.Db.Earnings, cEarnings);
            SortPostingRecords(Database.Db.Expenses, cExpenses);
        }
        /// <summary>
        /// Lookup falls back from subcategory to category to "Unkategorisiert". Each Find searches
        /// the whole tree, so a subcategory name matches wherever it appears. A record whose names
        /// match nothing lands in the fallback node.
        /// </summary>
        private static void SortPostingRecords(System.Collections.Generic.List<PostingRecord> list, CatItem cMain)
        {
            CatItem found;
            foreach (var item in list)
            {
                found = null;
                if (!String.IsNullOrEmpty(item.SubCategoryName))
                {
                    found = cMain.Find(item.SubCategoryName);
                }
                if (found == null)
                {
                    found = cMain.Find(item.CategoryName);
                }
                if (found == null)
                {
                    found = cMain.Find("Unkategorisiert");
                }
                found.Records.Add(item);
            }
        }

        private void CreateExpenses()
        {
            cExpenses = CreateCatItem(Filenames.FilenameCategoryEx);
            // Appended after the file's categories, so records that match no name still have a
            // node to go to.
            cExpenses.Add("Unkategorisiert");
        }

        /// <summary>
        /// Top categories come from key 0, and the one at position i takes its children from key i
        /// + 1. The first top category therefore uses key 1, and the second uses key 2.
        /// </summary>
        private static CatItem CreateCatItem(string filename)
        {
            CatItem ca = new CatItem();
            var catInfos = Helper.Load(filename);

            var topCategories = Helper.GetSubCatInfos(0, catInfos);
            for (var i = 0; i < topCategories.Count; i++)
            {
                var category = ca.Add(topCategories[i].Name);

                foreach (var sub in Helper.GetSubCatInfos(i + 1, catInfos))
                {
                    category.Add(sub.Name);
                }
            }

            return ca;
        }

        private void CreateEarnings()
        {
            cEarnings = CreateCatItem(Filenames.FilenameCategoryIn);
            cEarnings.Add("Unkategorisiert");
        }
        internal void Save()
        {
            Database.Db.Save();
        }
    }
}
