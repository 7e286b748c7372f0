/*
 * Resolves the data file paths inside a folder under the user's application data directory,
 * creating the folder and each file, empty, on first request. Each path property computes its
 * value once and caches it in a static field, so readers such as File.OpenText find an existing
 * file even on first run. The file getters reach FolderMyFinanceManager through CreateFile, so the
 * folder is created before any file inside it. The class has only static members and a private
 * constructor.
 */
using System;
using System.IO;

namespace MyFinanceManager.Objects
{
    public class Filenames
    {
        /// <summary>
        /// File names relative to the application folder; changing one makes existing data be
        /// ignored and a new empty file created.
        /// </summary>
        const string fnDatabase = "Datenbank.xml";
        const string fnAccounts = "Konten.txt";
        const string fnCatIn = "CategoryIn.txt";
        const string fnCatEx = "CategoryEx.txt";
        const string fnFolder = "My Finance Manager";
        const string fnLastM = "LastMileometer.txt";

        public static string FilenameDatabase
        {
            get
            {
                if(string.IsNullOrEmpty(filenameDatabase))
                {
                    filenameDatabase = CreateFile(fnDatabase);
                }
                return filenameDatabase;
            }
        }

        public static string FilenameAccounts
        {
            get 
            {
                if(string.IsNullOrEmpty(filenameAccounts))
                {
                    filenameAccounts = CreateFile(fnAccounts);
                }
                return filenameAccounts; 
            }
        }

        public static string FilenameCategoryIn
        {
            get 
            {
                if(string.IsNullOrEmpty(filenameCategoryIn))
                {
                    filenameCategoryIn = CreateFile(fnCatIn);
                }
                return filenameCategoryIn; 
            }
        }

        public static string FilenameCategoryEx
        {
            get 
            {
               if(string.IsNullOrEmpty(filenameCategoryEx))
                {
                    filenameCategoryEx = CreateFile(fnCatEx);
                }
                return filenameCategoryEx; 
            }
        }

        public static string FilenameLastMileometer
        {
            get 
            {
                if(string.IsNullOrEmpty(filenameLastMileometer))
                {
                    filenameLastMileometer = CreateFile(fnLastM);
                }
                return filenameLastMileometer; 
            }
        }

        public static string FolderMyFinanceManager 
        { 
            get 
            {
                if(string.IsNullOrEmpty(folderMyFinanceManager))
                {
                    // Application Data - Ordner
                    var appDaten = Environment.GetFolderPath(
                        Environment.SpecialFolder.ApplicationData);
                    // Combined from the user's application data path, so each user has a separate
                    // folder and separate data.
                    folderMyFinanceManager = Path.Combine(appDaten, fnFolder);
                    // falls der Ordner noch nicht da ist, wird er hiermit erzeugt
                    if (!Directory.Exists(folderMyFinanceManager))
                    {
                        Directory.CreateDirectory(folderMyFinanceManager);
                    }
                }
                return folderMyFinanceManager;
            }
        }

        private Filenames()
        {

        }

        /// <summary>
        /// Returns the full path for a name in the application folder, creating a zero-length file
        /// if none exists and leaving an existing file untouched. The stream is disposed at once so
        /// the handle does not block later opens.
        /// </summary>
        private static string CreateFile(string filenameConst)
        {
            var newFile = Path.Combine(FolderMyFinanceManager, filenameConst);
            if(!File.Exists(newFile))
            {
                File.Create(newFile).Dispose();
            }
            return newFile;
        }

        #region Fields

        /// <summary>
        /// An empty string means not yet resolved, and the getters fill these on first access.
        /// </summary>
        static string filenameDatabase = string.Empty;
        static string filenameAccounts = string.Empty;
        static string filenameCategoryIn = string.Empty;
        static string filenameCategoryEx = string.Empty;
        static string filenameLastMileometer = string.Empty;

        static string folderMyFinanceManager = string.Empty;

        #endregion
    }
}
