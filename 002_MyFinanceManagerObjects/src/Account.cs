using System;

namespace MyFinanceManager.Objects
{
    [Serializable]
    public class Account
    {
        /// <summary>
        /// Der Startbetrag (der Kontostand vor der ersten Buchung)
        /// </summary>
        public double Startbalance{get;set;}
        /// <summary>
        /// Free text, not used by the shown ToString methods.
        /// </summary>
        public string Description{get;set;}
        public string Name{get;set;}
    }
}
