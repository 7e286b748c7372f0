/*
 * An account record carrying category and subcategory names; Database stores both expenses and
 * earnings as this type.
 */
using System;
using System.Text;

namespace MyFinanceManager.Objects {
    [Serializable]
    public class PostingRecord : AccountRecord {
        #region Properties

        public string CategoryName {
            get;
            set;
        }
        public string SubCategoryName {
            get;
            set;
        } 
        #endregion

        #region Methods

        /// <summary>
        /// Appends the two names after the account text; a null name still produces its label
        /// followed by an empty line.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append("Category: ");
            sb.AppendLine(this.CategoryName);
            sb.Append("Subcategory: ");
            sb.AppendLine(this.SubCategoryName);
            return sb.ToString();
        } 

        #endregion
    }
}
