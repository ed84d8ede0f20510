/*
 * Shows an about window. The constructor builds the designer controls, writes the version number
 * into a label, and switches controls between the demo and full-edition layouts using
 * FPrincipale's static flags. The two link labels pass a web address and a mail address to the
 * shell. The close button disposes the window, and in demo mode the licence button opens an
 * FLicence window tied to the FPrincipale given at construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Marées
{
	/// <summary>
	/// Description résumée de FAPropos.
	/// </summary>
	public class FAPropos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbIntegrale;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnLicence;
		private System.Windows.Forms.Label lblDemo;
		private System.Windows.Forms.Label lblNumero;
		/// <summary>
		/// Main window passed to the constructor, kept only so the licence window can be created
		/// with it.
		/// </summary>
		private FPrincipale fParent;

		/// <summary>
		/// Nettoyage des ressources utilisées.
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

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAPropos));
			this.label1 = new System.Windows.Forms.Label();
			this.lbIntegrale = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.lblDemo = new System.Windows.Forms.Label();
			this.lblNumero = new System.Windows.Forms.Label();
			this.btnLicence = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lbIntegrale
			// 
			resources.ApplyResources(this.lbIntegrale, "lbIntegrale");
			this.lbIntegrale.Name = "lbIntegrale";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// linkLabel2
			// 
			resources.ApplyResources(this.linkLabel2, "linkLabel2");
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.TabStop = true;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// lblDemo
			// 
			resources.ApplyResources(this.lblDemo, "lblDemo");
			this.lblDemo.Name = "lblDemo";
			// 
			// lblNumero
			// 
			resources.ApplyResources(this.lblNumero, "lblNumero");
			this.lblNumero.Name = "lblNumero";
			// 
			// btnLicence
			// 
			this.btnLicence.Image = global::Marées.Properties.Resources._1269794946_preferences_desktop_cryptography;
			resources.ApplyResources(this.btnLicence, "btnLicence");
			this.btnLicence.Name = "btnLicence";
			this.btnLicence.UseVisualStyleBackColor = true;
			this.btnLicence.Click += new System.EventHandler(this.btnLicence_Click);
			// 
			// button1
			// 
			this.button1.Image = global::Marées.Properties.Resources.sortie_deconnectez_vous_icone_7356_32;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::Marées.Properties.Resources.DSC019921;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// FAPropos
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblNumero);
			this.Controls.Add(this.lblDemo);
			this.Controls.Add(this.btnLicence);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lbIntegrale);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "FAPropos";
			this.Load += new System.EventHandler(this.FAPropos_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FAPropos(FPrincipale fPrincipale)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			label3.Text="version "+FPrincipale.NUM_VERSION;

			// In demo mode the licence button and demo notice are shown and the full-edition label
			// is hidden; otherwise it is the reverse.
			btnLicence.Visible=FPrincipale.VERSION_DEMO;
			lblDemo.Visible=FPrincipale.VERSION_DEMO;
			lbIntegrale.Visible=!FPrincipale.VERSION_DEMO;
			if(!FPrincipale.VERSION_DEMO)
			{
				// Any exception while reading the user number falls back to a fixed placeholder,
				// so the window still opens.
				try
				{
					lblNumero.Text=FLicence.numeroUtilisateur ();
				}
				catch
				{
					lblNumero.Text="XXX-XXX-XXX-XXX-XXX";
				}
			}

			// The number is filled in above but the label stays hidden in both editions.
			lblNumero.Visible=false;
			fParent = fPrincipale;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Disposing rather than hiding releases the form, so a new FAPropos is needed to show
			// it again.
			this.Dispose();
		}

		private void FAPropos_Load(object sender, System.EventArgs e)
		{
		
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the address to the shell, which opens it with the default
			// handler.
			System.Diagnostics.Process.Start("www.editeur-logiciel.example");
		
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:info@editeur-logiciel.example");
		}

		private void btnLicence_Click(object sender, System.EventArgs e)
		{
			// Shown non-modally, so the about window stays usable while the licence window is
			// open.
			FLicence fLicence  = new FLicence(fParent);
			fLicence.Show();
            
			
		}
	}
}
