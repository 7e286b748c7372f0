/*
 * A six-digit mileometer entry control built from six digit spinners, read as one whole number
 * with upAndDowner0 as the hundred-thousands digit and upAndDowner5 as the units digit. The
 * constructor loads the last saved reading from Database.LastMileometer into the spinners and only
 * then attaches the change handlers. After that, every change to any spinner rebuilds the number
 * and sends it out as formatted text through FireNewValueAvailable.
 */
namespace MyFinanceManager
{
    using MyFinanceManager.Controls;
    using MyFinanceManager.Objects;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ucMileometer : FiringUserControl
    {
        private IContainer components;
        /// <summary>
        /// The spinner fields are declared out of order; their place values come from the
        /// multipliers in Value, not from this order.
        /// </summary>
        private cUpAndDowner upAndDowner4;
        private cUpAndDowner upAndDowner5;
        private cUpAndDowner upAndDowner3;
        private cUpAndDowner upAndDowner2;
        private cUpAndDowner upAndDowner1;
        private cUpAndDowner upAndDowner0;
        /// <summary>
        /// A 2 by 3 pixel block, the same colour front and back, sitting in the gap between the
        /// thousands row and the hundreds row.
        /// </summary>
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Adds up the digits by place value, so each spinner Max of 9 caps the result at 999999.
        /// For example, spinners 0 to 5 showing 0,1,2,3,4,5 give 12345.
        /// </summary>
        public int Value
        {
            get
            {
                int num = 0;
                num += this.upAndDowner5.Value;
                num += this.upAndDowner4.Value * 10;
                num += this.upAndDowner3.Value * 100;
                num += this.upAndDowner2.Value * 1000;
                num += this.upAndDowner1.Value * 10000;
                return (num + (this.upAndDowner0.Value * 100000));
            }
        }

        public ucMileometer()
        {
            this.InitializeComponent();
            if (Database.LastMileometer.Length > 5)
            {
                // The stored reading is right-aligned: its last character goes to the units
                // spinner at the bottom, so a shorter reading leaves the upper spinners at 0.
                // int.Parse throws FormatException on a non-digit character.
                this.upAndDowner0.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 6].ToString());
            }
            if (Database.LastMileometer.Length > 4)
            {
                this.upAndDowner1.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 5].ToString());
            }
            if (Database.LastMileometer.Length > 3)
            {
                this.upAndDowner2.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 4].ToString());
            }
            if (Database.LastMileometer.Length > 2)
            {
                this.upAndDowner3.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 3].ToString());
            }
            if (Database.LastMileometer.Length > 1)
            {
                this.upAndDowner4.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 2].ToString());
            }
            if (Database.LastMileometer.Length > 0)
            {
                this.upAndDowner5.Value = int.Parse(Database.LastMileometer[Database.LastMileometer.Length - 1].ToString());
            }
            // Attached after the seeding above, so loading the saved digits happens before any
            // handler is listening.
            this.upAndDowner0.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
            this.upAndDowner1.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
            this.upAndDowner2.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
            this.upAndDowner3.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
            this.upAndDowner4.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
            this.upAndDowner5.ValueChanged += new EventHandler(this.upAndDowner_ValueChanged);
        }

        private void upAndDowner_ValueChanged(object sender, EventArgs e)
        {
            // N0 adds the current culture's group separators and no decimals, so 12345 becomes
            // "12,345" in an English culture.
            base.FireNewValueAvailable(this.Value.ToString("N0"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows run from y 3 to y 210 in order from upAndDowner0 to upAndDowner5, so digits
        /// read from highest place at the top to units at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.upAndDowner4 = new cUpAndDowner();
            this.upAndDowner5 = new cUpAndDowner();
            this.upAndDowner3 = new cUpAndDowner();
            this.upAndDowner2 = new cUpAndDowner();
            this.upAndDowner0 = new cUpAndDowner();
            this.upAndDowner1 = new cUpAndDowner();
            this.label1 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.upAndDowner4.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner4.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner4.Location = new Point(30, 170);
            this.upAndDowner4.Max = 9;
            this.upAndDowner4.Name = "upAndDowner4";
            this.upAndDowner4.Size = new Size(180, 36);
            this.upAndDowner4.TabIndex = 6;
            this.upAndDowner4.Value = 0;
            this.upAndDowner5.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner5.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner5.Location = new Point(30, 210);
            this.upAndDowner5.Max = 9;
            this.upAndDowner5.Name = "upAndDowner5";
            this.upAndDowner5.Size = new Size(180, 36);
            this.upAndDowner5.TabIndex = 7;
            this.upAndDowner5.Value = 0;
            this.upAndDowner3.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner3.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner3.Location = new Point(30, 130);
            this.upAndDowner3.Max = 9;
            this.upAndDowner3.Name = "upAndDowner3";
            this.upAndDowner3.Size = new Size(180, 36);
            this.upAndDowner3.TabIndex = 5;
            this.upAndDowner3.Value = 0;
            this.upAndDowner2.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner2.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner2.Location = new Point(30, 83);
            this.upAndDowner2.Max = 9;
            this.upAndDowner2.Name = "upAndDowner2";
            this.upAndDowner2.Size = new Size(180, 36);
            this.upAndDowner2.TabIndex = 3;
            this.upAndDowner2.Value = 0;
            this.upAndDowner0.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner0.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner0.Location = new Point(30, 3);
            this.upAndDowner0.Max = 9;
            this.upAndDowner0.Name = "upAndDowner0";
            this.upAndDowner0.Size = new Size(180, 36);
            this.upAndDowner0.TabIndex = 4;
            this.upAndDowner0.Value = 0;
            this.upAndDowner1.BackColor = Color.FromArgb(85, 90, 100);
            this.upAndDowner1.ForeColor = Color.FromArgb(200, 255, 90);
            this.upAndDowner1.Location = new Point(30, 43);
            this.upAndDowner1.Max = 9;
            this.upAndDowner1.Name = "upAndDowner1";
            this.upAndDowner1.Size = new Size(180, 36);
            this.upAndDowner1.TabIndex = 4;
            this.upAndDowner1.Value = 0;
            this.label1.BackColor = Color.FromArgb(200, 255, 90);
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.label1.ForeColor = Color.FromArgb(200, 255, 90);
            this.label1.Location = new Point(119, 123);
            this.label1.Name = "label1";
            this.label1.Size = new Size(2, 3);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(85, 90, 100);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.upAndDowner4);
            base.Controls.Add(this.upAndDowner5);
            base.Controls.Add(this.upAndDowner3);
            base.Controls.Add(this.upAndDowner2);
            base.Controls.Add(this.upAndDowner0);
            base.Controls.Add(this.upAndDowner1);
            base.Name = "ucMileometer";
            base.Size = new Size(240, 254);
            base.ResumeLayout(false);
        }
    }
}
