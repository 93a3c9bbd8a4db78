/*
 * Modal confirmation dialog. The caller gives it a title and a message, shows it, and reads
 * DialogResult: OK comes from the OK button or Enter, and Cancel comes from the cancel button or
 * Escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    public class ValitusOKCancel : System.Windows.Forms.Form
    {
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Button OKnappi;
      private System.Windows.Forms.TextBox Teksti;
      private System.Windows.Forms.Button PeruutaNappi;

      public ValitusOKCancel(string Otsikko, string Tekstilootanteksti)
      {
        InitializeComponent();
        this.Text=Otsikko;
        this.Teksti.Text=Tekstilootanteksti;

        // Assigning DialogResult closes a form shown with ShowDialog, so these handlers end the
        // dialog; the cancel button's designer DialogResult already does the same for Cancel.
        this.OKnappi.Click+=new System.EventHandler(OKnappi_Click);
        this.PeruutaNappi.Click+=new System.EventHandler(PeruutaNappi_Click);
      }

      private void OKnappi_Click(object sender, System.EventArgs e)
      {
        DialogResult=DialogResult.OK;
        
      }
      private void PeruutaNappi_Click(object sender, System.EventArgs e)
      {
        DialogResult=DialogResult.Cancel;
      }
      /// <summary>
      /// Changes only the cancel button caption; the OK caption stays as the designer set it.
      /// </summary>
      public void VaihdaPeruutaTeksti(string Teksti)
      {
        this.PeruutaNappi.Text=Teksti;
      }

      //
      // Clean up any resources being used.
      //
      protected override void Dispose( bool disposing )
      {
        if ( disposing && components != null)
        {
          components.Dispose();
        }
        base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValitusOKCancel));
        this.OKnappi = new System.Windows.Forms.Button();
        this.PeruutaNappi = new System.Windows.Forms.Button();
        this.Teksti = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // OKnappi
        // 
        this.OKnappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.OKnappi.Location = new System.Drawing.Point(12, 130);
        this.OKnappi.Name = "OKnappi";
        this.OKnappi.Size = new System.Drawing.Size(95, 40);
        this.OKnappi.TabIndex = 0;
        this.OKnappi.Text = "OK";
        this.OKnappi.UseVisualStyleBackColor = true;
        // 
        // PeruutaNappi
        // 
        this.PeruutaNappi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.PeruutaNappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PeruutaNappi.Location = new System.Drawing.Point(113, 130);
        this.PeruutaNappi.Name = "PeruutaNappi";
        this.PeruutaNappi.Size = new System.Drawing.Size(94, 40);
        this.PeruutaNappi.TabIndex = 1;
        this.PeruutaNappi.Text = "Peruuta";
        this.PeruutaNappi.UseVisualStyleBackColor = true;
        // 
        // Teksti
        // 
        this.Teksti.BackColor = System.Drawing.SystemColors.Control;
        this.Teksti.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Teksti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Teksti.Location = new System.Drawing.Point(12, 13);
        this.Teksti.Multiline = true;
        this.Teksti.Name = "Teksti";
        this.Teksti.Size = new System.Drawing.Size(195, 111);
        this.Teksti.TabIndex = 2;
        // 
        // ValitusOKCancel
        // 
        this.AcceptButton = this.OKnappi;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.PeruutaNappi;
        this.ClientSize = new System.Drawing.Size(219, 204);
        this.ControlBox = false;
        this.Controls.Add(this.Teksti);
        this.Controls.Add(this.PeruutaNappi);
        this.Controls.Add(this.OKnappi);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ValitusOKCancel";
        this.ShowIcon = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "HUOM!!!";
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();

      }
      #endregion

    }
}
