/*
 * Keeps all records and accounts in one lazily loaded Database instance, Db, which Load reads from
 * the XML database file and Save writes back through one shared XmlSerializer. The list properties
 * create their lists on first access, so callers never get null. The static lookup lists and the
 * last mileometer value come from text files or built-in values and are cached in static fields on
 * first use. Save rewrites the account-names and mileometer files that NamesOfAccounts and
 * LastMileometer read while their caches are empty, but it does not refresh those caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace MyFinanceManager.Objects {
	[Serializable]
	public class Database {
		/// <summary>
		/// Init, Load and Save share this serializer, and each creates it if it is still null.
		/// </summary>
		static XmlSerializer xmlSer = null;

		private List<PostingRecord> expenses;
		private List<PostingRecord> earnings;
		private List<FuelRecord> fuels;
		private List<TransferRecord> transfers;
		private List<Account> accounts;
		#region Properties

		/// <summary>
		/// The property has no setter, so XmlSerializer fills this list through the getter on load;
		/// creating it here also gives a new Database an empty list instead of null. Earnings,
		/// Fuels, Transfers and Accounts work the same way.
		/// </summary>
		public List<PostingRecord> Expenses {
			get {
				if (expenses == null) {
					expenses = new List<PostingRecord>();
				}
				return expenses;
			}
		}
		public List<PostingRecord> Earnings {
			get {
				if (earnings == null) {
					earnings = new List<PostingRecord>();
				}
				return earnings;
			}
		}
		public List<FuelRecord> Fuels {
			get {
				if (fuels == null) {
					fuels = new List<FuelRecord>();
				}
				return fuels;
			}
		}
		public List<TransferRecord> Transfers {
			get {
				if (transfers == null) {
					transfers = new List<TransferRecord>();
				}
				return transfers;
			}
		}
		public List<Account> Accounts {
			get {
				if (accounts == null) {
					accounts = new List<Account>();
				}
				return accounts;
			}
		}
		/// <summary>
		/// Reads the accounts file only while the cache is empty, taking one name per line and
		/// skipping blank lines. If nothing is found, it returns a fresh list of the names in
		/// Db.Accounts, which loads the database if needed; that list is not cached, so the file is
		/// read again on the next call.
		/// </summary>
		public static List<string> NamesOfAccounts {
			get {
				if (namesOfAccounts.Count == 0) {
					using (StreamReader reader = File.OpenText(Filenames.FilenameAccounts)) {
						while (!reader.EndOfStream) {
							string s = reader.ReadLine().Trim();
							if (!string.IsNullOrEmpty(s)) {
								namesOfAccounts.Add(s);
							}
						}
					}
				}
				if (namesOfAccounts.Count == 0) {
					return Db.Accounts.Select(acc => acc.Name).ToList();
				}
				return namesOfAccounts;
			}
		}
		/// <summary>
		/// Fills the built-in station list on first access. Every call returns the same list
		/// object, so entries a caller adds or removes stay for the rest of the process.
		/// </summary>
		public static List<string> NamesOfFuelstations {
			get {
				if (namesOfFuelstations.Count == 0) {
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
		/// Starts from the default "025555" and replaces it with the first non-blank line of the
		/// mileometer file, if there is one. Because the default is never empty, the file is read
		/// at most once per process.
		/// </summary>
		public static string LastMileometer {
			get {
				if (string.IsNullOrEmpty(lastMileometer)) {
					lastMileometer = "025555";
					using (StreamReader reader = File.OpenText(Filenames.FilenameLastMileometer)) {
						while (!reader.EndOfStream) {
							string s = reader.ReadLine().Trim();
							if (!string.IsNullOrEmpty(s)) {
								lastMileometer = s;
								break;
							}
						}
					}
				}
				return lastMileometer;
			}
		}
		/// <summary>
		/// Takes the names of entries whose CatValue is 0 from the FilenameCategoryEx file. If
		/// there are none, the cache stays empty and the file is parsed again on the next call;
		/// NamesOfCategoriesIn works the same way.
		/// </summary>
		public static List<string> NamesOfCategoriesEx {
			get {
				if (namesOfCategoriesEx.Count == 0) {
					namesOfCategoriesEx = Helper.GetSubCatNames(0, Filenames.FilenameCategoryEx); 
				}
				return namesOfCategoriesEx;
			}
		}
		public static List<string> NamesOfCategoriesIn {
			get {
				if (namesOfCategoriesIn.Count == 0) {
					namesOfCategoriesIn = Helper.GetSubCatNames(0, Filenames.FilenameCategoryIn); 
				}
				return namesOfCategoriesIn;
			}
		} 
		#endregion

		#region Fields 

		static string lastMileometer = string.Empty;
		static List<string> namesOfAccounts = new List<string>();
		static List<string> namesOfFuelstations = new List<string>();
		static List<string> namesOfCategoriesEx = new List<string>();
		static List<string> namesOfCategoriesIn = new List<string>();
		#endregion

		private Database() {
			//using Db
		}

		static Database db = null;
		public static Database Db {
			get {
				if (db == null) {
					db = Load();
				}
				return db;
			}
		}

		/// <summary>
		/// Replaces the singleton from the given file. A missing or empty file yields an empty
		/// database; a read or parse failure throws and keeps the loaded data.
		/// </summary>
		public static void Init(string filename) {
			try {
				using (FileStream stream = File.Open(filename, FileMode.Open)) {
					if (xmlSer == null) {
						xmlSer = new XmlSerializer(typeof(Database));
					}
					Database.db = stream.Length == 0 ? new Database() : (Database)xmlSer.Deserialize(stream);
				}
			}
			catch (FileNotFoundException) {
				Database.db = new Database();
			}
		}

		/// <summary>
		/// Same as Init but uses the default database path. A missing or empty file gives an empty
		/// database; a corrupt or locked one throws, so no later Save overwrites it.
		/// </summary>
		static Database Load() {
			Database loaded = null;
			try {
				string filename = Filenames.FilenameDatabase;
				using (FileStream stream = File.Open(filename, FileMode.Open)) {
					if (xmlSer == null) {
						xmlSer = new XmlSerializer(typeof(Database));
					}
					loaded = stream.Length == 0 ? new Database() : (Database)xmlSer.Deserialize(stream);
				}
			}
			catch (FileNotFoundException) {
				loaded = new Database();
			}
			return loaded;
		}


		/// <summary>
		/// Writes three files in turn, so if the XML write throws, the accounts and mileometer
		/// files are left unchanged. The accounts file gets one Account name per line, the format
		/// NamesOfAccounts reads back.
		/// </summary>
		public void Save() {
			using (FileStream stream = File.Create(Filenames.FilenameDatabase)) {
				if (xmlSer == null) {
					xmlSer = new XmlSerializer(typeof(Database));
				}
				xmlSer.Serialize(stream, this);
			}

			using (StreamWriter writer = File.CreateText(Filenames.FilenameAccounts)) {
				StringBuilder sb = new StringBuilder();
				foreach (Account acc in this.Accounts) {
					sb.AppendLine(acc.Name);
				}
				writer.Write(sb.ToString());
			}

			// The file is recreated on every save; with no fuel records it ends up empty, and
			// LastMileometer then falls back to "025555".
			File.Delete(Filenames.FilenameLastMileometer);
			using (StreamWriter writer = File.CreateText(Filenames.FilenameLastMileometer)) {
				int maxMil;
				// Writes the highest recorded mileage plus 500, zero-padded to six digits: a
				// highest Mileage of 41230 writes "041730".
				if (this.Fuels.Count > 0) {
					maxMil = (from fuel in this.Fuels
							  select fuel.Mileage).Max();
					maxMil += 500;
					writer.WriteLine(String.Format("{0:000000}", maxMil));
				}
			}
		}
	}
}
