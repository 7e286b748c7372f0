/*
 * Holds all bookings and accounts in memory as one process-wide instance and saves them as XML,
 * with side files for account names and the next expected odometer reading. Db loads lazily from
 * the database file on first access, or Init replaces it from a given file; Save writes the XML
 * and then rewrites both side files from the current lists. The static name lists are filled once
 * from their sources and cached for the rest of the process, so a later Save does not refresh
 * them. Apart from Init's argument, every path comes from Filenames, which creates missing files
 * empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MyFinanceManager.Objects
{
    [Serializable]
    public class Database
    {
        /// <summary>
        /// Shared by Init, Load and Save, and created by whichever of them runs first; it handles
        /// only the Database type.
        /// </summary>
        static XmlSerializer xmlSer = null;
        static string lastMileometer = string.Empty;
        /// <summary>
        /// Caches of lookup names, where an empty list counts as not loaded, so an empty source is
        /// tried again on every access.
        /// </summary>
        static List<string> namesOfAccounts = new
            List<string>();
        static List<string> namesOfFuelstations = 
            new List<string>();
        static List<string> namesOfCategoriesEx 
            = new List<string>();
        static List<string> namesOfCategoriesIn 
            = new List<string>();
        
        /// <summary>
        /// Stay null until first read through the matching property, which creates an empty list,
        /// so callers going through the properties never get null.
        /// </summary>
        List<PostingRecord> expenses;
        List<PostingRecord> earnings;
        List<FuelRecord> fuels;
        List<TransferRecord> transfers;
        List<Account> accounts;

        public List<PostingRecord> Expenses
        {
            get
            {
                if(expenses==null)
                {
                    expenses = new List<PostingRecord>();
                }
                return expenses;
            }
        }

        public List<PostingRecord> Earnings
        {
            get
            {
                if(earnings==null)
                {
                    earnings = new List<PostingRecord>();
                }
                return earnings;
            }
        }

        public List<FuelRecord> Fuels
        {
            get
            {
                if(fuels==null)
                {
                    fuels = new List<FuelRecord>();
                }
                return fuels;
            }
        }

        public List<TransferRecord> Transfers
        {
            get
            {
                if(transfers == null)
                {
                    transfers = new List<TransferRecord>();
                }
                return transfers;
            }
        }

        public List<Account> Accounts
        {
            get
            {
                if(accounts==null)
                {
                    accounts = new List<Account>();
                }
                return accounts;
            }
        }

        /// <summary>
        /// Reads the accounts file once, one trimmed name per non-empty line. If that yields
        /// nothing, it returns the names of Db's accounts, which forces the database to load; that
        /// result is a new list on each call, so adding to it does not touch the cache.
        /// </summary>
        public static List<string> NamesOfAccounts
        {
            get
            {
                if(namesOfAccounts.Count==0)
                {
                   using (StreamReader sr = File.OpenText(Filenames.FilenameAccounts))
                    {
                        while (!sr.EndOfStream)
                        {
                            string input = sr.ReadLine().Trim();
                            //leere Zeilen werden ignoriert
                            if (!string.IsNullOrEmpty(input))
                            {
                                namesOfAccounts.Add(input);
                            }
                        }
                    } 
                }
                if(namesOfAccounts.Count==0)
                {
                    return Db.Accounts.Select(acc => acc.Name).ToList();
                }
                return namesOfAccounts;
            }
        }

        /// <summary>
        /// Filled with a fixed set of station names on first access, then the same list instance is
        /// returned, so anything a caller adds stays for the whole process.
        /// </summary>
        public static List<string> NamesOfFuelstations
        {
            get
            {
                // Liste mit Standardtankstellen füllen
                if(namesOfFuelstations.Count==0)
                {
                    namesOfFuelstations.Add("Tanken am Real");
                    namesOfFuelstations.Add("Streit");
                    namesOfFuelstations.Add("Dorst");
                    namesOfFuelstations.Add("Aral");
                    namesOfFuelstations.Add("Shell");
                    namesOfFuelstations.Add("Esso");
                    namesOfFuelstations.Add("BP");
                    namesOfFuelstations.Add("bft");
                    namesOfFuelstations.Add("TotalElfFina");
                    namesOfFuelstations.Add("Avia");
                    namesOfFuelstations.Add("Jet");
                    namesOfFuelstations.Add("Agip");
                    namesOfFuelstations.Add("BayWa");
                    namesOfFuelstations.Add("OMV");
                    namesOfFuelstations.Add("Tamoil/HEM");
                    namesOfFuelstations.Add("Freie Tankstelle");
                    namesOfFuelstations.Add("Sonstige");
                    namesOfFuelstations.Add("Raiffeisen");
                    namesOfFuelstations.Add("Orlen");
                    namesOfFuelstations.Add("OIL!");
                    namesOfFuelstations.Add("Q1");
                    namesOfFuelstations.Add("Westfalen");
                }
                return namesOfFuelstations;
            }
        }

        /// <summary>
        /// Returns the first non-empty trimmed line of the mileometer file, or the default when the
        /// file is empty, as after a Save with no fuel bookings. The value is cached, so a Save in
        /// the same process does not change what this returns.
        /// </summary>
        public static string LastMileometer
        {
            get
            {
                if(string.IsNullOrEmpty(lastMileometer))
                {
                    // für neue Datenbanken der Standardwert wird einmalig auf 25.555 gesetzt
                    lastMileometer = "025555";
                    // Datei LastMileometer wird erfasst
                    // für Existierende Datenbanken wird der Wert dann aüs der Datei gelesen
                    using (StreamReader sr = File.OpenText(Filenames.FilenameLastMileometer))
                    {
                        while (!sr.EndOfStream)
                        {
                            string input = sr.ReadLine().Trim();
                            if (!string.IsNullOrEmpty(input))
                            {
                                lastMileometer = input;
                                break;
                            }
                        }
                    }
                }
                return lastMileometer;
            }
        }

        /// <summary>
        /// Names of the entries with CatValue 0 in the expense category file, each being its Tag if
        /// set, otherwise its Text; the file is read again while the result is empty.
        /// </summary>
        public static List<string> NamesOfCategoriesEx
        {
            get
            {
               if(namesOfCategoriesEx.Count==0)
                {
                    namesOfCategoriesEx = Helper.GetSubCatNames(
                        0, Filenames.FilenameCategoryEx);
                }
                return namesOfCategoriesEx; 
            }
        }

        /// <summary>
        /// Same as NamesOfCategoriesEx, but for the income category file.
        /// </summary>
        public static List<string> NamesOfCategoriesIn
        {
            get
            {
                if (namesOfCategoriesIn.Count == 0)
                {
                    namesOfCategoriesIn = Helper.GetSubCatNames(
                        0, Filenames.FilenameCategoryIn);
                }
                return namesOfCategoriesIn; 
            }
        }

        /// <summary>
        /// Private, so outside code reaches the data through Db rather than creating its own
        /// instance.
        /// </summary>
        Database()
        {

        }

        static Database db = null;

        /// <summary>
        /// Loads on first access from the default database file; once Init has run, this returns
        /// the database that Init set instead.
        /// </summary>
        public static Database Db
        {
            get
            {
                if(db == null)
                {
                    db = Load();
                }
                return db;
            }
        }

        /// <summary>
        /// Diese Methode lädt die Datenbank aus der angegebenen Datei
        /// </summary>
        public static void Init(string filename)
        {
            // A missing or empty file gives an empty database. An unreadable file or malformed
            // XML throws and leaves the loaded data in place, so no Save can overwrite the file.
            try
            {
                using (FileStream fs = File.Open(filename, FileMode.Open))
                {
                    if (xmlSer == null)
                    {
                        //XMLSerializer wird initialisiert, der sich für die Gesamte Speicherung zuständig ist
                        xmlSer = new XmlSerializer(typeof(Database));
                    }

                    // On first run Filenames has just created an empty file, so Length is 0 and a
                    // fresh database is used, because deserializing empty input would throw.
                    db = fs.Length == 0 ? new Database() : (Database)xmlSer.Deserialize(fs);
                }
            }
            catch (FileNotFoundException)
            {
                db = new Database();
            }
        }
        
        /// <summary>
        /// Performs the same read as Init, but on the default database file, and returns the result
        /// for Db to store instead of setting db itself.
        /// </summary>
        static Database Load()
        {
            Database tmpDb = null;

            try
            {
                using (FileStream fs = File.Open(Filenames.FilenameDatabase, FileMode.Open))
                {
                   if (xmlSer == null)
                    {
                        xmlSer = new XmlSerializer(typeof(Database));
                    }

                    tmpDb = fs.Length == 0 ? new Database() : (Database)xmlSer.Deserialize(fs);
                }
            }
            catch (FileNotFoundException)
            {
                // As in Init, only a missing or empty file gives an empty database.
                tmpDb = new Database();
            }

            return tmpDb;
        }

        /// <summary>
        /// Diese Methode ist für die Speicherung der Datenbank zuständig
        /// </summary>
        public void Save()
        {
            //Writer für das Schreiben wird erstellt
            using (FileStream fs = File.Create(Filenames.FilenameDatabase))
            {
                if (xmlSer == null)
                {
                    //XMLSerializer wird initialisiert, der sich für die Gesamte Speicherung zuständig ist
                    xmlSer = new XmlSerializer(typeof(Database));
                }

                // Only instance data goes into the XML; the static name caches and LastMileometer
                // are not serialized.
                xmlSer.Serialize(fs, this);
            }

            #region Account-File
            // Rewritten from Accounts on every save, so it matches the XML. An account with a null
            // Name gives an empty line, which NamesOfAccounts skips when it reads the file back.
            using (StreamWriter sw = File.CreateText(Filenames.FilenameAccounts))
            {
                // Im Account-File stehen nur die Namen der Konten, jedes in einer Zeile
                // StringBuilder wird verwendet, um einen Überfluss an Allokationen zu vermeiden

                StringBuilder sb = new StringBuilder();
                foreach (var acc in this.Accounts)
                {
                    sb.AppendLine(acc.Name);
                }                
                sw.Write(sb.ToString());
            }
            #endregion

            #region LastMileometer
            // Hier wird der höchste Kilometerstand aller Tankbuchungen in eine weitere Datei geschrieben
            File.Delete(Filenames.FilenameLastMileometer);
            using (StreamWriter sw = File.CreateText(
                Filenames.FilenameLastMileometer))
            {
                try
                {
                    // With no fuel bookings the file stays empty, and LastMileometer then falls
                    // back to its default in a new process.
                    if (this.Fuels.Count > 0)
                    {
                        //Max gibt den maximalen Wert der Selektion wieder
                        int maxMileage = this.Fuels.Select(
                            fuel => fuel.Mileage).Max();
                        // 500 werden noch drauf addiert für den nächsten Tankvorgang
                        maxMileage += 500;
                        // Stores the highest Mileage plus 500, zero-padded to six digits: a
                        // maximum of 4200 becomes 4700 and is written as 004700, while 120000
                        // becomes 120500.
                        sw.WriteLine(string.Format("{0:000000}",maxMileage));
                    }
                }
                finally
                {
                    // jeder Reader, Writer, Filestream, etc. wird nach gebrauch ordentlich disposed
                    if(sw!=null)sw.Dispose();
                }
                
            }
            #endregion
        }
    }
}
