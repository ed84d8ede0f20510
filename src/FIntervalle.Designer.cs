namespace Marées {
    partial class FIntervalle {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIntervalle));
            this.lblHauteur = new System.Windows.Forms.Label();
            this.nudHauteur = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnFermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHauteur)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHauteur
            // 
            resources.ApplyResources(this.lblHauteur, "lblHauteur");
            this.lblHauteur.Name = "lblHauteur";
            // 
            // nudHauteur
            // 
            resources.ApplyResources(this.nudHauteur, "nudHauteur");
            this.nudHauteur.DecimalPlaces = 2;
            this.nudHauteur.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHauteur.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudHauteur.Name = "nudHauteur";
            this.nudHauteur.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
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
            // FIntervalle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudHauteur);
            this.Controls.Add(this.lblHauteur);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FIntervalle";
            ((System.ComponentModel.ISupportInitialize)(this.nudHauteur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHauteur;
        private System.Windows.Forms.NumericUpDown nudHauteur;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnFermer;
        }
}
