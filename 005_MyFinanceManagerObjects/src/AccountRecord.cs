/*
 * A record tied to an account, whose text form adds the account name and, if present, a
 * description to the base record text.
 */
using System.Text;

namespace MyFinanceManager.Objects {
    public class AccountRecord : Record {
        #region Properties

        public string Description {
            get;
            set;
        }
        public Account Account {
            get;
            set;
        }
        public string AccountName {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses the linked Account's Name and falls back to AccountName only when no Account object
        /// is set; the description line is left out when it is null or empty.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append("Account: ");
            if (this.Account != null) {
                sb.AppendLine(this.Account.Name);
            }
            else {
                sb.AppendLine(this.AccountName);
            }
            if (!string.IsNullOrEmpty(this.Description)) {
                sb.Append("Description: ");
                sb.AppendLine(this.Description);
            }
            return sb.ToString();
        } 

        #endregion
    }
}
