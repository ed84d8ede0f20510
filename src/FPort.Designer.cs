namespace Marées {
    partial class FPort {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPort));
            this.lbPorts = new System.Windows.Forms.ListBox();
            this.tbSaisiePort = new System.Windows.Forms.TextBox();
            this.pnPosition = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSupprimerPortSecondaire = new System.Windows.Forms.Button();
            this.btnAjoutPortSecondaire = new System.Windows.Forms.Button();
            this.btnModifierPortSecondaire = new System.Windows.Forms.Button();
            this.btnPays = new System.Windows.Forms.Button();
            this.cbLimiteListe = new System.Windows.Forms.CheckBox();
            this.btnFermer = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pbCarte = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarte)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPorts
            // 
            this.lbPorts.AccessibleDescription = null;
            this.lbPorts.AccessibleName = null;
            resources.ApplyResources(this.lbPorts, "lbPorts");
            this.lbPorts.BackgroundImage = null;
            this.lbPorts.FormattingEnabled = true;
            this.lbPorts.Name = "lbPorts";
            this.lbPorts.Sorted = true;
            this.toolTip1.SetToolTip(this.lbPorts, resources.GetString("lbPorts.ToolTip"));
            this.lbPorts.SelectedIndexChanged += new System.EventHandler(this.lbPorts_SelectedIndexChanged);
            this.lbPorts.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // tbSaisiePort
            // 
            this.tbSaisiePort.AccessibleDescription = null;
            this.tbSaisiePort.AccessibleName = null;
            resources.ApplyResources(this.tbSaisiePort, "tbSaisiePort");
            this.tbSaisiePort.BackgroundImage = null;
            this.tbSaisiePort.Name = "tbSaisiePort";
            this.toolTip1.SetToolTip(this.tbSaisiePort, resources.GetString("tbSaisiePort.ToolTip"));
            this.tbSaisiePort.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // pnPosition
            // 
            this.pnPosition.AccessibleDescription = null;
            this.pnPosition.AccessibleName = null;
            resources.ApplyResources(this.pnPosition, "pnPosition");
            this.pnPosition.BackColor = System.Drawing.Color.Red;
            this.pnPosition.BackgroundImage = null;
            this.pnPosition.Font = null;
            this.pnPosition.ForeColor = System.Drawing.Color.Red;
            this.pnPosition.Name = "pnPosition";
            this.toolTip1.SetToolTip(this.pnPosition, resources.GetString("pnPosition.ToolTip"));
            // 
            // btnSupprimerPortSecondaire
            // 
            this.btnSupprimerPortSecondaire.AccessibleDescription = null;
            this.btnSupprimerPortSecondaire.AccessibleName = null;
            resources.ApplyResources(this.btnSupprimerPortSecondaire, "btnSupprimerPortSecondaire");
            this.btnSupprimerPortSecondaire.BackgroundImage = null;
            this.btnSupprimerPortSecondaire.Name = "btnSupprimerPortSecondaire";
            this.toolTip1.SetToolTip(this.btnSupprimerPortSecondaire, resources.GetString("btnSupprimerPortSecondaire.ToolTip"));
            this.btnSupprimerPortSecondaire.UseVisualStyleBackColor = true;
            this.btnSupprimerPortSecondaire.Click += new System.EventHandler(this.btnSupprimerPortSecondaire_Click);
            // 
            // btnAjoutPortSecondaire
            // 
            this.btnAjoutPortSecondaire.AccessibleDescription = null;
            this.btnAjoutPortSecondaire.AccessibleName = null;
            resources.ApplyResources(this.btnAjoutPortSecondaire, "btnAjoutPortSecondaire");
            this.btnAjoutPortSecondaire.BackgroundImage = null;
            this.btnAjoutPortSecondaire.Name = "btnAjoutPortSecondaire";
            this.toolTip1.SetToolTip(this.btnAjoutPortSecondaire, resources.GetString("btnAjoutPortSecondaire.ToolTip"));
            this.btnAjoutPortSecondaire.UseVisualStyleBackColor = true;
            this.btnAjoutPortSecondaire.Click += new System.EventHandler(this.btnAjoutPortSecondaire_Click);
            // 
            // btnModifierPortSecondaire
            // 
            this.btnModifierPortSecondaire.AccessibleDescription = null;
            this.btnModifierPortSecondaire.AccessibleName = null;
            resources.ApplyResources(this.btnModifierPortSecondaire, "btnModifierPortSecondaire");
            this.btnModifierPortSecondaire.BackgroundImage = null;
            this.btnModifierPortSecondaire.Name = "btnModifierPortSecondaire";
            this.toolTip1.SetToolTip(this.btnModifierPortSecondaire, resources.GetString("btnModifierPortSecondaire.ToolTip"));
            this.btnModifierPortSecondaire.UseVisualStyleBackColor = true;
            this.btnModifierPortSecondaire.Click += new System.EventHandler(this.btnPortSecondaire_Click);
            // 
            // btnPays
            // 
            this.btnPays.AccessibleDescription = null;
            this.btnPays.AccessibleName = null;
            resources.ApplyResources(this.btnPays, "btnPays");
            this.btnPays.BackgroundImage = null;
            this.btnPays.Name = "btnPays";
            this.toolTip1.SetToolTip(this.btnPays, resources.GetString("btnPays.ToolTip"));
            this.btnPays.UseVisualStyleBackColor = true;
            this.btnPays.Click += new System.EventHandler(this.button2_Click);
            // 
            // cbLimiteListe
            // 
            this.cbLimiteListe.AccessibleDescription = null;
            this.cbLimiteListe.AccessibleName = null;
            resources.ApplyResources(this.cbLimiteListe, "cbLimiteListe");
            this.cbLimiteListe.BackgroundImage = null;
            this.cbLimiteListe.Font = null;
            this.cbLimiteListe.Name = "cbLimiteListe";
            this.toolTip1.SetToolTip(this.cbLimiteListe, resources.GetString("cbLimiteListe.ToolTip"));
            this.cbLimiteListe.UseVisualStyleBackColor = true;
            this.cbLimiteListe.CheckedChanged += new System.EventHandler(this.cbLimiteListe_CheckedChanged);
            // 
            // btnFermer
            // 
            this.btnFermer.AccessibleDescription = null;
            this.btnFermer.AccessibleName = null;
            resources.ApplyResources(this.btnFermer, "btnFermer");
            this.btnFermer.BackgroundImage = null;
            this.btnFermer.Image = global::Marées.Properties.Resources._1267898975_001_05;
            this.btnFermer.Name = "btnFermer";
            this.toolTip1.SetToolTip(this.btnFermer, resources.GetString("btnFermer.ToolTip"));
            this.btnFermer.UseVisualStyleBackColor = true;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Image = global::Marées.Properties.Resources._1267898928_001_06;
            this.btnOK.Name = "btnOK";
            this.toolTip1.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pbCarte
            // 
            this.pbCarte.AccessibleDescription = null;
            this.pbCarte.AccessibleName = null;
            resources.ApplyResources(this.pbCarte, "pbCarte");
            this.pbCarte.BackgroundImage = null;
            this.pbCarte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbCarte.Font = null;
            this.pbCarte.Image = global::Marées.Properties.Resources.carte_du_monde_accueil;
            this.pbCarte.ImageLocation = null;
            this.pbCarte.Name = "pbCarte";
            this.pbCarte.TabStop = false;
            this.toolTip1.SetToolTip(this.pbCarte, resources.GetString("pbCarte.ToolTip"));
            this.pbCarte.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // FPort
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.cbLimiteListe);
            this.Controls.Add(this.btnSupprimerPortSecondaire);
            this.Controls.Add(this.btnAjoutPortSecondaire);
            this.Controls.Add(this.btnModifierPortSecondaire);
            this.Controls.Add(this.pnPosition);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPays);
            this.Controls.Add(this.pbCarte);
            this.Controls.Add(this.tbSaisiePort);
            this.Controls.Add(this.lbPorts);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FPort";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Activated += new System.EventHandler(this.FPort_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbPorts;
        private System.Windows.Forms.TextBox tbSaisiePort;
        private System.Windows.Forms.PictureBox pbCarte;
        private System.Windows.Forms.Button btnPays;
        private System.Windows.Forms.Button btnFermer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnPosition;
        private System.Windows.Forms.Button btnModifierPortSecondaire;
        private System.Windows.Forms.Button btnAjoutPortSecondaire;
        private System.Windows.Forms.Button btnSupprimerPortSecondaire;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbLimiteListe;
        }
}
