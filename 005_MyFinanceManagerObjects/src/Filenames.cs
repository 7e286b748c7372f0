/*
 * Resolves the full paths of the program's data files in a folder under the user's personal
 * folder, creating that folder and any missing file, empty, the first time each path is requested.
 * Each path is computed once and cached in a static field, and later calls return the string
 * without checking the disk again. Because the lookup creates the file, first-time readers such as
 * Database.Load and NamesOfAccounts open an empty file rather than a missing one.
 */
using System;
using System.IO;

namespace MyFinanceManager.Objects {
    public class Filenames {
        #region Constants

        const string fnDatabase = "Datenbank.xml";
        const string fnAccounts = "Konten.txt";
        const string fnCatIn = "CategoryIn.txt";
        const string fnCatEx = "CategoryEx.txt";
        const string fnFolder = "My Finance Manager";
        const string fnLastM = "LastMileometer.txt";
        #endregion

        #region Fields

        /// <summary>
        /// Each path field holds the empty string until its property first resolves it.
        /// </summary>
        static string filenameDatabase = string.Empty;

        static string filenameAccounts = string.Empty;

        static string filenameCategoryIn = string.Empty;

        static string filenameCategoryEx = string.Empty;

        static string filenameLastMileometer = string.Empty;

        static string folderMyFinanceManager = string.Empty;
        #endregion

        #region Properties
        public static string FilenameDatabase {
            get {
                if (string.IsNullOrEmpty(Filenames.filenameDatabase)) {
                    filenameDatabase = CreateFile(fnDatabase);
                }
                return Filenames.filenameDatabase;
            }
        }
        public static string FilenameAccounts {
            get {
                if (string.IsNullOrEmpty(Filenames.filenameAccounts)) {
                    filenameAccounts = CreateFile(fnAccounts);
                }
                return Filenames.filenameAccounts;
            }
        }
        public static string FilenameCategoryIn {
            get {
                if (string.IsNullOrEmpty(Filenames.filenameCategoryIn)) {
                    filenameCategoryIn = CreateFile(fnCatIn);
                }
                return Filenames.filenameCategoryIn;
            }
        }
        public static string FilenameCategoryEx {
            get {
                if (string.IsNullOrEmpty(Filenames.filenameCategoryEx)) {
                    filenameCategoryEx = CreateFile(fnCatEx);
                }
                return Filenames.filenameCategoryEx;
            }
        }
        public static string FilenameLastMileometer {
            get {
                if (string.IsNullOrEmpty(Filenames.filenameLastMileometer)) {
                    filenameLastMileometer = CreateFile(fnLastM);
                }
                return Filenames.filenameLastMileometer;
            }
        }
        public static string FolderMyFinanceManager {
            get {
                if (string.IsNullOrEmpty(Filenames.folderMyFinanceManager)) {
                    // Combined with the folder name to give the data folder; CreateDirectory runs
                    // only when that folder is missing.
                    string pers = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    Filenames.folderMyFinanceManager = Path.Combine(pers, fnFolder);
                    if (!Directory.Exists(Filenames.folderMyFinanceManager)) {
                        Directory.CreateDirectory(Filenames.folderMyFinanceManager);
                    }
                }
                return Filenames.folderMyFinanceManager;
            }
        } 
        #endregion

        #region Methods

        /// <summary>
        /// Private so that no instances are made; every member of the class is static.
        /// </summary>
        private Filenames() {
            //DONT USE!
        }

        /// <summary>
        /// Joins the file name onto the data folder and creates an empty file if none exists.
        /// Disposing the returned stream at once releases the handle, so later File.Open or
        /// OpenText calls can open the file.
        /// </summary>
        static string CreateFile(string filenameConst) {
            string file = Path.Combine(FolderMyFinanceManager, filenameConst);
            if (!File.Exists(file)) {
                File.Create(file).Dispose();
            }
            return file;
        }
        #endregion

    }
}
