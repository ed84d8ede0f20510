namespace Marées {
    partial class FPortSecondaire {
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

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPortSecondaire));
            this.lblNom = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblFuseau = new System.Windows.Forms.Label();
            this.lblPortReference = new System.Windows.Forms.Label();
            this.lblVE = new System.Windows.Forms.Label();
            this.lblME = new System.Windows.Forms.Label();
            this.lblHeurePM = new System.Windows.Forms.Label();
            this.lblHeureBM = new System.Windows.Forms.Label();
            this.lblHautPM = new System.Windows.Forms.Label();
            this.lblHautBM = new System.Windows.Forms.Label();
            this.tbNom = new System.Windows.Forms.TextBox();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.nudFuseau = new System.Windows.Forms.NumericUpDown();
            this.cbPortReference = new System.Windows.Forms.ComboBox();
            this.nudCorrHeurePM_VE = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHeurePM_ME = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHeureBM_VE = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHeureBM_ME = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHautPM_VE = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHautPM_ME = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHautBM_VE = new System.Windows.Forms.NumericUpDown();
            this.nudCorrHautBM_ME = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnFermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFuseau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeurePM_VE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeurePM_ME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeureBM_VE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeureBM_ME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautPM_VE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautPM_ME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautBM_VE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautBM_ME)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNom
            // 
            resources.ApplyResources(this.lblNom, "lblNom");
            this.lblNom.Name = "lblNom";
            // 
            // lblLatitude
            // 
            resources.ApplyResources(this.lblLatitude, "lblLatitude");
            this.lblLatitude.Name = "lblLatitude";
            // 
            // lblLongitude
            // 
            resources.ApplyResources(this.lblLongitude, "lblLongitude");
            this.lblLongitude.Name = "lblLongitude";
            // 
            // lblFuseau
            // 
            resources.ApplyResources(this.lblFuseau, "lblFuseau");
            this.lblFuseau.Name = "lblFuseau";
            // 
            // lblPortReference
            // 
            resources.ApplyResources(this.lblPortReference, "lblPortReference");
            this.lblPortReference.Name = "lblPortReference";
            // 
            // lblVE
            // 
            resources.ApplyResources(this.lblVE, "lblVE");
            this.lblVE.Name = "lblVE";
            // 
            // lblME
            // 
            resources.ApplyResources(this.lblME, "lblME");
            this.lblME.Name = "lblME";
            // 
            // lblHeurePM
            // 
            resources.ApplyResources(this.lblHeurePM, "lblHeurePM");
            this.lblHeurePM.Name = "lblHeurePM";
            // 
            // lblHeureBM
            // 
            resources.ApplyResources(this.lblHeureBM, "lblHeureBM");
            this.lblHeureBM.Name = "lblHeureBM";
            // 
            // lblHautPM
            // 
            resources.ApplyResources(this.lblHautPM, "lblHautPM");
            this.lblHautPM.Name = "lblHautPM";
            // 
            // lblHautBM
            // 
            resources.ApplyResources(this.lblHautBM, "lblHautBM");
            this.lblHautBM.Name = "lblHautBM";
            // 
            // tbNom
            // 
            resources.ApplyResources(this.tbNom, "tbNom");
            this.tbNom.Name = "tbNom";
            // 
            // tbLatitude
            // 
            resources.ApplyResources(this.tbLatitude, "tbLatitude");
            this.tbLatitude.Name = "tbLatitude";
            // 
            // tbLongitude
            // 
            resources.ApplyResources(this.tbLongitude, "tbLongitude");
            this.tbLongitude.Name = "tbLongitude";
            // 
            // nudFuseau
            // 
            resources.ApplyResources(this.nudFuseau, "nudFuseau");
            this.nudFuseau.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nudFuseau.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.nudFuseau.Name = "nudFuseau";
            // 
            // cbPortReference
            // 
            resources.ApplyResources(this.cbPortReference, "cbPortReference");
            this.cbPortReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortReference.Sorted = true;
            this.cbPortReference.Name = "cbPortReference";
            // 
            // nudCorrHeurePM_VE
            // 
            resources.ApplyResources(this.nudCorrHeurePM_VE, "nudCorrHeurePM_VE");
            this.nudCorrHeurePM_VE.DecimalPlaces = 2;
            this.nudCorrHeurePM_VE.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHeurePM_VE.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHeurePM_VE.Name = "nudCorrHeurePM_VE";
            // 
            // nudCorrHeurePM_ME
            // 
            resources.ApplyResources(this.nudCorrHeurePM_ME, "nudCorrHeurePM_ME");
            this.nudCorrHeurePM_ME.DecimalPlaces = 2;
            this.nudCorrHeurePM_ME.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHeurePM_ME.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHeurePM_ME.Name = "nudCorrHeurePM_ME";
            // 
            // nudCorrHeureBM_VE
            // 
            resources.ApplyResources(this.nudCorrHeureBM_VE, "nudCorrHeureBM_VE");
            this.nudCorrHeureBM_VE.DecimalPlaces = 2;
            this.nudCorrHeureBM_VE.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHeureBM_VE.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHeureBM_VE.Name = "nudCorrHeureBM_VE";
            // 
            // nudCorrHeureBM_ME
            // 
            resources.ApplyResources(this.nudCorrHeureBM_ME, "nudCorrHeureBM_ME");
            this.nudCorrHeureBM_ME.DecimalPlaces = 2;
            this.nudCorrHeureBM_ME.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHeureBM_ME.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHeureBM_ME.Name = "nudCorrHeureBM_ME";
            // 
            // nudCorrHautPM_VE
            // 
            resources.ApplyResources(this.nudCorrHautPM_VE, "nudCorrHautPM_VE");
            this.nudCorrHautPM_VE.DecimalPlaces = 2;
            this.nudCorrHautPM_VE.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHautPM_VE.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHautPM_VE.Name = "nudCorrHautPM_VE";
            // 
            // nudCorrHautPM_ME
            // 
            resources.ApplyResources(this.nudCorrHautPM_ME, "nudCorrHautPM_ME");
            this.nudCorrHautPM_ME.DecimalPlaces = 2;
            this.nudCorrHautPM_ME.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHautPM_ME.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHautPM_ME.Name = "nudCorrHautPM_ME";
            // 
            // nudCorrHautBM_VE
            // 
            resources.ApplyResources(this.nudCorrHautBM_VE, "nudCorrHautBM_VE");
            this.nudCorrHautBM_VE.DecimalPlaces = 2;
            this.nudCorrHautBM_VE.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHautBM_VE.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHautBM_VE.Name = "nudCorrHautBM_VE";
            // 
            // nudCorrHautBM_ME
            // 
            resources.ApplyResources(this.nudCorrHautBM_ME, "nudCorrHautBM_ME");
            this.nudCorrHautBM_ME.DecimalPlaces = 2;
            this.nudCorrHautBM_ME.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCorrHautBM_ME.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudCorrHautBM_ME.Name = "nudCorrHautBM_ME";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Image = global::Marées.Properties.Resources._1267898928_001_06;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnFermer
            // 
            resources.ApplyResources(this.btnFermer, "btnFermer");
            this.btnFermer.Image = global::Marées.Properties.Resources._1267898975_001_05;
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.UseVisualStyleBackColor = true;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // FPortSecondaire
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudCorrHautBM_ME);
            this.Controls.Add(this.nudCorrHautBM_VE);
            this.Controls.Add(this.nudCorrHautPM_ME);
            this.Controls.Add(this.nudCorrHautPM_VE);
            this.Controls.Add(this.nudCorrHeureBM_ME);
            this.Controls.Add(this.nudCorrHeureBM_VE);
            this.Controls.Add(this.nudCorrHeurePM_ME);
            this.Controls.Add(this.nudCorrHeurePM_VE);
            this.Controls.Add(this.cbPortReference);
            this.Controls.Add(this.nudFuseau);
            this.Controls.Add(this.tbLongitude);
            this.Controls.Add(this.tbLatitude);
            this.Controls.Add(this.tbNom);
            this.Controls.Add(this.lblHautBM);
            this.Controls.Add(this.lblHautPM);
            this.Controls.Add(this.lblHeureBM);
            this.Controls.Add(this.lblHeurePM);
            this.Controls.Add(this.lblME);
            this.Controls.Add(this.lblVE);
            this.Controls.Add(this.lblPortReference);
            this.Controls.Add(this.lblFuseau);
            this.Controls.Add(this.lblLongitude);
            this.Controls.Add(this.lblLatitude);
            this.Controls.Add(this.lblNom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FPortSecondaire";
            ((System.ComponentModel.ISupportInitialize)(this.nudFuseau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeurePM_VE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeurePM_ME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeureBM_VE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHeureBM_ME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautPM_VE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautPM_ME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautBM_VE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCorrHautBM_ME)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNom;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.Label lblFuseau;
        private System.Windows.Forms.Label lblPortReference;
        private System.Windows.Forms.Label lblVE;
        private System.Windows.Forms.Label lblME;
        private System.Windows.Forms.Label lblHeurePM;
        private System.Windows.Forms.Label lblHeureBM;
        private System.Windows.Forms.Label lblHautPM;
        private System.Windows.Forms.Label lblHautBM;
        private System.Windows.Forms.TextBox tbNom;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.NumericUpDown nudFuseau;
        private System.Windows.Forms.ComboBox cbPortReference;
        private System.Windows.Forms.NumericUpDown nudCorrHeurePM_VE;
        private System.Windows.Forms.NumericUpDown nudCorrHeurePM_ME;
        private System.Windows.Forms.NumericUpDown nudCorrHeureBM_VE;
        private System.Windows.Forms.NumericUpDown nudCorrHeureBM_ME;
        private System.Windows.Forms.NumericUpDown nudCorrHautPM_VE;
        private System.Windows.Forms.NumericUpDown nudCorrHautPM_ME;
        private System.Windows.Forms.NumericUpDown nudCorrHautBM_VE;
        private System.Windows.Forms.NumericUpDown nudCorrHautBM_ME;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnFermer;
        }
}
