namespace MyFinanceManager.PC.Converter {
  partial class MainWindow {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.btStart = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.tbFileName = new System.Windows.Forms.TextBox();
      this.btSelect = new System.Windows.Forms.Button();
      this.dtpFrom = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.tbMeinGeld = new System.Windows.Forms.TextBox();
      this.tbStarmoney = new System.Windows.Forms.TextBox();
      this.cbMeinGeld = new System.Windows.Forms.CheckBox();
      this.cbStarMoney = new System.Windows.Forms.CheckBox();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.btExit = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // richTextBox1
      // 
      this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.richTextBox1.Location = new System.Drawing.Point(12, 54);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(805, 423);
      this.richTextBox1.TabIndex = 0;
      this.richTextBox1.Text = "";
      // 
      // btStart
      // 
      this.btStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btStart.Enabled = false;
      this.btStart.Location = new System.Drawing.Point(742, 4);
      this.btStart.Name = "btStart";
      this.btStart.Size = new System.Drawing.Size(75, 43);
      this.btStart.TabIndex = 1;
      this.btStart.Text = "Start";
      this.btStart.UseVisualStyleBackColor = true;
      this.btStart.Click += new System.EventHandler(this.btStart_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(58, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Dateiname";
      // 
      // openFileDialog
      // 
      this.openFileDialog.FileName = "Datenbank";
      this.openFileDialog.Filter = "MyFinanceManager (*.xml)|*.xml";
      // 
      // tbFileName
      // 
      this.tbFileName.Location = new System.Drawing.Point(108, 5);
      this.tbFileName.Name = "tbFileName";
      this.tbFileName.Size = new System.Drawing.Size(443, 20);
      this.tbFileName.TabIndex = 3;
      this.tbFileName.TextChanged += new System.EventHandler(this.tbFileName_TextChanged);
      // 
      // btSelect
      // 
      this.btSelect.Location = new System.Drawing.Point(568, 4);
      this.btSelect.Name = "btSelect";
      this.btSelect.Size = new System.Drawing.Size(25, 23);
      this.btSelect.TabIndex = 4;
      this.btSelect.Text = "...";
      this.btSelect.UseVisualStyleBackColor = true;
      this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
      // 
      // dtpFrom
      // 
      this.dtpFrom.Location = new System.Drawing.Point(108, 28);
      this.dtpFrom.Name = "dtpFrom";
      this.dtpFrom.Size = new System.Drawing.Size(200, 20);
      this.dtpFrom.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(76, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "importieren ab:";
      // 
      // tbMeinGeld
      // 
      this.tbMeinGeld.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.tbMeinGeld.Enabled = false;
      this.tbMeinGeld.Location = new System.Drawing.Point(283, 483);
      this.tbMeinGeld.Name = "tbMeinGeld";
      this.tbMeinGeld.Size = new System.Drawing.Size(443, 20);
      this.tbMeinGeld.TabIndex = 3;
      this.tbMeinGeld.TextChanged += new System.EventHandler(this.tbFileName_TextChanged);
      // 
      // tbStarmoney
      // 
      this.tbStarmoney.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.tbStarmoney.Enabled = false;
      this.tbStarmoney.Location = new System.Drawing.Point(283, 511);
      this.tbStarmoney.Name = "tbStarmoney";
      this.tbStarmoney.Size = new System.Drawing.Size(443, 20);
      this.tbStarmoney.TabIndex = 3;
      this.tbStarmoney.TextChanged += new System.EventHandler(this.tbFileName_TextChanged);
      // 
      // cbMeinGeld
      // 
      this.cbMeinGeld.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.cbMeinGeld.AutoSize = true;
      this.cbMeinGeld.Location = new System.Drawing.Point(61, 485);
      this.cbMeinGeld.Name = "cbMeinGeld";
      this.cbMeinGeld.Size = new System.Drawing.Size(200, 17);
      this.cbMeinGeld.TabIndex = 7;
      this.cbMeinGeld.Text = "exportiere für WISO Mein Geld nach:";
      this.cbMeinGeld.UseVisualStyleBackColor = true;
      this.cbMeinGeld.CheckedChanged += new System.EventHandler(this.cbMeinGeld_CheckedChanged);
      // 
      // cbStarMoney
      // 
      this.cbStarMoney.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.cbStarMoney.AutoSize = true;
      this.cbStarMoney.Location = new System.Drawing.Point(61, 513);
      this.cbStarMoney.Name = "cbStarMoney";
      this.cbStarMoney.Size = new System.Drawing.Size(171, 17);
      this.cbStarMoney.TabIndex = 7;
      this.cbStarMoney.Text = "exportiere für StarMoney nach:";
      this.cbStarMoney.UseVisualStyleBackColor = true;
      this.cbStarMoney.CheckedChanged += new System.EventHandler(this.cbStarMoney_CheckedChanged);
      // 
      // btExit
      // 
      this.btExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btExit.Enabled = false;
      this.btExit.Location = new System.Drawing.Point(742, 489);
      this.btExit.Name = "btExit";
      this.btExit.Size = new System.Drawing.Size(75, 43);
      this.btExit.TabIndex = 1;
      this.btExit.Text = "Ende";
      this.btExit.UseVisualStyleBackColor = true;
      this.btExit.Click += new System.EventHandler(this.btExit_Click);
      // 
      // MainWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(829, 544);
      this.Controls.Add(this.cbStarMoney);
      this.Controls.Add(this.cbMeinGeld);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.dtpFrom);
      this.Controls.Add(this.btSelect);
      this.Controls.Add(this.tbStarmoney);
      this.Controls.Add(this.tbMeinGeld);
      this.Controls.Add(this.tbFileName);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btExit);
      this.Controls.Add(this.btStart);
      this.Controls.Add(this.richTextBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "MainWindow";
      this.Text = "MyFinanceManager - Exporter";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.Button btStart;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.TextBox tbFileName;
    private System.Windows.Forms.Button btSelect;
    private System.Windows.Forms.DateTimePicker dtpFrom;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox tbMeinGeld;
    private System.Windows.Forms.TextBox tbStarmoney;
    private System.Windows.Forms.CheckBox cbMeinGeld;
    private System.Windows.Forms.CheckBox cbStarMoney;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.Button btExit;
  }
}
