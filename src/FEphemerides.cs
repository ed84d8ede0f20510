/*
 * Shows, for the port held in FPrincipale.portSelectionne and the date chosen in
 * dtpDateEphemeride, the sun's rise and set times with their azimuths, and the moon's age, phase
 * text and phase picture. The constructor builds the controls, writes the port name and runs
 * actualiseCalculs once. Each later change of the date runs it again, so the labels follow the
 * picker. Each refresh uses a new CalculsEnvironnement.ephemerides object, and the form keeps no
 * results between calls.
 */
namespace Marées
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  public class FEphemerides : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Label lblNomPort;
    private Panel panel1;
    private Panel panel2;
    private DateTimePicker dtpDateEphemeride;
    private GroupBox gbSoleil;
    private Label lblAzimutCoucher;
    private Label lblAzimutLever;
    private Label lblHeureCoucher;
    private Label lblHeureLever;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private GroupBox gbLune;
    private Label lblLuneCroissante;
    private Label label6;
    private Label lblAgeLune;
    private Button btnFermer;
    private Panel pnlPhase;
    private FPrincipale parent;
    /// <summary>
    ///required method for Designer support - do not modify
    ///the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEphemerides));
      this.lblNomPort = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.dtpDateEphemeride = new System.Windows.Forms.DateTimePicker();
      this.gbSoleil = new System.Windows.Forms.GroupBox();
      this.lblAzimutCoucher = new System.Windows.Forms.Label();
      this.lblAzimutLever = new System.Windows.Forms.Label();
      this.lblHeureCoucher = new System.Windows.Forms.Label();
      this.lblHeureLever = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.gbLune = new System.Windows.Forms.GroupBox();
      this.pnlPhase = new System.Windows.Forms.Panel();
      this.lblAgeLune = new System.Windows.Forms.Label();
      this.lblLuneCroissante = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.btnFermer = new System.Windows.Forms.Button();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.gbSoleil.SuspendLayout();
      this.gbLune.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblNomPort
      // 
      resources.ApplyResources(this.lblNomPort, "lblNomPort");
      this.lblNomPort.Name = "lblNomPort";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Controls.Add(this.lblNomPort);
      this.panel1.Name = "panel1";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel2.Controls.Add(this.dtpDateEphemeride);
      this.panel2.Name = "panel2";
      // 
      // dtpDateEphemeride
      // 
      resources.ApplyResources(this.dtpDateEphemeride, "dtpDateEphemeride");
      this.dtpDateEphemeride.Name = "dtpDateEphemeride";
      this.dtpDateEphemeride.ValueChanged += new System.EventHandler(this.dtpDateEphemeride_ValueChanged);
      // 
      // gbSoleil
      // 
      resources.ApplyResources(this.gbSoleil, "gbSoleil");
      this.gbSoleil.Controls.Add(this.lblAzimutCoucher);
      this.gbSoleil.Controls.Add(this.lblAzimutLever);
      this.gbSoleil.Controls.Add(this.lblHeureCoucher);
      this.gbSoleil.Controls.Add(this.lblHeureLever);
      this.gbSoleil.Controls.Add(this.label5);
      this.gbSoleil.Controls.Add(this.label4);
      this.gbSoleil.Controls.Add(this.label3);
      this.gbSoleil.Controls.Add(this.label2);
      this.gbSoleil.Name = "gbSoleil";
      this.gbSoleil.TabStop = false;
      this.gbSoleil.Enter += new System.EventHandler(this.gbSoleil_Enter);
      // 
      // lblAzimutCoucher
      // 
      resources.ApplyResources(this.lblAzimutCoucher, "lblAzimutCoucher");
      this.lblAzimutCoucher.Name = "lblAzimutCoucher";
      // 
      // lblAzimutLever
      // 
      resources.ApplyResources(this.lblAzimutLever, "lblAzimutLever");
      this.lblAzimutLever.Name = "lblAzimutLever";
      // 
      // lblHeureCoucher
      // 
      resources.ApplyResources(this.lblHeureCoucher, "lblHeureCoucher");
      this.lblHeureCoucher.Name = "lblHeureCoucher";
      // 
      // lblHeureLever
      // 
      resources.ApplyResources(this.lblHeureLever, "lblHeureLever");
      this.lblHeureLever.Name = "lblHeureLever";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // gbLune
      // 
      resources.ApplyResources(this.gbLune, "gbLune");
      this.gbLune.Controls.Add(this.pnlPhase);
      this.gbLune.Controls.Add(this.lblAgeLune);
      this.gbLune.Controls.Add(this.lblLuneCroissante);
      this.gbLune.Controls.Add(this.label6);
      this.gbLune.Name = "gbLune";
      this.gbLune.TabStop = false;
      // 
      // pnlPhase
      // 
      resources.ApplyResources(this.pnlPhase, "pnlPhase");
      this.pnlPhase.BackColor = System.Drawing.SystemColors.Menu;
      this.pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_19;
      this.pnlPhase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pnlPhase.Name = "pnlPhase";
      // 
      // lblAgeLune
      // 
      resources.ApplyResources(this.lblAgeLune, "lblAgeLune");
      this.lblAgeLune.Name = "lblAgeLune";
      // 
      // lblLuneCroissante
      // 
      resources.ApplyResources(this.lblLuneCroissante, "lblLuneCroissante");
      this.lblLuneCroissante.Name = "lblLuneCroissante";
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // btnFermer
      // 
      resources.ApplyResources(this.btnFermer, "btnFermer");
      this.btnFermer.Image = global::Marées.Properties.Resources.sortie_deconnectez_vous_icone_7356_32;
      this.btnFermer.Name = "btnFermer";
      this.btnFermer.UseVisualStyleBackColor = true;
      this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
      // 
      // FEphemerides
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.btnFermer);
      this.Controls.Add(this.gbLune);
      this.Controls.Add(this.gbSoleil);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Name = "FEphemerides";
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.gbSoleil.ResumeLayout(false);
      this.gbSoleil.PerformLayout();
      this.gbLune.ResumeLayout(false);
      this.gbLune.PerformLayout();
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

    /// <summary>
    /// Never assigned in this form, so the check in Dispose skips it and only the base form's
    /// resources are released.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    public FEphemerides(FPrincipale parent)
    {
      this.parent = parent;
      // The controls must exist before the next two lines write to them; swapping the order would
      // dereference null labels.
      InitializeComponent();
      // Reads the static selected port, so a port has to be chosen before this form is built, or
      // the access throws.
      lblNomPort.Text = FPrincipale.portSelectionne.nom;
      // The first fill uses the picker's initial value, which a DateTimePicker sets to the current
      // date and time.
      actualiseCalculs();
    }
    private void btnFermer_Click(object sender, System.EventArgs e)
    {
      // Disposing the form also destroys its window, which removes it from the screen without a
      // separate Close.
      Dispose();
    }
    private void actualiseCalculs()
    {

      CalculsEnvironnement.ephemerides classephemerides = new CalculsEnvironnement.ephemerides();
      CalculsEnvironnement.ephemerides.Horaires horaire;

      // .Date drops the time of day, so the result depends only on the calendar day and on the
      // port's latitude, longitude and time-zone field.
      horaire = classephemerides.Lever_coucher_Soleil(dtpDateEphemeride.Value.Date, FPrincipale.portSelectionne.fLatitude,
                              FPrincipale.portSelectionne.fLongitude, FPrincipale.portSelectionne.fuseauHoraire);
      lblHeureCoucher.Text = horaire.heureCoucher.ToLongTimeString();
      lblHeureLever.Text = horaire.heureLever.ToLongTimeString();
      // The "000" pattern pads to three digits, so an azimuth of 87 displays as 087.
      lblAzimutCoucher.Text = horaire.azimutCoucher.ToString("000");
      lblAzimutLever.Text = horaire.azimutLever.ToString("000");

      double dAgelune = classephemerides.ageDeLaLune(dtpDateEphemeride.Value.Date);
      // The "00" pattern rounds to whole days, so an age of 3.4 shows as "03 jours".
      lblAgeLune.Text = (dAgelune.ToString("00")) + " jours";
      lblLuneCroissante.Text = classephemerides.phaseDeLaLune(dtpDateEphemeride.Value.Date);

      // Convert.ToInt16 rounds to the nearest integer and sends halves to the even one, so 12.5
      // picks case 12 and 13.5 picks case 14.
      switch (Convert.ToInt16(dAgelune))
      {
        // Age 0 shares its picture with the default branch.
        case 0: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_25; break;
        case 1: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_1; break;
        case 2: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_2; break;
        case 3: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_3; break;
        case 4: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_4; break;
        case 5: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_5; break;
        case 6: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_6; break;
        case 7: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_7; break;
        case 8: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_8; break;
        case 9: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_9; break;
        case 10: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_10; break;
        case 11: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_11; break;
        case 12: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_12; break;
        case 13: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_13; break;
        case 14: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_14; break;
        case 15: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_15; break;
        case 16: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_16; break;
        case 17: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_17; break;
        case 18: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_18; break;
        case 19: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_19; break;
        case 20: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_20; break;
        case 21: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_21; break;
        case 22: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_22; break;
        case 23: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_24; break;
        case 24: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_24; break;
        // Any rounded age outside 0 to 24 lands here, for example 28 from an age of 27.8.
        default: pnlPhase.BackgroundImage = global::Marées.Properties.Resources.Lune_phase_25; break;

      }

    }

    private void dtpDateEphemeride_ValueChanged(object sender, EventArgs e)
    {
      // Recomputes every label and the picture whenever the user picks another date.
      actualiseCalculs();
    }

    private void gbSoleil_Enter(object sender, EventArgs e)
    {

    }
  }
}
