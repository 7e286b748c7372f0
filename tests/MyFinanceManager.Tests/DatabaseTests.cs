/*
 * These xUnit tests cover Database: records surviving Save and Init, the mileage file, where
 * account names come from, and how a broken XML file is handled. They also check PostingRecord's
 * ToString. Each data test begins with DataFolder.Reset, which writes fresh data files and clears
 * the cached lists, so no test sees another's state.
 */
using System;
using System.IO;
using MyFinanceManager.Objects;
using Xunit;

namespace MyFinanceManager.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SavedRecordsComeBackAfterInit()
        {
            DataFolder.Reset();
            var time = new DateTime(2010, 5, 3, 12, 30, 0);
            Database.Db.Expenses.Add(new PostingRecord { Amount = 12.5, Time = time, AccountName = "Geldbeutel", CategoryName = "Auto", SubCategoryName = "Tanken", Description = "Diesel" });
            Database.Db.Earnings.Add(new PostingRecord { Amount = 100, Time = time, AccountName = "Girokonto" });
            Database.Db.Fuels.Add(new FuelRecord { Amount = 60, Mileage = 41200, Fuelstation = "Aral" });
            // This fuel record has a lower mileage than the first and is added after it.
            Database.Db.Fuels.Add(new FuelRecord { Amount = 50, Mileage = 40800 });
            Database.Db.Accounts.Add(new Account { Name = "Geldbeutel" });
            Database.Db.Accounts.Add(new Account { Name = "Girokonto" });

            Database.Db.Save();
            // A missing file gives an empty database, so the records checked next can only come
            // from the saved file.
            Database.Init("missing.xml");
            Assert.Empty(Database.Db.Expenses);
            Database.Init(Filenames.FilenameDatabase);

            var expense = Assert.Single(Database.Db.Expenses);
            Assert.Equal(12.5, expense.Amount);
            Assert.Equal(time, expense.Time);
            Assert.Equal("Geldbeutel", expense.AccountName);
            Assert.Equal("Tanken", expense.SubCategoryName);
            Assert.Equal("Diesel", expense.Description);
            Assert.Equal("Girokonto", Assert.Single(Database.Db.Earnings).AccountName);
            Assert.Equal("Aral", Database.Db.Fuels[0].Fuelstation);
            // Save also writes the account names to their own file, one per line, in the order
            // they were added.
            Assert.Equal(new[] { "Geldbeutel", "Girokonto" }, File.ReadAllLines(Filenames.FilenameAccounts));
            // The mileage file is expected to hold this six-digit, zero-padded value after saving
            // these fuel records.
            Assert.Equal(new[] { "041700" }, File.ReadAllLines(Filenames.FilenameLastMileometer));
        }

        [Fact]
        public void SaveWithoutFuelLeavesTheMileageFileEmpty()
        {
            DataFolder.Reset();
            File.WriteAllText(Filenames.FilenameLastMileometer, "030000");

            Database.Db.Save();

            Assert.Equal("", File.ReadAllText(Filenames.FilenameLastMileometer));
            // Saving without fuel records empties the file, yet LastMileometer is still expected
            // to give a value.
            Assert.Equal("025555", Database.LastMileometer);
        }

        [Fact]
        public void NamesOfAccountsFallBackToTheDatabaseAccounts()
        {
            // An accounts file holding only a blank line counts as no names, so the names of
            // Db.Accounts are used instead.
            DataFolder.Reset("\n");
            Database.Db.Accounts.Add(new Account { Name = "Sparbuch" });

            Assert.Equal(new[] { "Sparbuch" }, Database.NamesOfAccounts);

            // Names from the file are trimmed and blank lines are skipped.
            DataFolder.Reset(" Geldbeutel \n\nGirokonto\n");
            Assert.Equal(new[] { "Geldbeutel", "Girokonto" }, Database.NamesOfAccounts);
        }

        [Fact]
        public void ABrokenFileThrowsAndIsNeitherReadAsEmptyNorOverwritten()
        {
            DataFolder.Reset();
            Database.Db.Expenses.Add(new PostingRecord { Amount = 1 });
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<Database><Expenses>");

            // Init on a broken file throws and leaves the previously loaded database in place,
            // with its one expense.
            Assert.Throws<InvalidOperationException>(() => Database.Init(file));
            Assert.Single(Database.Db.Expenses);

            File.WriteAllText(Filenames.FilenameDatabase, "<Database><Expenses>");
            // With the cache cleared, reading Db loads FilenameDatabase; the broken content makes
            // it throw, and the file is left unchanged.
            DataFolder.StaticField(typeof(Database), "db").SetValue(null, null);
            Assert.Throws<InvalidOperationException>(() => Database.Db);
            Assert.Equal("<Database><Expenses>", File.ReadAllText(Filenames.FilenameDatabase));
        }

        [Fact]
        public void APrintedRecordNamesItsAccount()
        {
            // ToString is expected to print the linked Account's name, not the separate
            // AccountName text.
            var record = new PostingRecord { Account = new Account { Name = "Girokonto" }, AccountName = "alt" };

            Assert.Contains("Account: Girokonto" + Environment.NewLine, record.ToString());
        }
    }
}
