/*
 * A filter dialog for the parent FAnnuaire form. Its controls cover coefficient bounds, each
 * enabled by a checkbox, and a choice of all, interval or none for PM and for BM, with min and max
 * hour boxes. OK and Appliquer both call mettreAJourValeurs to copy control states into the
 * private fields, then pass all fourteen values to fParent.afficheAnnuaire. OK and Annuler hide
 * the form instead of closing it, so the same instance and its control states are reused when it
 * is shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Marées
{
    public class FFiltre : Form
    {
        #region Attributs privés
        /// <summary>
        /// Each bool says whether its bound is active. The matching int comes from a NumericUpDown
        /// that the designer limits to 20..120, with a default of 75.
        /// </summary>
        private Boolean bCoefficientMax;
        private Boolean bCoefficientMin;
        private int iCoefficientMax;
        private int iCoefficientMin;

        /// <summary>
        /// Each group box holds three radio buttons, so at most one of toutes, intervalle and
        /// aucune is true per group. Toutes is checked by default.
        /// </summary>
        private Boolean toutesPM;
        private Boolean toutesBM;
        private Boolean aucunePM;
        private Boolean aucuneBM;
        private Boolean intervalleBM;
        private Boolean intervallePM;
        /// <summary>
        /// The raw masked-box text, passed to the parent without parsing or validation.
        /// </summary>
        private String heurePMMin;
        private String heurePMMax;
        private String heureBMMin;
        private String heureBMMax;

        /// <summary>
        /// Set once by the constructor and never checked for null, so a null parent throws on OK or
        /// Appliquer.
        /// </summary>
        private FAnnuaire fParent;
        #endregion

        #region Constructeurs publics
        public FFiltre(FAnnuaire parent)
        {
            fParent = parent;
            InitializeComponent();
        }
        #endregion

        #region Méthodes privées

        #region Action boutons
        /// <summary>
        /// Applique le filtre et ferme la fenêtre
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This must run first, because afficheAnnuaire receives the fields, not the controls,
            // and would otherwise get stale or default values.
            mettreAJourValeurs();
            fParent.afficheAnnuaire(bCoefficientMax, bCoefficientMin, iCoefficientMax,
                iCoefficientMin, toutesPM, toutesBM, aucunePM, aucuneBM, intervalleBM,
                intervallePM, heurePMMin, heurePMMax, heureBMMin, heureBMMax);
            // Hide keeps the form alive, so reopening it shows the last choices.
            this.Hide();
        }

        /// <summary>
        /// Met à jour les attributs privés lors d'un clic sur OK ou Appliquer
        /// </summary>
        private void mettreAJourValeurs()
        {
            bCoefficientMax = cbCoefficientsMax.Checked; //Mise à jour attributs privés
            bCoefficientMin = cbCoefficientsMin.Checked;
            // The decimal is cast to int. Its value stays within the 20..120 range set on the
            // control.
            iCoefficientMax = (int)nudCoefficientsMax.Value;
            iCoefficientMin = (int)nudCoefficientsMin.Value;
            toutesPM = rbToutesPM.Checked;
            toutesBM = rbToutesBM.Checked;
            aucunePM = rbAucunePM.Checked;
            aucuneBM = rbAucuneBM.Checked;
            intervalleBM = rbIntervalleBM.Checked;
            intervallePM = rbIntervallePM.Checked;
            heurePMMin = mtbHeurePMMin.Text;
            heurePMMax = mtbHeurePMMax.Text;
            heureBMMin = mtbHeureBMMin.Text;
            heureBMMax = mtbHeureBMMax.Text;
        }

        /// <summary>
        /// Cacher la fenêtre si on clique sur Annuler
        /// </summary>
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // No snapshot is taken here, so the parent keeps the last applied filter, while any
            // edits stay in the controls for the next showing.
            this.Hide();
        }

        /// <summary>
        /// Applique le filtre sans fermer la fenêtre
        /// </summary>
        private void btnAppliquer_Click(object sender, EventArgs e)
        {
            // Same sequence as OK, but the window stays open for further tweaking.
            mettreAJourValeurs();
            fParent.afficheAnnuaire(bCoefficientMax, bCoefficientMin, iCoefficientMax,
                iCoefficientMin, toutesPM, toutesBM, aucunePM, aucuneBM, intervalleBM,
                intervallePM, heurePMMin, heurePMMax, heureBMMin, heureBMMax);
        }
        #endregion
        #endregion

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in this code it stays null and only
            // base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFiltre));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudCoefficientsMin = new System.Windows.Forms.NumericUpDown();
            this.cbCoefficientsMin = new System.Windows.Forms.CheckBox();
            this.nudCoefficientsMax = new System.Windows.Forms.NumericUpDown();
            this.cbCoefficientsMax = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mtbHeurePMMax = new System.Windows.Forms.MaskedTextBox();
            this.mtbHeurePMMin = new System.Windows.Forms.MaskedTextBox();
            this.rbAucunePM = new System.Windows.Forms.RadioButton();
            this.rbIntervallePM = new System.Windows.Forms.RadioButton();
            this.rbToutesPM = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mtbHeureBMMax = new System.Windows.Forms.MaskedTextBox();
            this.mtbHeureBMMin = new System.Windows.Forms.MaskedTextBox();
            this.rbAucuneBM = new System.Windows.Forms.RadioButton();
            this.rbIntervalleBM = new System.Windows.Forms.RadioButton();
            this.rbToutesBM = new System.Windows.Forms.RadioButton();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.btnAppliquer = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefficientsMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefficientsMax)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudCoefficientsMin);
            this.groupBox1.Controls.Add(this.cbCoefficientsMin);
            this.groupBox1.Controls.Add(this.nudCoefficientsMax);
            this.groupBox1.Controls.Add(this.cbCoefficientsMax);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // nudCoefficientsMin
            // 
            resources.ApplyResources(this.nudCoefficientsMin, "nudCoefficientsMin");
            this.nudCoefficientsMin.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudCoefficientsMin.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudCoefficientsMin.Name = "nudCoefficientsMin";
            this.nudCoefficientsMin.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // cbCoefficientsMin
            // 
            resources.ApplyResources(this.cbCoefficientsMin, "cbCoefficientsMin");
            this.cbCoefficientsMin.Name = "cbCoefficientsMin";
            this.cbCoefficientsMin.UseVisualStyleBackColor = true;
            // 
            // nudCoefficientsMax
            // 
            resources.ApplyResources(this.nudCoefficientsMax, "nudCoefficientsMax");
            this.nudCoefficientsMax.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudCoefficientsMax.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudCoefficientsMax.Name = "nudCoefficientsMax";
            this.nudCoefficientsMax.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // cbCoefficientsMax
            // 
            resources.ApplyResources(this.cbCoefficientsMax, "cbCoefficientsMax");
            this.cbCoefficientsMax.Name = "cbCoefficientsMax";
            this.cbCoefficientsMax.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.mtbHeurePMMax);
            this.groupBox2.Controls.Add(this.mtbHeurePMMin);
            this.groupBox2.Controls.Add(this.rbAucunePM);
            this.groupBox2.Controls.Add(this.rbIntervallePM);
            this.groupBox2.Controls.Add(this.rbToutesPM);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mtbHeurePMMax
            // 
            resources.ApplyResources(this.mtbHeurePMMax, "mtbHeurePMMax");
            this.mtbHeurePMMax.Name = "mtbHeurePMMax";
            // 
            // mtbHeurePMMin
            // 
            resources.ApplyResources(this.mtbHeurePMMin, "mtbHeurePMMin");
            this.mtbHeurePMMin.Name = "mtbHeurePMMin";
            // 
            // rbAucunePM
            // 
            resources.ApplyResources(this.rbAucunePM, "rbAucunePM");
            this.rbAucunePM.Name = "rbAucunePM";
            this.rbAucunePM.UseVisualStyleBackColor = true;
            // 
            // rbIntervallePM
            // 
            resources.ApplyResources(this.rbIntervallePM, "rbIntervallePM");
            this.rbIntervallePM.Name = "rbIntervallePM";
            this.rbIntervallePM.UseVisualStyleBackColor = true;
            // 
            // rbToutesPM
            // 
            resources.ApplyResources(this.rbToutesPM, "rbToutesPM");
            this.rbToutesPM.Checked = true;
            this.rbToutesPM.Name = "rbToutesPM";
            this.rbToutesPM.TabStop = true;
            this.rbToutesPM.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.mtbHeureBMMax);
            this.groupBox3.Controls.Add(this.mtbHeureBMMin);
            this.groupBox3.Controls.Add(this.rbAucuneBM);
            this.groupBox3.Controls.Add(this.rbIntervalleBM);
            this.groupBox3.Controls.Add(this.rbToutesBM);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mtbHeureBMMax
            // 
            resources.ApplyResources(this.mtbHeureBMMax, "mtbHeureBMMax");
            this.mtbHeureBMMax.Name = "mtbHeureBMMax";
            // 
            // mtbHeureBMMin
            // 
            resources.ApplyResources(this.mtbHeureBMMin, "mtbHeureBMMin");
            this.mtbHeureBMMin.Name = "mtbHeureBMMin";
            // 
            // rbAucuneBM
            // 
            resources.ApplyResources(this.rbAucuneBM, "rbAucuneBM");
            this.rbAucuneBM.Name = "rbAucuneBM";
            this.rbAucuneBM.UseVisualStyleBackColor = true;
            // 
            // rbIntervalleBM
            // 
            resources.ApplyResources(this.rbIntervalleBM, "rbIntervalleBM");
            this.rbIntervalleBM.Name = "rbIntervalleBM";
            this.rbIntervalleBM.UseVisualStyleBackColor = true;
            // 
            // rbToutesBM
            // 
            resources.ApplyResources(this.rbToutesBM, "rbToutesBM");
            this.rbToutesBM.Checked = true;
            this.rbToutesBM.Name = "rbToutesBM";
            this.rbToutesBM.TabStop = true;
            this.rbToutesBM.UseVisualStyleBackColor = true;
            // 
            // btnAnnuler
            // 
            resources.ApplyResources(this.btnAnnuler, "btnAnnuler");
            this.btnAnnuler.Image = global::Marées.Properties.Resources._1267898975_001_05;
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.UseVisualStyleBackColor = true;
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnAppliquer
            // 
            resources.ApplyResources(this.btnAppliquer, "btnAppliquer");
            this.btnAppliquer.Image = global::Marées.Properties.Resources.kdict_icone_8447_32__1_;
            this.btnAppliquer.Name = "btnAppliquer";
            this.btnAppliquer.UseVisualStyleBackColor = true;
            this.btnAppliquer.Click += new System.EventHandler(this.btnAppliquer_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Image = global::Marées.Properties.Resources._1267898928_001_06;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FFiltre
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnAppliquer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FFiltre";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefficientsMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefficientsMax)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Designer controls. mettreAJourValeurs reads the checkbox, numeric, radio and masked-box
        /// controls by name, so renaming one means updating both places.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown nudCoefficientsMin;
        private System.Windows.Forms.CheckBox cbCoefficientsMin;
        private System.Windows.Forms.NumericUpDown nudCoefficientsMax;
        private System.Windows.Forms.CheckBox cbCoefficientsMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtbHeurePMMax;
        private System.Windows.Forms.MaskedTextBox mtbHeurePMMin;
        private System.Windows.Forms.RadioButton rbAucunePM;
        private System.Windows.Forms.RadioButton rbIntervallePM;
        private System.Windows.Forms.RadioButton rbToutesPM;
        private System.Windows.Forms.Button btnAnnuler;
        private System.Windows.Forms.Button btnAppliquer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtbHeureBMMax;
        private System.Windows.Forms.MaskedTextBox mtbHeureBMMin;
        private System.Windows.Forms.RadioButton rbAucuneBM;
        private System.Windows.Forms.RadioButton rbIntervalleBM;
        private System.Windows.Forms.RadioButton rbToutesBM;
    }
}
