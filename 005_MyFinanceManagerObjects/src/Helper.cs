/*
 * Parses category definitions from semicolon-separated text lines into CatInfo values and filters
 * them by CatValue; Database uses this with CatValue 0 for its category name lists. It also
 * filters posting records by account name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace MyFinanceManager.Objects {
    /// <summary>
    /// Name returns Tag when it is non-empty and otherwise Text; for the line "3;Food;Groceries",
    /// Load gives CatValue 3 and Name "Groceries".
    /// </summary>
    public struct CatInfo {
        public string Name {
            get {
                if (!string.IsNullOrEmpty(this.Tag)) {
                    return Tag;
                }
                else
                    return this.Text;
            }
        }
        public string Text {
            get;
            set;
        }
        public string Tag {
            get;
            set;
        }
        public int CatValue {
            get;
            set;
        }
    }

    public static class Helper {
        #region Methods

        public static List<CatInfo> Load(string filename) {
            List<CatInfo> list = new List<CatInfo>();

            using (StreamReader reader = File.OpenText(filename)) {
                while (!reader.EndOfStream) {
                    string line = reader.ReadLine();

                    // Lines without ';' are skipped silently.
                    if (line.Contains(";")) {
                        // A line containing ';' splits into at least two parts, so split[1] always
                        // exists. Tag is set only when there are exactly three parts; otherwise
                        // only the first two parts are used.
                        string[] split = line.Split(';');
                        CatInfo cInfo = new CatInfo();

                        try {
                            if (split.Length == 3) {
                                cInfo = new CatInfo() {
                                    CatValue = Int32.Parse(split[0]),
                                    Text = split[1],
                                    Tag = split[2],
                                };
                            }
                            else {
                                cInfo = new CatInfo() {
                                    CatValue = Int32.Parse(split[0]),
                                    Text = split[1]
                                };
                            }

                            list.Add(cInfo);
                        }
                        catch {
                            Console.WriteLine("Parsing Error!");
                        }
                    }
                }
            }
            return list;
        }

        public static List<CatInfo> GetSubCatInfos(int catId, IEnumerable<CatInfo> list) {
            return (from cInfo in list
                    where cInfo.CatValue == catId
                    select cInfo).ToList();
        }

        public static int GetCountFromCategory(int catId, IEnumerable<CatInfo> list) {
            return (from cInfo in list
                    where cInfo.CatValue == catId
                    select cInfo).Count();
        }

        /// <summary>
        /// Uses exact, case-sensitive string equality on AccountName, so a record that has only
        /// Account set and a null AccountName matches only a null name.
        /// </summary>
        public static List<PostingRecord> GetRecordsFromAccount(string accountName, IEnumerable<PostingRecord> list) {
            return (from item in list
                    where item.AccountName == accountName
                    select item).ToList();
        }
        public static List<string> GetSubCatNames(int catId, string filename) {
            List<CatInfo> list = Load(filename);
            return (from cInfo in list
                    where cInfo.CatValue == catId
                    select cInfo.Name).ToList();
        } 
        #endregion
    }

}
