/*
 * Reads semicolon-separated category files into CatInfo values and filters category and posting
 * lists. Load parses the whole file on every call with no caching, so GetSubCatNames reads the
 * file again each time, while the other methods only filter lists the caller passes in.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace MyFinanceManager.Objects
{
    public static class Helper
    {       
        public static List<CatInfo> Load(string filename)
        {  
            var _catInfos = new List<CatInfo>();
            // TextReader fürs Lesen der Kategoriedatei
            using (StreamReader sr = File.OpenText(filename))
            {
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    // Lines without a semicolon are skipped without any message.
                    if (line.Contains(";"))
                    {
                        var parts = line.Split(';');

                        CatInfo cI = default(CatInfo);

                        //try to parse
                        try
                        {
                            // For example, "3;Fuel;F" gives CatValue 3, Text Fuel and Tag F, and
                            // "0;Car" gives CatValue 0 and Text Car with no Tag. With four or more
                            // parts, only the first two are used.
                            if (parts.Length == 3)
                            {
                                cI = new CatInfo()
                                {
                                    CatValue = int.Parse(parts[0])
                                    ,Text = parts[1]
                                    ,Tag = parts[2]
                                };                                
                            }
                            else
                            {
                                cI = new CatInfo()
                                {
                                    CatValue = int.Parse(parts[0])
                                    ,Text = parts[1]
                                };
                            }

                            // add to list
                            _catInfos.Add(cI);
                        }
                        catch
                        {
                            // A non-numeric first part makes int.Parse throw; that line is
                            // reported on the console and dropped, and reading continues.
                            Console.WriteLine("Parsing Error!");
                        }
                    }
                } // EOF
            } // Reader Dispose

            return _catInfos;
        }

        public static List<CatInfo> GetSubCatInfos(int catId, IEnumerable<CatInfo> list)
        {
            return list.Where(cInfo => cInfo.CatValue == catId).ToList();
        }

        public static int GetCountFromCategory(int catId, IEnumerable<CatInfo> list)
        {
            return list.Where(cInfo => cInfo.CatValue == catId).Count();
        }

        /// <summary>
        /// Matches only by the AccountName string, not by the Account reference, and the comparison
        /// is case-sensitive.
        /// </summary>
        public static List<PostingRecord> GetRecordsFromAccount(string accountName, IEnumerable<PostingRecord> list)
        {
            return list.Where(item => item.AccountName == accountName).ToList();
        }

        public static List<string> GetSubCatNames(int catId, string filename)
        {
            var _list = Load(filename);
            // Uses CatInfo.Name, so an entry's Tag replaces its Text when present.
            return _list.Where(cInfo => cInfo.CatValue == catId).Select(cInfo => cInfo.Name).ToList();
        }
    }
}
