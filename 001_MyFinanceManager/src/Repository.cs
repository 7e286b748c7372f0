/*
 * Loads each of two category files into its own shared Repository instance on first access and
 * keeps that list for later calls. HasSubCat asks Helper to count the entries for a category id in
 * the loaded list.
 */
using System.Collections.Generic;
using MyFinanceManager.Objects;

namespace MyFinanceManager
{
    /// <summary>
    /// Hält die Stammdaten: die Einträge einer Kategoriedatei
    /// </summary>
    public class Repository
    {
        List<CatInfo> catInfos;
        /// <summary>
        /// Returns the stored list itself, so changes made by callers are seen by every user of
        /// this instance.
        /// </summary>
        public List<CatInfo> CatInfos { get { return catInfos; } }

        private Repository(string filename) {
            catInfos =Helper.Load(filename);
        }

        static Repository repositoryCenterIn;
        static Repository repositoryCenterEx;
        public static Repository RepositoryCenterIn {
            get {
                // Built only on first access, so the file is read once and never reloaded.
                if (repositoryCenterIn == null) {
                    repositoryCenterIn = new Repository(Objects.Filenames.FilenameCategoryIn);
                }
                return repositoryCenterIn; 
            }
        }
        public static Repository RepositoryCenterEx {
            get{
                if (repositoryCenterEx == null) { 
                    repositoryCenterEx = new Repository(Objects.Filenames.FilenameCategoryEx);
                }
                return repositoryCenterEx; 
            }
        }

        
        public bool HasSubCat(int catId) {
            // Any count above zero gives true.
            return Helper.GetCountFromCategory(catId, catInfos) > 0;
        }
    }
}
