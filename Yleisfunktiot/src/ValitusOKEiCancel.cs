/*
 * Three-choice confirmation dialog with a title and message given by the caller. OK returns
 * DialogResult.OK, EI returns No and Peruuta returns Cancel, and each one ends ShowDialog. Enter
 * triggers OK and Escape triggers Peruuta through AcceptButton and CancelButton. The form has no
 * control box, stays on top and is centred on its parent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for ValitusOKEiCancel.
	/// </summary>
	public class ValitusOKEiCancel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OKnappi;
		private System.Windows.Forms.TextBox Teksti;
		private System.Windows.Forms.Button PeruutaNappi;
		private System.Windows.Forms.Button EInappi;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public ValitusOKEiCancel(string Otsikko, string Tekstilootanteksti)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = Otsikko;
			Teksti.Text = Tekstilootanteksti;
			// The OK and Peruuta handlers are attached here after InitializeComponent, while EI is
			// wired inside the designer code; both are needed for all three results.
			OKnappi.Click += new EventHandler(OKnappi_Click);
			PeruutaNappi.Click += new EventHandler(PeruutaNappi_Click);

		}

		private void OKnappi_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		private void PeruutaNappi_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		private void EInappi_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValitusOKEiCancel));
			this.OKnappi = new System.Windows.Forms.Button();
			this.PeruutaNappi = new System.Windows.Forms.Button();
			this.Teksti = new System.Windows.Forms.TextBox();
			this.EInappi = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// OKnappi
			// 
			this.OKnappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.PeruutaNappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PeruutaNappi.Location = new System.Drawing.Point(12, 174);
			this.PeruutaNappi.Name = "PeruutaNappi";
			this.PeruutaNappi.Size = new System.Drawing.Size(195, 40);
			this.PeruutaNappi.TabIndex = 1;
			this.PeruutaNappi.Text = "Peruuta";
			this.PeruutaNappi.UseVisualStyleBackColor = true;
			// 
			// Teksti
			// 
			this.Teksti.BackColor = System.Drawing.SystemColors.Control;
			this.Teksti.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Teksti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Teksti.Location = new System.Drawing.Point(12, 13);
			this.Teksti.Multiline = true;
			this.Teksti.Name = "Teksti";
			this.Teksti.Size = new System.Drawing.Size(195, 111);
			this.Teksti.TabIndex = 2;
			// 
			// EInappi
			// 
			this.EInappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EInappi.Location = new System.Drawing.Point(113, 130);
			this.EInappi.Name = "EInappi";
			this.EInappi.Size = new System.Drawing.Size(95, 40);
			this.EInappi.TabIndex = 3;
			this.EInappi.Text = "EI";
			this.EInappi.UseVisualStyleBackColor = true;
			this.EInappi.Click += new System.EventHandler(this.EInappi_Click);
			// 
			// ValitusOKEiCancel
			// 
			this.AcceptButton = this.OKnappi;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.PeruutaNappi;
			this.ClientSize = new System.Drawing.Size(219, 226);
			this.ControlBox = false;
			this.Controls.Add(this.EInappi);
			this.Controls.Add(this.Teksti);
			this.Controls.Add(this.PeruutaNappi);
			this.Controls.Add(this.OKnappi);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ValitusOKEiCancel";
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
