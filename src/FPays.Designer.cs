namespace Marées {
    partial class FPays {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPays));
            this.checkedListBoxPays = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bFermer = new System.Windows.Forms.Button();
            this.cbTousPays = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkedListBoxPays
            // 
            resources.ApplyResources(this.checkedListBoxPays, "checkedListBoxPays");
            this.checkedListBoxPays.BackColor = System.Drawing.Color.Cornsilk;
            this.checkedListBoxPays.CheckOnClick = true;
            this.checkedListBoxPays.FormattingEnabled = true;
            this.checkedListBoxPays.MultiColumn = true;
            this.checkedListBoxPays.Name = "checkedListBoxPays";
            this.checkedListBoxPays.Sorted = true;
            this.toolTip1.SetToolTip(this.checkedListBoxPays, resources.GetString("checkedListBoxPays.ToolTip"));
            this.checkedListBoxPays.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxPays_ItemCheck);
            this.checkedListBoxPays.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPays_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // bFermer
            // 
            resources.ApplyResources(this.bFermer, "bFermer");
            this.bFermer.Image = global::Marées.Properties.Resources._1267898928_001_06;
            this.bFermer.Name = "bFermer";
            this.toolTip1.SetToolTip(this.bFermer, resources.GetString("bFermer.ToolTip"));
            this.bFermer.UseVisualStyleBackColor = true;
            this.bFermer.Click += new System.EventHandler(this.bFermer_Click);
            // 
            // cbTousPays
            // 
            resources.ApplyResources(this.cbTousPays, "cbTousPays");
            this.cbTousPays.Checked = true;
            this.cbTousPays.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTousPays.Name = "cbTousPays";
            this.toolTip1.SetToolTip(this.cbTousPays, resources.GetString("cbTousPays.ToolTip"));
            this.cbTousPays.UseVisualStyleBackColor = true;
            this.cbTousPays.CheckedChanged += new System.EventHandler(this.cbTousPays_CheckedChanged);
            // 
            // FPays
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbTousPays);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bFermer);
            this.Controls.Add(this.checkedListBoxPays);
            this.Name = "FPays";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBoxPays;
        private System.Windows.Forms.Button bFermer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbTousPays;
        }
}
