/*
 * Lets the user set the time regime used for tide times, the directory held in
 * strRepertoireAnnuaire and the interface language. The constructor copies parent.varGlobales and
 * the thread's current UI culture into the controls. OK copies the controls back and serializes
 * the settings. It then rebuilds the selected port's tides with the new regime and asks the main
 * window to redraw its times and curve. A language change only takes effect after a restart, so
 * the dialog just reports it.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
namespace Marées
{
  /// <summary>
  /// Classe de la fenêtre des options
  /// </summary>
  /// <remarks>
  /// Toutes les valeurs de mons cliquées sont sauvegardées avec serialisation (voir classe VarGlobales)
  /// 
  /// </remarks>
  public class FOptions : System.Windows.Forms.Form
  {
    private System.Windows.Forms.GroupBox gbFuseauHoraire;
    private System.Windows.Forms.RadioButton rbHeureAutomatique;
    private System.Windows.Forms.RadioButton rbFuseauLocal;
    private System.Windows.Forms.RadioButton rbFuseauEte;
    private System.Windows.Forms.RadioButton rbFuseauHiver;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnFermer;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnRepAnnuaire;
    private System.Windows.Forms.TextBox tbRepAnnuaire;
    private System.Windows.Forms.FolderBrowserDialog fbdRepAnnuaire;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.GroupBox gbLangue;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.RadioButton rbAnglais;
    private System.Windows.Forms.RadioButton rbFrancais;
    /// <summary>
    /// Main window whose varGlobales, culture objects and refresh methods the dialog uses; it must
    /// be set before mettreAJourControles runs.
    /// </summary>
    private FPrincipale parent;
    /// <summary>
    ///required method for Designer support - do not modify
    ///the contents of this method with the code editor.
    /// </summary>
    /// 
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOptions));
      this.gbFuseauHoraire = new System.Windows.Forms.GroupBox();
      this.rbHeureAutomatique = new System.Windows.Forms.RadioButton();
      this.rbFuseauLocal = new System.Windows.Forms.RadioButton();
      this.rbFuseauEte = new System.Windows.Forms.RadioButton();
      this.rbFuseauHiver = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnRepAnnuaire = new System.Windows.Forms.Button();
      this.tbRepAnnuaire = new System.Windows.Forms.TextBox();
      this.fbdRepAnnuaire = new System.Windows.Forms.FolderBrowserDialog();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btnFermer = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.gbLangue = new System.Windows.Forms.GroupBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.rbAnglais = new System.Windows.Forms.RadioButton();
      this.rbFrancais = new System.Windows.Forms.RadioButton();
      this.gbFuseauHoraire.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.gbLangue.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // gbFuseauHoraire
      // 
      this.gbFuseauHoraire.Controls.Add(this.rbHeureAutomatique);
      this.gbFuseauHoraire.Controls.Add(this.rbFuseauLocal);
      this.gbFuseauHoraire.Controls.Add(this.rbFuseauEte);
      this.gbFuseauHoraire.Controls.Add(this.rbFuseauHiver);
      resources.ApplyResources(this.gbFuseauHoraire, "gbFuseauHoraire");
      this.gbFuseauHoraire.Name = "gbFuseauHoraire";
      this.gbFuseauHoraire.TabStop = false;
      // 
      // rbHeureAutomatique
      // 
      resources.ApplyResources(this.rbHeureAutomatique, "rbHeureAutomatique");
      this.rbHeureAutomatique.Name = "rbHeureAutomatique";
      this.rbHeureAutomatique.TabStop = true;
      this.toolTip1.SetToolTip(this.rbHeureAutomatique, resources.GetString("rbHeureAutomatique.ToolTip"));
      this.rbHeureAutomatique.UseVisualStyleBackColor = true;
      // 
      // rbFuseauLocal
      // 
      resources.ApplyResources(this.rbFuseauLocal, "rbFuseauLocal");
      this.rbFuseauLocal.Name = "rbFuseauLocal";
      this.rbFuseauLocal.TabStop = true;
      this.toolTip1.SetToolTip(this.rbFuseauLocal, resources.GetString("rbFuseauLocal.ToolTip"));
      this.rbFuseauLocal.UseVisualStyleBackColor = true;
      // 
      // rbFuseauEte
      // 
      resources.ApplyResources(this.rbFuseauEte, "rbFuseauEte");
      this.rbFuseauEte.Name = "rbFuseauEte";
      this.rbFuseauEte.TabStop = true;
      this.toolTip1.SetToolTip(this.rbFuseauEte, resources.GetString("rbFuseauEte.ToolTip"));
      this.rbFuseauEte.UseVisualStyleBackColor = true;
      // 
      // rbFuseauHiver
      // 
      resources.ApplyResources(this.rbFuseauHiver, "rbFuseauHiver");
      this.rbFuseauHiver.Name = "rbFuseauHiver";
      this.rbFuseauHiver.TabStop = true;
      this.toolTip1.SetToolTip(this.rbFuseauHiver, resources.GetString("rbFuseauHiver.ToolTip"));
      this.rbFuseauHiver.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnRepAnnuaire);
      this.groupBox1.Controls.Add(this.tbRepAnnuaire);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // btnRepAnnuaire
      // 
      resources.ApplyResources(this.btnRepAnnuaire, "btnRepAnnuaire");
      this.btnRepAnnuaire.Name = "btnRepAnnuaire";
      this.btnRepAnnuaire.UseVisualStyleBackColor = true;
      this.btnRepAnnuaire.Click += new System.EventHandler(this.btnRepAnnuaire_Click);
      // 
      // tbRepAnnuaire
      // 
      resources.ApplyResources(this.tbRepAnnuaire, "tbRepAnnuaire");
      this.tbRepAnnuaire.Name = "tbRepAnnuaire";
      // 
      // fbdRepAnnuaire
      // 
      this.fbdRepAnnuaire.RootFolder = System.Environment.SpecialFolder.MyComputer;
      // 
      // btnFermer
      // 
      resources.ApplyResources(this.btnFermer, "btnFermer");
      this.btnFermer.Image = global::Marées.Properties.Resources._1267898975_001_05;
      this.btnFermer.Name = "btnFermer";
      this.btnFermer.UseVisualStyleBackColor = true;
      this.btnFermer.Click += new System.EventHandler(this.btnAnnuler_Click);
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Image = global::Marées.Properties.Resources._1267898928_001_06;
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // gbLangue
      // 
      this.gbLangue.Controls.Add(this.pictureBox2);
      this.gbLangue.Controls.Add(this.pictureBox1);
      this.gbLangue.Controls.Add(this.rbAnglais);
      this.gbLangue.Controls.Add(this.rbFrancais);
      resources.ApplyResources(this.gbLangue, "gbLangue");
      this.gbLangue.Name = "gbLangue";
      this.gbLangue.TabStop = false;
      // 
      // pictureBox2
      // 
      resources.ApplyResources(this.pictureBox2, "pictureBox2");
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // rbAnglais
      // 
      resources.ApplyResources(this.rbAnglais, "rbAnglais");
      this.rbAnglais.Name = "rbAnglais";
      this.rbAnglais.TabStop = true;
      this.rbAnglais.UseVisualStyleBackColor = true;
      // 
      // rbFrancais
      // 
      resources.ApplyResources(this.rbFrancais, "rbFrancais");
      this.rbFrancais.Name = "rbFrancais";
      this.rbFrancais.TabStop = true;
      this.rbFrancais.UseVisualStyleBackColor = true;
      // 
      // FOptions
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbLangue);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnFermer);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.gbFuseauHoraire);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Name = "FOptions";
      this.gbFuseauHoraire.ResumeLayout(false);
      this.gbFuseauHoraire.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.gbLangue.ResumeLayout(false);
      this.gbLangue.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }
    /// <summary>
    ///Dispose de la fenêtre
    /// </summary>
    /// <param name="disposing"></param>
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
    private System.ComponentModel.IContainer components = null;
    public static string strFichierParametres = "marees.dta";

    public FOptions(FPrincipale parent)
    {
      InitializeComponent();

      // Set before mettreAJourControles, which reads parent.varGlobales.
      this.parent = parent;

      mettreAJourControles();
    }
    private void btnAnnuler_Click(object sender, System.EventArgs e)
    {
      // Close followed by Dispose releases the dialog for good, unlike OK, which only hides it.
      Close();
      Dispose();
    }
    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // Settings are copied from the controls first, so the serialization below saves the new
      // choices.
      mettreAJourValeurs();
      VarGlobales.serialiser(parent.varGlobales);
      // Without a selected port there are no tides to rebuild; the regime enum is passed to the
      // Marees constructor as its integer value.
      if (FPrincipale.portSelectionne != null)
        FPrincipale.mareesSelectionnees = new CalculsEnvironnement.Marees(FPrincipale.portSelectionne, (int)parent.varGlobales.regimeHoraire);
      // Both refreshes run after the rebuild, so they show times in the new regime.
      parent.actualiserHoraires();
      parent.actualiserCourbe();
      Hide();
    }

    private void mettreAJourControles()
    {
      // Only these four regimes check a button; any other value leaves the group with none
      // checked, and mettreAJourValeurs would then keep the stored regime.
      switch (parent.varGlobales.regimeHoraire)
      {
        case VarGlobales.Fuseau.LOCAL:
          rbFuseauLocal.Checked = true;
          break;
        case VarGlobales.Fuseau.HEURE_ETE:
          rbFuseauEte.Checked = true;
          break;
        case VarGlobales.Fuseau.HEURE_HIVER:
          rbFuseauHiver.Checked = true;
          break;
        case VarGlobales.Fuseau.AUTOMATIQUE:
          rbHeureAutomatique.Checked = true;
          break;
      }
      tbRepAnnuaire.Text = parent.varGlobales.strRepertoireAnnuaire;

      //Langage
      if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fr-FR") rbFrancais.Checked = true;
      else rbAnglais.Checked = true;
    }

    /// <summary>
    /// Reads the controls into parent.varGlobales and switches the thread's UI culture; the old
    /// culture is captured first so that a change can be detected.
    /// </summary>
    private void mettreAJourValeurs()
    {
      //Recupère la culture courante
      CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;

      // The checks run in sequence, so a later checked button would win; if none is checked, the
      // regime stays as it was.
      if (rbFuseauLocal.Checked) parent.varGlobales.regimeHoraire = VarGlobales.Fuseau.LOCAL;
      if (rbFuseauEte.Checked) parent.varGlobales.regimeHoraire = VarGlobales.Fuseau.HEURE_ETE;
      if (rbFuseauHiver.Checked) parent.varGlobales.regimeHoraire = VarGlobales.Fuseau.HEURE_HIVER;
      if (rbHeureAutomatique.Checked) parent.varGlobales.regimeHoraire = VarGlobales.Fuseau.AUTOMATIQUE;

      parent.varGlobales.strRepertoireAnnuaire = tbRepAnnuaire.Text;


      // Anything other than English, including neither button checked, selects French.
      if (rbAnglais.Checked) System.Threading.Thread.CurrentThread.CurrentUICulture = parent.englishCulture;
      else System.Threading.Thread.CurrentThread.CurrentUICulture = parent.frenchCulture;

      //Non, il faut fermer l'application puis la reouvrir
      if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != ci.Name)
      {
        // Compares by reference with the parent's own culture objects, one of which the assignment
        // above has just installed, so one of the two messages is shown.
        if (System.Threading.Thread.CurrentThread.CurrentUICulture == parent.englishCulture)
          MessageBox.Show("The language as been changed. Restart the software to take in account this change", "Language change");
        if (System.Threading.Thread.CurrentThread.CurrentUICulture == parent.frenchCulture)
          MessageBox.Show("La langue a été changée. Redémarrer le logiciel pour prendre en compte ce changement.", "Changement de langue");
      }
    }

    private void btnRepAnnuaire_Click(object sender, System.EventArgs e)
    {
      // The text box changes only when the user confirms the folder dialog; cancelling keeps the
      // previous path.
      if (fbdRepAnnuaire.ShowDialog() == DialogResult.OK)
        tbRepAnnuaire.Text = fbdRepAnnuaire.SelectedPath;
    }

  }
}
