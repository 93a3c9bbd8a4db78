/*
 * Modal question dialog: the caller writes the question into the public label, shows the form and
 * reads the typed answer from the public text box. The OK button sets DialogResult to OK, which
 * closes a form shown with ShowDialog; closing the window any other way gives Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for UserInput.
	/// </summary>
	public class UserInput : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button NappiOK;
		public System.Windows.Forms.Label Kysymysteksti;
		public System.Windows.Forms.TextBox VastausBoksi;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UserInput()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInput));
			this.Kysymysteksti = new System.Windows.Forms.Label();
			this.VastausBoksi = new System.Windows.Forms.TextBox();
			this.NappiOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Kysymysteksti
			// 
			this.Kysymysteksti.AutoSize = true;
			this.Kysymysteksti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Kysymysteksti.Location = new System.Drawing.Point(68, 41);
			this.Kysymysteksti.Name = "Kysymysteksti";
			this.Kysymysteksti.Size = new System.Drawing.Size(51, 20);
			this.Kysymysteksti.TabIndex = 0;
			this.Kysymysteksti.Text = "label1";
			// 
			// VastausBoksi
			// 
			this.VastausBoksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VastausBoksi.Location = new System.Drawing.Point(63, 133);
			this.VastausBoksi.Name = "VastausBoksi";
			this.VastausBoksi.Size = new System.Drawing.Size(100, 26);
			this.VastausBoksi.TabIndex = 1;
			// 
			// NappiOK
			// 
			this.NappiOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NappiOK.Location = new System.Drawing.Point(63, 187);
			this.NappiOK.Name = "NappiOK";
			this.NappiOK.Size = new System.Drawing.Size(109, 62);
			this.NappiOK.TabIndex = 2;
			this.NappiOK.Text = "OK";
			this.NappiOK.UseVisualStyleBackColor = true;
			this.NappiOK.Click += new System.EventHandler(this.NappiOK_Click);
			// 
			// UserInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(388, 261);
			this.Controls.Add(this.NappiOK);
			this.Controls.Add(this.VastausBoksi);
			this.Controls.Add(this.Kysymysteksti);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UserInput";
			this.ShowIcon = false;
			this.Text = "Kysymys";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void NappiOK_Click(object sender, System.EventArgs e)
		{
			// Assigning DialogResult is what ends ShowDialog; VastausBoksi is not checked first,
			// so an empty answer is accepted.
			this.DialogResult = DialogResult.OK;
		}
	}
}
