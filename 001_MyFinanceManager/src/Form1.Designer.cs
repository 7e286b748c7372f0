using System.Windows.Forms;

namespace MyFinanceManager
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private Button btAusgegeben;
        private Label label1;
        private Button btEingenommen;
        private Button btGewaschen;
        private Button btAnschauen;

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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btAusgegeben = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btEingenommen = new System.Windows.Forms.Button();
            this.btGewaschen = new System.Windows.Forms.Button();
            this.btAnschauen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btAusgegeben
            // 
            this.btAusgegeben.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAusgegeben.Location = new System.Drawing.Point(0, 54);
            this.btAusgegeben.Name = "btAusgegeben";
            this.btAusgegeben.Size = new System.Drawing.Size(240, 50);
            this.btAusgegeben.TabIndex = 0;
            this.btAusgegeben.Text = "... ausgegeben";
            this.btAusgegeben.Click += new System.EventHandler(this.btAusgegeben_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 54);
            this.label1.Text = "\r\nGeld";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btEingenommen
            // 
            this.btEingenommen.Dock = System.Windows.Forms.DockStyle.Top;
            this.btEingenommen.Location = new System.Drawing.Point(0, 104);
            this.btEingenommen.Name = "btEingenommen";
            this.btEingenommen.Size = new System.Drawing.Size(240, 50);
            this.btEingenommen.TabIndex = 0;
            this.btEingenommen.Text = "... eingenommen";
            // 
            // btGewaschen
            // 
            this.btGewaschen.Dock = System.Windows.Forms.DockStyle.Top;
            this.btGewaschen.Location = new System.Drawing.Point(0, 154);
            this.btGewaschen.Name = "btGewaschen";
            this.btGewaschen.Size = new System.Drawing.Size(240, 50);
            this.btGewaschen.TabIndex = 0;
            this.btGewaschen.Text = "... gewaschen";
            // 
            // btAnschauen
            // 
            this.btAnschauen.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnschauen.Location = new System.Drawing.Point(0, 204);
            this.btAnschauen.Name = "btAnschauen";
            this.btAnschauen.Size = new System.Drawing.Size(240, 50);
            this.btAnschauen.TabIndex = 2;
            this.btAnschauen.Text = "... anschauen";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.btAnschauen);
            this.Controls.Add(this.btGewaschen);
            this.Controls.Add(this.btEingenommen);
            this.Controls.Add(this.btAusgegeben);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
