using System.Collections.Generic;
using System.IO;
using System.Reflection;
using MyFinanceManager.Objects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyFinanceManager.Tests
{
    /// <summary>
    /// Writes the data files of the library's data folder (under the HOME that the test command
    /// sets) and empties the library's process-wide caches, so each test starts from its own files.
    /// </summary>
    static class DataFolder
    {
        public static void Reset(string accounts = "", string categoriesEx = "", string categoriesIn = "")
        {
            foreach (var name in new[] { "namesOfAccounts", "namesOfCategoriesEx", "namesOfCategoriesIn" })
            {
                ((List<string>)StaticField(typeof(Database), name).GetValue(null)).Clear();
            }
            StaticField(typeof(Database), "lastMileometer").SetValue(null, string.Empty);
            StaticField(typeof(Repository), "repositoryCenterEx").SetValue(null, null);
            StaticField(typeof(Repository), "repositoryCenterIn").SetValue(null, null);

            File.WriteAllText(Filenames.FilenameAccounts, accounts);
            File.WriteAllText(Filenames.FilenameCategoryEx, categoriesEx);
            File.WriteAllText(Filenames.FilenameCategoryIn, categoriesIn);
            File.WriteAllText(Filenames.FilenameLastMileometer, "");
            File.WriteAllText(Filenames.FilenameDatabase, "");
            Database.Init(Filenames.FilenameDatabase);
        }

        internal static FieldInfo StaticField(System.Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
        }
    }
}
