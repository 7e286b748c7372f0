/*
 * These xUnit tests cover RepositoryCenter's category trees and CatItem.Find. The tree test writes
 * expense and income category files and fills an empty database. It then clears the cached
 * repository by reflection and checks where each posting lands and the cumulative sums. The
 * broken-database test expects building the repository to throw and the file to stay as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using MyFinanceManager.Objects;
using Xunit;

namespace MyFinanceManager.PC.Tests
{
    public class RepositoryCenterTests
    {
        static PostingRecord Posting(double amount, string category, string subCategory)
        {
            return new PostingRecord { Amount = amount, CategoryName = category, SubCategoryName = subCategory };
        }

        static double[] Amounts(CatItem item)
        {
            return item.Records.Select(record => record.Amount).ToArray();
        }

        [Fact]
        public void RecordsAreSortedIntoTheCategoryTreesAndSummedUp()
        {
            // Each line is parent;name. 0 marks a top-level category, 1 puts Tanken and Werkstatt
            // under the first top-level entry, Auto, and 2 puts Putzmittel under the second,
            // Haushalt.
            File.WriteAllText(Filenames.FilenameCategoryEx, "0;Auto\n0;Haushalt\n1;Tanken\n1;Werkstatt\n2;Putzmittel\n");
            File.WriteAllText(Filenames.FilenameCategoryIn, "0;Gehalt\n0;Sonstiges\n2;Flohmarkt\n");
            Database.Init("missing.xml");
            Database.Db.Expenses.Add(Posting(50, "Auto", "tanken"));
            Database.Db.Expenses.Add(Posting(30, "Auto", null));
            Database.Db.Expenses.Add(Posting(7, "AUTO", "Unbekannt"));
            Database.Db.Expenses.Add(Posting(20, "Werkstatt", ""));
            Database.Db.Expenses.Add(Posting(5, "Haushalt", "Putzmittel"));
            Database.Db.Expenses.Add(Posting(100, "Urlaub", null));
            Database.Db.Earnings.Add(Posting(40, "Sonstiges", "Flohmarkt"));
            Database.Db.Earnings.Add(Posting(1000, "Gehalt", null));
            // Clearing the cached repository makes it rebuild from the files and records above.
            typeof(RepositoryCenter).GetField("repository", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            var expenses = RepositoryCenter.Repository.ExpensesCategorized;
            var earnings = RepositoryCenter.Repository.EarningsCategorized;

            Assert.Equal(new[] { "Auto", "Haushalt", "Unkategorisiert" }, expenses.Select(item => item.Name));
            Assert.Equal(new[] { "Tanken", "Werkstatt" }, expenses[0].Select(item => item.Name));
            // Matching ignores case, so "tanken" lands in Tanken. A category name that is really a
            // subcategory, such as Werkstatt, is found under Auto.
            Assert.Equal(new double[] { 50 }, Amounts(expenses[0][0]));
            Assert.Equal(new double[] { 20 }, Amounts(expenses[0][1]));
            // A record with no subcategory, or one that is unknown like "AUTO"/"Unbekannt", stays
            // on the category node itself.
            Assert.Equal(new double[] { 30, 7 }, Amounts(expenses[0]));
            Assert.Equal(new double[] { 5 }, Amounts(expenses[1][0]));
            // Urlaub matches no category and goes to the Unkategorisiert node added at the end.
            Assert.Equal(new double[] { 100 }, Amounts(expenses[2]));
            // Cumulative sums include children: Auto is 30 + 7 + 50 + 20 = 107, and the whole tree
            // is 107 + 5 + 100 = 212.
            Assert.Equal(107, expenses[0].SaldoKumuliert);
            Assert.Equal(212, expenses.SaldoKumuliert);
            Assert.Equal(new[] { "Gehalt", "Sonstiges", "Unkategorisiert" }, earnings.Select(item => item.Name));
            Assert.Equal(new double[] { 40 }, Amounts(earnings[1][0]));
            Assert.Equal(1040, earnings.SaldoKumuliert);
        }

        [Fact]
        public void ABrokenDatabaseStopsTheStartAndIsNotOverwritten()
        {
            File.WriteAllText(Filenames.FilenameDatabase, "<Database><Expenses>");
            typeof(Database).GetField("db", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(RepositoryCenter).GetField("repository", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            // Building the repository loads the broken database and must throw.
            Assert.Throws<InvalidOperationException>(() => RepositoryCenter.Repository);
            Assert.Equal("<Database><Expenses>", File.ReadAllText(Filenames.FilenameDatabase));
            // Leaves an empty database loaded for the tests that follow.
            Database.Init("missing.xml");
        }

        [Fact]
        public void FindSearchesChildrenBeforeTheNodeAndGivesNullWithoutAMatch()
        {
            var root = new CatItem { Name = "Wurzel" };
            var parent = root.Add("Auto");
            var child = parent.Add("auto");
            root.Add("Haushalt");

            // "AUTO" is expected to match the grandchild "auto" rather than its parent "Auto", so
            // deeper nodes are searched first.
            Assert.Same(child, root.Find("AUTO"));
            Assert.Same(root[1], root.Find("haushalt"));
            // The test expects no match for the root's own name.
            Assert.Null(root.Find("Wurzel"));
            Assert.Null(root.Find("Urlaub"));
        }
    }
}
