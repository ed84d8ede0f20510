/*
 * Main window of a tide program: it shows the day's high and low waters, the tide coefficients,
 * the time zone and a height curve for the selected port and date, and opens the other windows.
 * The constructor loads the saved settings, checks the user code, shows a warning dialog, loads
 * the demo port list if needed, and then picks a port. It builds a Marees calculator for that
 * port, and actualiserHoraires and CreateGraph read from it. The selected port, date and
 * calculator are public static fields that both of those methods use. Changing the date redraws
 * the text and the curve. Both ways of quitting save the settings first.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


using ZedGraph;
using System.Globalization;

using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Marées
{
	/// <summary>
	/// Holds the selected port and date, fills the text panel and the graph from them, and opens
	/// the secondary windows, passing itself to them.
	/// </summary>
	public class FPrincipale : System.Windows.Forms.Form
	{
		public const bool BETA_LIMIT = false;
		public const bool SHOW_AVERTISSEMENT = true;
		public const bool CRYPTO = true;
		public const string NUM_VERSION = "6.2.";
		/// <summary>
		/// Starts true and, unlike the constants above it, can change: the constructor sets it to
		/// false when the saved user code passes FLicence.match.
		/// </summary>
		public static bool VERSION_DEMO = true;

		/// <summary>
		/// Public, and kept after tsbCourbe_Click, so that a date change can also refresh an open
		/// curve window.
		/// </summary>
		public FCourbe fCourbe;
		FOptions fOptions;

		public enum UniteHauteur { METRE, PIED };

		/// <summary>
		/// Static, so the same booklets are used wherever they are read; the constructor searches
		/// livretPorts by name.
		/// </summary>
		public static LivretPays livretPays = new LivretPays();
		public static LivretPorts livretPorts = new LivretPorts();
                
        /// <summary>
        /// Filled line by line by chargeListePortsDemo, only in demo mode; slots past the last line
        /// read stay null.
        /// </summary>
        public static string[] portsDemo = new string[100];

		/// <summary>
		/// Reset to today in the constructor; the date picker handler later replaces it, always
		/// with a midnight value.
		/// </summary>
		static public DateTime dateSelectionnee = System.DateTime.Now.Date;

		static public FPrincipale.UniteHauteur uniteHauteur = FPrincipale.UniteHauteur.METRE;

		public VarGlobales varGlobales;

		public static Port portSelectionne;
		/// <summary>
		/// Built from portSelectionne and the time regime; every time, height and coefficient shown
		/// comes from it.
		/// </summary>
		public static CalculsEnvironnement.Marees mareesSelectionnees;
		public System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");
		public System.Globalization.CultureInfo frenchCulture = new System.Globalization.CultureInfo("fr-FR");

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button btnQuitter;
		private ZedGraph.ZedGraphControl zgcPrincipal;
		private System.Windows.Forms.ContextMenuStrip cmsPorts;
		private System.Windows.Forms.ToolStripMenuItem modifierLePortToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ajouterUnNouveauPortToolStripMenuItem;
		private System.Windows.Forms.ToolTip toolTipPort;
		private System.Windows.Forms.DateTimePicker dtpDateSelectionnee;
		private System.Windows.Forms.TextBox tbHoraires;
		private System.Windows.Forms.Label lblCoordonnees;
		private System.Windows.Forms.Label lblCoefficients;
		private System.Windows.Forms.Label lblFuseauHoraire;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnAPropos;
		private System.Windows.Forms.Button btnEphemerides;
		private System.Windows.Forms.Button btnPorts;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox tbPortSelectionne;
		private System.ComponentModel.IContainer components = null;

		public FPrincipale()
		{
			varGlobales = new VarGlobales();
			// The settings must be loaded before the user code and the saved port name below are
			// read.
			VarGlobales.deserialiser(ref varGlobales);


			// Windows Form Designer support
			InitializeComponent();

			// An empty user code skips the check and keeps demo mode.
			if (VERSION_DEMO && varGlobales.strCodeUtilisateur != "")
			{
				if (FLicence.match(varGlobales.strCodeUtilisateur))
					VERSION_DEMO = false;
			}

			FAvertissement fAvertissement = new FAvertissement(this);

			// Modal, so the ports are not loaded until the warning is closed.
			fAvertissement.ShowDialog();

			if (VERSION_DEMO)
				chargeListePortsDemo();

			dateSelectionnee = System.DateTime.Now.Date;

			string nomportSelectionne = varGlobales.nomPortSelectionne;
			// && binds tighter than ||, so this falls back to BREST when no port was saved, or
			// when in demo mode the saved port fails portDemoOK.
			if (nomportSelectionne == null || FPort.portDemoOK(nomportSelectionne) == false && VERSION_DEMO)
				nomportSelectionne = "BREST";

			// If no port has that name, portSelectionne stays null and the panel and curve stay
			// empty until a port is chosen.
			foreach (Port p in livretPorts)
				if (p.nom == nomportSelectionne)
				{
					FPrincipale.portSelectionne = p;
					// The time regime enum is passed as its int value.
					mareesSelectionnees = new CalculsEnvironnement.Marees(FPrincipale.portSelectionne, (int)varGlobales.regimeHoraire);
					this.actualiserHoraires();
					this.actualiserCourbe();
					break;
				}
		}

		public void actualiserHoraires()
		{
			// Without a port there is no calculator to query.
			if (portSelectionne == null) return;
			this.tbPortSelectionne.Text = FPrincipale.portSelectionne.nom;

			// The SortedList is keyed by DateTime, so the loop below writes the tides in time
			// order.
			SortedList lesMarees = mareesSelectionnees.calculHorairesMarees(dateSelectionnee, dateSelectionnee);
			int[] coefs = mareesSelectionnees.calculCoefficientsMarees(dateSelectionnee);
			tbHoraires.Text = "PHASE\tHEURES\tHAUTEURS\r\n ";

			CalculsEnvironnement.Maree m;
			DateTime heure;
			for (int i = 0; i < lesMarees.Count; i++)
			{
				heure = (DateTime)lesMarees.GetKey(i);
				m = (CalculsEnvironnement.Maree)lesMarees.GetByIndex(i);


				// Heights use two integer digits, so 4.5 is shown as "04.50 m".
				if (m.PM == true)
					tbHoraires.Text = tbHoraires.Text + "  PM\t " + heure.ToShortTimeString() + "\t  " + m.hauteur.ToString("00.00") + " m " + "\r\n ";
				else
					tbHoraires.Text = tbHoraires.Text + "  BM\t " + heure.ToShortTimeString() + "\t  " + m.hauteur.ToString("00.00") + " m " + "\r\n ";

			}

			// Only the first two coefficients returned are shown.
			this.lblCoefficients.Text = "Coeffs : " + coefs[0].ToString() + "/" + coefs[1].ToString();


			// Only the LOCAL case uses the port's own offset; the two fixed regimes print UT+1 and
			// UT+2, and AUTOMATIQUE works out the offset from the date.
			switch (varGlobales.regimeHoraire)
			{
				case VarGlobales.Fuseau.LOCAL:
					// Cultures are compared by name, so only an exact fr-FR UI culture gets the
					// French text.
					if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == frenchCulture.Name)
						this.lblFuseauHoraire.Text = "(Heure locale - UT+" + mareesSelectionnees.fuseau.ToString() + ")";
					else
						this.lblFuseauHoraire.Text = "(Local time - UT+" + mareesSelectionnees.fuseau.ToString() + ")";

					break;
				case VarGlobales.Fuseau.HEURE_HIVER:
					if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == frenchCulture.Name)
						this.lblFuseauHoraire.Text = "(Heure d'hiver - UT+1)";
					else
						this.lblFuseauHoraire.Text = "(Winter time - UT+1)";
					break;
				case VarGlobales.Fuseau.HEURE_ETE:
					if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == frenchCulture.Name)
						this.lblFuseauHoraire.Text = "(Heure d'été - UT+2)";
					else
						this.lblFuseauHoraire.Text = "(Summer time - UT+2)";
					break;
				case VarGlobales.Fuseau.AUTOMATIQUE:
					this.lblFuseauHoraire.Text = "Fuseau : UT+" + CalculsEnvironnement.RegimeHoraire.CalculerRegimeHoraire(dateSelectionnee).ToString();
					break;
			}

			this.lblCoordonnees.Text = mareesSelectionnees.latitude + " - " + mareesSelectionnees.longitude;

		}

		private void dtpDateSelectionnee_ValueChanged(object sender, System.EventArgs e)
		{
			// .Date removes the picked time of day, because the curve and tide list start at
			// midnight.
			dateSelectionnee = dtpDateSelectionnee.Value.Date;
			this.actualiserHoraires();
			this.actualiserCourbe();
			// A curve window opened by tsbCourbe_Click and not closed since (closing disposes it)
			// is given a one-day range.
			if (fCourbe != null && !fCourbe.IsDisposed)
				fCourbe.actualiserCourbe(dateSelectionnee, dateSelectionnee.AddDays(1));
		}

		private void FPrincipale_Activated(object sender, System.EventArgs e)
		{
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fr-FR")
			{
				// NUM_VERSION.Substring(0, 3) turns "6.2." into "6.2". The title is rebuilt on
				// each activation.
				if (VERSION_DEMO) this.Text = "Marées v " + NUM_VERSION.Substring(0, 3) +
					" - Version de démonstration";
				else this.Text = "Marées v " + NUM_VERSION.Substring(0, 3);
			}
			else
			{
				if (VERSION_DEMO) this.Text = "Tides v " + NUM_VERSION.Substring(0, 3) +
					" - Version de démonstration";
				else this.Text = "Tides v " + NUM_VERSION.Substring(0, 3);
			}
		}

		public void actualiserCourbe()
		{
			// The Refresh runs even with no port, but the graph is rebuilt only when there is one.
			if (portSelectionne != null) CreateGraph(zgcPrincipal);
			this.Refresh();
		}

		private void CreateGraph(ZedGraphControl zgc)
		{
			GraphPane myPane = zgc.GraphPane;
			myPane.Title.Text = "";
			myPane.XAxis.Title.Text = "";
			myPane.YAxis.Title.Text = "";

			PointPairList list = new PointPairList();

			double x;
			// Samples the day every 0.05 h (3 minutes), so about 480 points are taken.
			for (x = 0; x <= 24; x += .05)
			{
				DateTime heure;
				heure = dateSelectionnee.AddHours(x);
				CalculsEnvironnement.HauteurCorrigee hC = mareesSelectionnees.calculeHauteur(heure);

				double y = hC.hauteur;
				// Each point is placed at the corrected time the calculator returns rather than at
				// the sampled time, so points near the day's edges may fall outside the axis range
				// set below.
				double x2 = new XDate(hC.heureCorrigee);
				list.Add(x2, y);
			}


			// Earlier curves are emptied, not removed, before the new curve is added.
			for (int ii = 0; ii < myPane.CurveList.Count; ii++)
				myPane.CurveList[ii].Clear();

			LineItem myCurve = myPane.AddCurve("", list, Color.Blue, SymbolType.Default);
			myCurve.Line.Fill = new Fill(Color.White, Color.Blue, 45F);

			// Fill the axis background with a color gradient
			myPane.Chart.Fill = new Fill(Color.White, Color.Gray, -45F);

			// Fill the pane background with a color gradient
			myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

			// The X axis is fixed to midnight through the next midnight and labeled in hours.
			myPane.XAxis.Scale.Min = new XDate(dateSelectionnee);
			myPane.XAxis.Scale.Max = new XDate(dateSelectionnee.AddDays(1));
			myPane.XAxis.Type = AxisType.Date;
			myPane.XAxis.Scale.Format = "HH";

			// Calculate the Axis Scale Ranges
			zgc.AxisChange();


			// Get a handle to the graph objects collection, and clear off the old stuff
			myPane.GraphObjList.Clear();

			// The marker is drawn only when the selected date is today.
			if (dateSelectionnee == System.DateTime.Now.Date)
			{
				double x1 = new ZedGraph.XDate(System.DateTime.Now);
				double y1 = mareesSelectionnees.calculeHauteur(System.DateTime.Now).hauteur;
				// The label is placed at the height the tide will have two hours from now, and the
				// arrow goes from it down or up to the current height.
				double y2 = mareesSelectionnees.calculeHauteur(System.DateTime.Now.AddHours(2)).hauteur;
				// The current height is shown with one decimal, so 3.46 becomes "03.5 m".
				ZedGraph.TextObj tx = new ZedGraph.TextObj(System.DateTime.Now.ToShortTimeString() + " - " + y1.ToString("00.0") + " m", x1, y2);
				tx.Location.AlignH = ZedGraph.AlignH.Center;
				tx.Location.AlignV = ZedGraph.AlignV.Bottom;
				tx.FontSpec.Size = 30;
				tx.FontSpec.Border.IsVisible = false;
				tx.FontSpec.StringAlignment = StringAlignment.Center;
				myPane.GraphObjList.Add(tx);

				ZedGraph.ArrowObj ar = new ZedGraph.ArrowObj(Color.Red, 50, x1, y2, x1, y1);

				myPane.GraphObjList.Add(ar);
			}
		}


		private void ajouterUnNouveauPortToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FPortSecondaire fPortSecondaire = new Marées.FPortSecondaire();
			// Show(true) is used to add a port and Show(false) to change one; only the change path
			// needs a selected port.
			fPortSecondaire.Show(true);
		}

		private void modifierLePortToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (portSelectionne == null) return;
			FPortSecondaire fPortSecondaire = new Marées.FPortSecondaire();
			fPortSecondaire.Show(false);
		}

		private static void  chargeListePortsDemo()
		{

            // The port list is stored encrypted; a plain copy exists only for the time it is being
            // read.
            string cheminCrypte = VarGlobales.cheminData + "\\data\\DEMO.cpt";
            string cheminClairTemporaire = VarGlobales.cheminData + "\\data\\DEMO.txt";

            //Decrypte le fichier livret de port
            Crypto.DecryptFile(cheminCrypte, cheminClairTemporaire);
            if (File.Exists(cheminClairTemporaire))
            {


                //Copie les donnés du fichier decrypte dans la liste
                StreamReader SR;
                SR = File.OpenText(cheminClairTemporaire);
                int i = 0;
                // One port name per line, stored from index 0 in file order.
                while (SR.Peek() >= 0)
                    portsDemo[i++] = SR.ReadLine();

                SR.Close();

                //Reencrypte le fichier
                Crypto.EncryptFile(cheminClairTemporaire, cheminCrypte);
                File.Delete(cheminClairTemporaire);
            }
            else Trace.WriteLine("Fichier de la liste des ports disponibles en version de démonstration manquant","Chargement des ports de démo");
		}



		private void btnOptions_Click(object sender, System.EventArgs e)
		{
			// A new options window is created on each click and kept in fOptions.
			fOptions = new FOptions(this);

			fOptions.Show();

		}

		private void tsbAnnuaire_Click(object sender, System.EventArgs e)
		{
			if (portSelectionne == null) return;
			FAnnuaire fAnnuaire = new FAnnuaire(this);

			fAnnuaire.Show();
		}

		private void tsbCourbe_Click(object sender, System.EventArgs e)
		{
			// Replaces any earlier reference, so the date handler refreshes only the most recent
			// curve window. Both the graph and button1 lead here.
			fCourbe = new FCourbe(this);
			fCourbe.Show();
		}

		private void btnAPropos_Click(object sender, System.EventArgs e)
		{
			FAPropos F = new FAPropos(this);

			F.Show();
		}

		private void btnEphemerides_Click(object sender, System.EventArgs e)
		{
			if (portSelectionne == null) return;
			FEphemerides F = new FEphemerides(this);

			F.Show();
		}

		private void btnPort_Click(object sender, System.EventArgs e)
		{
			FPort F = new FPort(this);
			F.Show();

		}

		private void btnQuitter_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult A;
			string Msg = "";
			string TitleBox = "";

			if (System.Globalization.CultureInfo.CurrentUICulture.Name == "fr-FR")
			{
				Msg = "Etes-vous sûr de vouloir quitter le programme ?";
				TitleBox = "Confirmation de sortie";
			}
			else
			{
				Msg = "Are you sure to quit ?";
				TitleBox = "Exit confirmation";
			}

			MessageBoxButtons B = System.Windows.Forms.MessageBoxButtons.YesNo;
			A = System.Windows.Forms.MessageBox.Show(this, Msg, TitleBox, B,
				System.Windows.Forms.MessageBoxIcon.Question,
				System.Windows.Forms.MessageBoxDefaultButton.Button2);
			if (A == System.Windows.Forms.DialogResult.Yes)
			{


				// Saves the same data in the same order as the Closing handler, since that handler
				// is unhooked below.
				FPrincipale.livretPays.EcrireDonneesPays(); //Sauvegarde des données du livretPays
				if (portSelectionne != null)
					varGlobales.nomPortSelectionne = portSelectionne.nom;
				VarGlobales.serialiser(varGlobales);
				// Without this, Application.Exit would raise Closing and ask the same question
				// again.
				this.Closing -= new System.ComponentModel.CancelEventHandler(this.FPrincipale_FormClosing);
				Application.Exit();
			}
		}


		/// <summary>
		/// Wired to the Closing event; setting Cancel keeps the form open. Application.Exit raises
		/// it too, so it does not call Application.Exit again: under Mono that asks without end.
		/// The quit button, which has asked and saved already, unhooks it before Application.Exit.
		/// </summary>
		private void FPrincipale_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DialogResult res;
			MessageBoxButtons mb = System.Windows.Forms.MessageBoxButtons.YesNo;

			string Msg = "";
			string TitleBox = "";

            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "fr-FR")
				{
					Msg = "Etes-vous sûr de vouloir quitter le programme ?";
					TitleBox = "Confirmation de sortie";
				}
				else
				{
					Msg = "Are you sure to quit ?";
					TitleBox = "Exit confirmation";
				}

			res = System.Windows.Forms.MessageBox.Show(this, Msg, TitleBox, mb, 
				System.Windows.Forms.MessageBoxIcon.Question,
				System.Windows.Forms.MessageBoxDefaultButton.Button2);

			// No keeps the form open; any other answer saves the country data and settings, and
			// the window then closes.
			if (res == DialogResult.No)
			{
				e.Cancel = true;
			}
			else
			{
				FPrincipale.livretPays.EcrireDonneesPays(); //Sauvegarde des données du livretPays
				if (portSelectionne != null)
					varGlobales.nomPortSelectionne = portSelectionne.nom;
				VarGlobales.serialiser(varGlobales);
			}
		}

		private void tbPortSelectionne_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			FPort F = new FPort(this);
            // Every key release opens a new port window, filled with the text typed so far.
            F.ForceSaisie(this.tbPortSelectionne.Text);
			F.Show();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's container, which owns the context menu and the tooltip.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Marées.FPrincipale));
            this.cmsPorts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifierLePortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUnNouveauPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zgcPrincipal = new ZedGraph.ZedGraphControl();
            this.toolTipPort = new System.Windows.Forms.ToolTip(this.components);
            this.dtpDateSelectionnee = new System.Windows.Forms.DateTimePicker();
            this.tbHoraires = new System.Windows.Forms.TextBox();
            this.lblCoordonnees = new System.Windows.Forms.Label();
            this.lblCoefficients = new System.Windows.Forms.Label();
            this.lblFuseauHoraire = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbPortSelectionne = new System.Windows.Forms.TextBox();
            this.btnPorts = new System.Windows.Forms.Button();
            this.btnEphemerides = new System.Windows.Forms.Button();
            this.btnAPropos = new System.Windows.Forms.Button();
            this.btnQuitter = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmsPorts.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsPorts
            // 
            resources.ApplyResources(this.cmsPorts, "cmsPorts");
            this.cmsPorts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifierLePortToolStripMenuItem,
            this.ajouterUnNouveauPortToolStripMenuItem});
            this.cmsPorts.Name = "cmsPorts";
            this.toolTipPort.SetToolTip(this.cmsPorts, resources.GetString("cmsPorts.ToolTip"));
            // 
            // modifierLePortToolStripMenuItem
            // 
            resources.ApplyResources(this.modifierLePortToolStripMenuItem, "modifierLePortToolStripMenuItem");
            this.modifierLePortToolStripMenuItem.Name = "modifierLePortToolStripMenuItem";
            this.modifierLePortToolStripMenuItem.Click += new System.EventHandler(this.modifierLePortToolStripMenuItem_Click);
            // 
            // ajouterUnNouveauPortToolStripMenuItem
            // 
            resources.ApplyResources(this.ajouterUnNouveauPortToolStripMenuItem, "ajouterUnNouveauPortToolStripMenuItem");
            this.ajouterUnNouveauPortToolStripMenuItem.Name = "ajouterUnNouveauPortToolStripMenuItem";
            this.ajouterUnNouveauPortToolStripMenuItem.Click += new System.EventHandler(this.ajouterUnNouveauPortToolStripMenuItem_Click);
            // 
            // zgcPrincipal
            // 
            resources.ApplyResources(this.zgcPrincipal, "zgcPrincipal");
            this.zgcPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.zgcPrincipal.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.zgcPrincipal.IsEnableHPan = false;
            this.zgcPrincipal.IsEnableHZoom = false;
            this.zgcPrincipal.IsEnableVPan = false;
            this.zgcPrincipal.IsEnableVZoom = false;
            this.zgcPrincipal.IsPrintFillPage = false;
            this.zgcPrincipal.IsPrintKeepAspectRatio = false;
            this.zgcPrincipal.IsPrintScaleAll = false;
            this.zgcPrincipal.IsShowContextMenu = false;
            this.zgcPrincipal.IsShowCopyMessage = false;
            this.zgcPrincipal.Name = "zgcPrincipal";
            this.zgcPrincipal.ScrollGrace = 0;
            this.zgcPrincipal.ScrollMaxX = 24;
            this.zgcPrincipal.ScrollMaxY = 0;
            this.zgcPrincipal.ScrollMaxY2 = 0;
            this.zgcPrincipal.ScrollMinX = 0;
            this.zgcPrincipal.ScrollMinY = 0;
            this.zgcPrincipal.ScrollMinY2 = 0;
            this.zgcPrincipal.SelectButtons = System.Windows.Forms.MouseButtons.None;
            this.toolTipPort.SetToolTip(this.zgcPrincipal, resources.GetString("zgcPrincipal.ToolTip"));
            this.zgcPrincipal.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            this.zgcPrincipal.Click += new System.EventHandler(this.tsbCourbe_Click);
            this.toolTipPort.StripAmpersands = true;
            // 
            // dtpDateSelectionnee
            // 
            resources.ApplyResources(this.dtpDateSelectionnee, "dtpDateSelectionnee");
            this.dtpDateSelectionnee.Name = "dtpDateSelectionnee";
            this.toolTipPort.SetToolTip(this.dtpDateSelectionnee, resources.GetString("dtpDateSelectionnee.ToolTip"));
            this.dtpDateSelectionnee.ValueChanged += new System.EventHandler(this.dtpDateSelectionnee_ValueChanged);
            // 
            // tbHoraires
            // 
            resources.ApplyResources(this.tbHoraires, "tbHoraires");
            this.tbHoraires.BackColor = System.Drawing.SystemColors.Control;
            this.tbHoraires.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHoraires.Name = "tbHoraires";
            this.toolTipPort.SetToolTip(this.tbHoraires, resources.GetString("tbHoraires.ToolTip"));
            // 
            // lblCoordonnees
            // 
            resources.ApplyResources(this.lblCoordonnees, "lblCoordonnees");
            this.lblCoordonnees.Name = "lblCoordonnees";
            this.toolTipPort.SetToolTip(this.lblCoordonnees, resources.GetString("lblCoordonnees.ToolTip"));
            // 
            // lblCoefficients
            // 
            resources.ApplyResources(this.lblCoefficients, "lblCoefficients");
            this.lblCoefficients.Name = "lblCoefficients";
            this.toolTipPort.SetToolTip(this.lblCoefficients, resources.GetString("lblCoefficients.ToolTip"));
            // 
            // lblFuseauHoraire
            // 
            resources.ApplyResources(this.lblFuseauHoraire, "lblFuseauHoraire");
            this.lblFuseauHoraire.Name = "lblFuseauHoraire";
            this.toolTipPort.SetToolTip(this.lblFuseauHoraire, resources.GetString("lblFuseauHoraire.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label1.Name = "label1";
            this.toolTipPort.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblFuseauHoraire);
            this.panel1.Controls.Add(this.lblCoefficients);
            this.panel1.Controls.Add(this.lblCoordonnees);
            this.panel1.Controls.Add(this.tbHoraires);
            this.panel1.Controls.Add(this.dtpDateSelectionnee);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            this.toolTipPort.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTipPort.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tbPortSelectionne);
            this.panel2.Name = "panel2";
            this.toolTipPort.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // tbPortSelectionne
            // 
            resources.ApplyResources(this.tbPortSelectionne, "tbPortSelectionne");
            this.tbPortSelectionne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPortSelectionne.ContextMenu = null;
            this.tbPortSelectionne.ContextMenuStrip = this.cmsPorts;
            this.tbPortSelectionne.Name = "tbPortSelectionne";
            this.toolTipPort.SetToolTip(this.tbPortSelectionne, resources.GetString("tbPortSelectionne.ToolTip"));
            this.tbPortSelectionne.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPortSelectionne_KeyUp);
            // 
            // btnPorts
            // 
            resources.ApplyResources(this.btnPorts, "btnPorts");
            this.btnPorts.Name = "btnPorts";
            this.toolTipPort.SetToolTip(this.btnPorts, resources.GetString("btnPorts.ToolTip"));
            this.btnPorts.UseVisualStyleBackColor = true;
            this.btnPorts.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnEphemerides
            // 
            resources.ApplyResources(this.btnEphemerides, "btnEphemerides");
            this.btnEphemerides.Name = "btnEphemerides";
            this.toolTipPort.SetToolTip(this.btnEphemerides, resources.GetString("btnEphemerides.ToolTip"));
            this.btnEphemerides.UseVisualStyleBackColor = true;
            this.btnEphemerides.Click += new System.EventHandler(this.btnEphemerides_Click);
            // 
            // btnAPropos
            // 
            resources.ApplyResources(this.btnAPropos, "btnAPropos");
            this.btnAPropos.Name = "btnAPropos";
            this.toolTipPort.SetToolTip(this.btnAPropos, resources.GetString("btnAPropos.ToolTip"));
            this.btnAPropos.UseVisualStyleBackColor = true;
            this.btnAPropos.Click += new System.EventHandler(this.btnAPropos_Click);
            // 
            // btnQuitter
            // 
            resources.ApplyResources(this.btnQuitter, "btnQuitter");
            this.btnQuitter.Name = "btnQuitter";
            this.toolTipPort.SetToolTip(this.btnQuitter, resources.GetString("btnQuitter.ToolTip"));
            this.btnQuitter.UseVisualStyleBackColor = true;
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.toolTipPort.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.tsbAnnuaire_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.toolTipPort.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            // 
            // btnOptions
            // 
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.toolTipPort.SetToolTip(this.btnOptions, resources.GetString("btnOptions.ToolTip"));
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTipPort.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.tsbCourbe_Click);
            // 
            // FPrincipale
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPorts);
            this.Controls.Add(this.btnEphemerides);
            this.Controls.Add(this.zgcPrincipal);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnAPropos);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FPrincipale";
            this.toolTipPort.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Activated += new System.EventHandler(this.FPrincipale_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FPrincipale_FormClosing);
            this.cmsPorts.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
