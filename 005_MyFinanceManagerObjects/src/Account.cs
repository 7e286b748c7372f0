/*
 * A serializable data holder for one account: its name, a description and a starting balance.
 */
using System;

namespace MyFinanceManager.Objects {
    [Serializable]
    public class Account {
        public double Startbalance {
            get;
            set;
        }
        public string Description {
            get;
            set;
        }
        public string Name {
            get;
            set;
        }
    }
}
