/*
 * Builds the main form, then on every construction rewrites konten.txt and kategorien.txt in the
 * working directory from the fixed lists below, replacing earlier contents; the "ausgegeben"
 * button opens the expense dialog modally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MyFinanceManager
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            List<String> Konten = new List<String>();
            Konten.Add("Schulden Eltern");
            Konten.Add("Genobank Girokonto");
            Konten.Add("Geldbeutel");
            Konten.Add("Barclay Cards");
            
            List<String> Kategorien = new List<String>();
            Kategorien.Add("Auto");

            StringBuilder SB;

            // File.CreateText truncates any existing file; each entry becomes one line ending in a
            // newline.
            using (StreamWriter SW = File.CreateText("konten.txt"))
            {
                SB = new StringBuilder();
                foreach (String Konto in Konten)
                    SB.AppendLine(Konto);
                SW.Write(SB.ToString());
            }

            using (StreamWriter SW = File.CreateText("kategorien.txt"))
            {
                // A fresh builder per file keeps the account names out of kategorien.txt.
                SB = new StringBuilder();
                foreach (String Kategorie in Kategorien)
                    SB.AppendLine(Kategorie);
                SW.Write(SB.ToString());
            }
        }

        private void btAusgegeben_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the expense dialog closes; using disposes it afterwards.
            using (NewExpence NE = new NewExpence())
                NE.ShowDialog();
        }
    }
}
