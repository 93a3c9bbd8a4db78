/*
 * Shows a window with a given caption and message text and a single OK button. The constructor
 * first builds the controls in InitializeComponent, then overwrites the designer's default caption
 * and fills the borderless, control-coloured text box. Clicking OK sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    public class ValitusOK : Form
    {
        public ValitusOK(string Otsikko, string Tekstilootanteksti)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.Text = Otsikko;
            // Must run after InitializeComponent, because Teksti is created there.
            this.Teksti.Text = Tekstilootanteksti;
            OKnappi.Click += new EventHandler(OKnappi_Click);
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private TextBox Teksti;
        private Button OKnappi;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ValitusOK));
            this.Teksti = new System.Windows.Forms.TextBox();
            this.OKnappi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //Teksti
            //
            this.Teksti.BackColor = System.Drawing.SystemColors.Control;
            this.Teksti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Teksti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Teksti.Location = new System.Drawing.Point(12, 12);
            this.Teksti.Multiline = true;
            this.Teksti.Name = "Teksti";
            this.Teksti.Size = new System.Drawing.Size(495, 159);
            this.Teksti.TabIndex = 5;
            //
            //OKnappi
            //
            this.OKnappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OKnappi.Location = new System.Drawing.Point(12, 188);
            this.OKnappi.Name = "OKnappi";
            this.OKnappi.Size = new System.Drawing.Size(189, 40);
            this.OKnappi.TabIndex = 3;
            this.OKnappi.Text = "OK";
            this.OKnappi.UseVisualStyleBackColor = true;
            //
            //ValitusOK
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 240);
            this.Controls.Add(this.Teksti);
            this.Controls.Add(this.OKnappi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ValitusOK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ValitusOK";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OKnappi_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller, since the button itself has no DialogResult set.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
