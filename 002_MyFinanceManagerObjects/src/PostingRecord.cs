using System;
using System.Text;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// Zusatzklasse für Account-Buchungen
    /// </summary>
    [Serializable]
    public class PostingRecord : AccountRecord
    {
        #region Properties
        /// <summary>
        /// Der Name der Kategorie
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// Der Name der Subkategorie
        /// </summary>
        public string SubCategoryName { get; set; }
        #endregion

        #region Methods

        public override string ToString()
        {
            // Appends category lines after the base account and description lines, so the output
            // order is base fields, account, description, category, subcategory.
            var sb = new StringBuilder(base.ToString());
            sb.Append("Category: "); sb.AppendLine(CategoryName);
            sb.Append("Subcategory: "); sb.AppendLine(SubCategoryName);
            return sb.ToString();
        }
        #endregion
    }
}
