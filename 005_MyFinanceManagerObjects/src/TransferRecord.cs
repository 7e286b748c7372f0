/*
 * A transfer record whose source is the inherited account and whose target is AccountTo or
 * AccountToName.
 */
using System;
using System.Text;

namespace MyFinanceManager.Objects {
    [Serializable]
    public class TransferRecord : AccountRecord {
        #region Properties

        public Account AccountTo {
            get;
            set;
        }

        public string AccountToName {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// As with the source account, the target uses AccountTo's Name and falls back to
        /// AccountToName only when AccountTo is null.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append("Account to: ");
            if (this.AccountTo != null) {
                sb.AppendLine(this.AccountTo.Name);
            }
            else {
                sb.AppendLine(this.AccountToName);
            }
            return sb.ToString();
        }

        #endregion
    }
}
