/*
 * Adds a booking text and an account to Record, and appends both to the inherited text output, one
 * field per line.
 */
using System.Text;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// Zusatzklasse für Account-Buchungen
    /// </summary>
    public class AccountRecord : Record
    {
        /// <summary>
        /// Textbeschreibung der Buchung
        /// </summary>
        public string Description{get;set;}
        /// <summary>
        /// The Account
        /// </summary>
        public Account Account{get;set;}
        /// <summary>
        /// Fallback for the account when Account is null, and ToString then prints this name
        /// instead.
        /// </summary>
        public string AccountName{get;set;}

        #region Methods
        public override string ToString()
        {
            var sb = new StringBuilder(base.ToString());

            sb.Append("Account: ");
            // The Account object takes precedence over AccountName, and the description line is
            // left out when it is null or empty.
            if(Account!=null) {sb.AppendLine(Account.Name);} 
            else {sb.AppendLine( AccountName ); }

            if(!string.IsNullOrEmpty(Description))
            {
                sb.Append("Description: "); 
                sb.AppendLine(Description);
            }
            return sb.ToString();
        }

        #endregion
    }
}
