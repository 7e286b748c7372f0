using System.Windows.Forms;

namespace MyFinanceManager
{
    partial class NewExpence
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lbBetrag;
        private TextBox tbBetrag;
        private Label lbKonto;
        private ComboBox cbKonto;
        private Label lbKategorie;
        private ComboBox cbKategorie;
        private Label lbUnterkategorie;
        private ComboBox cbUnterkategorie;
        private Label lbBeschreibung;
        private TextBox tbBeschreibung;
        private Button btOK;
        private Button btAbbrechen;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbBetrag = new System.Windows.Forms.Label();
            this.tbBetrag = new System.Windows.Forms.TextBox();
            this.lbKonto = new System.Windows.Forms.Label();
            this.cbKonto = new System.Windows.Forms.ComboBox();
            this.lbKategorie = new System.Windows.Forms.Label();
            this.cbKategorie = new System.Windows.Forms.ComboBox();
            this.lbUnterkategorie = new System.Windows.Forms.Label();
            this.cbUnterkategorie = new System.Windows.Forms.ComboBox();
            this.lbBeschreibung = new System.Windows.Forms.Label();
            this.tbBeschreibung = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbBetrag
            // 
            this.lbBetrag.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBetrag.Location = new System.Drawing.Point(0, 0);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(240, 20);
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBetrag.Location = new System.Drawing.Point(0, 20);
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.Size = new System.Drawing.Size(240, 22);
            this.tbBetrag.TabIndex = 0;
            // 
            // lbKonto
            // 
            this.lbKonto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbKonto.Location = new System.Drawing.Point(0, 42);
            this.lbKonto.Name = "lbKonto";
            this.lbKonto.Size = new System.Drawing.Size(240, 20);
            this.lbKonto.Text = "Konto";
            this.lbKonto.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cbKonto
            // 
            this.cbKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKonto.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbKonto.Location = new System.Drawing.Point(0, 62);
            this.cbKonto.Name = "cbKonto";
            this.cbKonto.Size = new System.Drawing.Size(240, 22);
            this.cbKonto.TabIndex = 1;
            // 
            // lbKategorie
            // 
            this.lbKategorie.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbKategorie.Location = new System.Drawing.Point(0, 84);
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.Size = new System.Drawing.Size(240, 20);
            this.lbKategorie.Text = "Kategorie";
            this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cbKategorie
            // 
            this.cbKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKategorie.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbKategorie.Location = new System.Drawing.Point(0, 104);
            this.cbKategorie.Name = "cbKategorie";
            this.cbKategorie.Size = new System.Drawing.Size(240, 22);
            this.cbKategorie.TabIndex = 2;
            this.cbKategorie.SelectedIndexChanged += new System.EventHandler(this.cbKategorie_SelectedIndexChanged);
            // 
            // lbUnterkategorie
            // 
            this.lbUnterkategorie.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbUnterkategorie.Location = new System.Drawing.Point(0, 126);
            this.lbUnterkategorie.Name = "lbUnterkategorie";
            this.lbUnterkategorie.Size = new System.Drawing.Size(240, 20);
            this.lbUnterkategorie.Text = "Unterkategorie";
            this.lbUnterkategorie.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cbUnterkategorie
            // 
            this.cbUnterkategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnterkategorie.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbUnterkategorie.Location = new System.Drawing.Point(0, 146);
            this.cbUnterkategorie.Name = "cbUnterkategorie";
            this.cbUnterkategorie.Size = new System.Drawing.Size(240, 22);
            this.cbUnterkategorie.TabIndex = 3;
            // 
            // lbBeschreibung
            // 
            this.lbBeschreibung.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeschreibung.Location = new System.Drawing.Point(0, 168);
            this.lbBeschreibung.Name = "lbBeschreibung";
            this.lbBeschreibung.Size = new System.Drawing.Size(240, 20);
            this.lbBeschreibung.Text = "Beschreibung";
            this.lbBeschreibung.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbBeschreibung
            // 
            this.tbBeschreibung.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBeschreibung.Location = new System.Drawing.Point(0, 188);
            this.tbBeschreibung.Name = "tbBeschreibung";
            this.tbBeschreibung.Size = new System.Drawing.Size(240, 22);
            this.tbBeschreibung.TabIndex = 4;
            // 
            // btOK
            // 
            this.btOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOK.Location = new System.Drawing.Point(0, 210);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(240, 40);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAbbrechen.Location = new System.Drawing.Point(0, 250);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(240, 40);
            this.btAbbrechen.TabIndex = 6;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // NewExpence
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CancelButton = this.btAbbrechen;
            this.ClientSize = new System.Drawing.Size(240, 290);
            this.Controls.Add(this.btAbbrechen);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbBeschreibung);
            this.Controls.Add(this.lbBeschreibung);
            this.Controls.Add(this.cbUnterkategorie);
            this.Controls.Add(this.lbUnterkategorie);
            this.Controls.Add(this.cbKategorie);
            this.Controls.Add(this.lbKategorie);
            this.Controls.Add(this.cbKonto);
            this.Controls.Add(this.lbKonto);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.lbBetrag);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "NewExpence";
            this.Text = "Ausgabe";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
