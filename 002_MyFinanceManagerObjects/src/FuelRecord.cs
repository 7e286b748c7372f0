using System.Text;

namespace MyFinanceManager.Objects
{
    /// <summary>
    /// Zusatzklasse für Tankbuchungen
    /// </summary>
    public class FuelRecord : Record
    {
        /// <summary>
        /// Preis des Kraftstoffs (Einzelpreis, in Euro pro Liter)
        /// </summary>
        public double Gasprice{get;set;}
        /// <summary>
        /// der Name der Tankstelle
        /// </summary>
        public string Fuelstation{get;set;}
        /// <summary>
        /// der Kilometerstand zum Tankpunkt
        /// </summary>
        public int Mileage{get;set;}
        /// <summary>
        /// die Anzahl der getankten Liter
        /// </summary>
        public double AmountOfGas{get;set;}

        #region Methods
        public override string ToString()
        {
            var sb = new StringBuilder(base.ToString());

            sb.Append("Gasprice: ");
            // Three decimals for the price per litre, for example 1.459 EUR/l.
            sb.AppendFormat("{0:N3} EUR/l", Gasprice);
            sb.AppendLine();
            sb.Append("Amount of Gas: ");
            sb.AppendLine(AmountOfGas.ToString("N2"));
            sb.Append("Fuelstation: ");
            sb.AppendLine(Fuelstation);
            sb.Append("Current Mileage: ");
            // Pads the mileage to six digits, so 25555 prints as 025555; values above 999999 print
            // with all their digits.
            sb.AppendFormat("{0:000000}", Mileage);
            sb.AppendLine();
            return sb.ToString();
        }
        #endregion
    }
}
