namespace MyFinanceManager.PC.Converter {
  partial class TankquittungViewer {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.tbQuittung = new System.Windows.Forms.TextBox();
      this.btClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // tbQuittung
      // 
      this.tbQuittung.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbQuittung.Location = new System.Drawing.Point(0, 0);
      this.tbQuittung.Multiline = true;
      this.tbQuittung.Name = "tbQuittung";
      this.tbQuittung.ReadOnly = true;
      this.tbQuittung.Size = new System.Drawing.Size(300, 157);
      this.tbQuittung.TabIndex = 0;
      // 
      // btClose
      // 
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btClose.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btClose.Location = new System.Drawing.Point(0, 157);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(300, 43);
      this.btClose.TabIndex = 1;
      this.btClose.Text = "Schließen";
      this.btClose.UseVisualStyleBackColor = true;
      // 
      // TankquittungViewer
      // 
      this.AcceptButton = this.btClose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(300, 200);
      this.Controls.Add(this.tbQuittung);
      this.Controls.Add(this.btClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "TankquittungViewer";
      this.Text = "Tankquittung";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox tbQuittung;
    private System.Windows.Forms.Button btClose;
  }
}
