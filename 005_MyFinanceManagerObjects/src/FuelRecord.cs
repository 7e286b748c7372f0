/*
 * A refuelling record holding the price per litre, the quantity, the station and the odometer
 * reading, on top of the base amount and time. Database.Save uses Mileage to work out the next
 * default mileometer value.
 */
using System.Text;

namespace MyFinanceManager.Objects {
    public class FuelRecord : Record {
        #region Properties

        public double Gasprice {
            get;
            set;
        }
        public string Fuelstation {
            get;
            set;
        }
        public int Mileage {
            get;
            set;
        }
        public double AmountOfGas {
            get;
            set;
        } 

        #endregion

        #region Methods

        /// <summary>
        /// Formats with the current culture: a Gasprice of 1.6 prints with three decimals plus "
        /// EUR/l", and a Mileage of 41230 prints zero-padded as "041230".
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append("Gasprice: ");
            sb.AppendFormat("{0:N3} EUR/l", this.Gasprice);
            sb.AppendLine();
            sb.Append("Amount of Gas: ");
            sb.AppendLine(this.AmountOfGas.ToString("N2"));
            sb.Append("Fuelstation: ");
            sb.AppendLine(this.Fuelstation);
            sb.Append("Current Mileage: ");
            sb.AppendFormat("{0:000000}", this.Mileage);
            sb.AppendLine();
            return sb.ToString();
        } 

        #endregion
    }
}
