/*
 * Adds a target account to AccountRecord, and ToString extends the inherited text with an "Account
 * to:" line.
 */
using System;
using System.Text;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// Zusatzklasse für Kontoübertragungen
    /// </summary>
    [Serializable]
    public class TransferRecord : AccountRecord
    {
        /// <summary>
        /// The Target-Account
        /// </summary>
        public Account AccountTo { get; set; }
        /// <summary>
        /// Printed only when AccountTo is null, the same way AccountName backs up Account.
        /// </summary>
        public string AccountToName { get; set; }

        #region Methods
        public override string ToString()
        {
            var sb = new StringBuilder(base.ToString());
            sb.Append("Account to: ");
            if (AccountTo != null) { sb.AppendLine(AccountTo.Name); }
            else { sb.AppendLine(AccountToName); }
            return sb.ToString();
        }
        #endregion
    }
}
