using System;
using System.Text;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// Klasse für die Erfassung einer Buchung
    /// </summary>
    [Serializable]
    public class Record
    {
        /// <summary>
        /// Der Betrag der Buchung
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// Das Datum und die Zeit der Buchung
        /// </summary>
        public DateTime Time { get; set; }

        #region Methods
        /// <summary>
        /// Date and time use the current culture's short formats, and Amount uses its currency
        /// format.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("Date: "); 
            sb.AppendLine(Time.ToShortDateString());
            sb.Append("Time: "); 
            sb.AppendLine(Time.ToShortTimeString());
            sb.Append("Amount/Price: "); 
            sb.AppendLine(Amount.ToString("C"));
            return sb.ToString();
        }
        #endregion
    }
}
