using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalculsEnvironnement;
using Xunit;
using ZedGraph;

namespace Marées.Tests
{
	/// <summary>
	/// Each job as the program joins it, through its windows and their controls.
	/// </summary>
	public class TestsFenetres : AvecDonnees
	{
		readonly FPrincipale principale = new FPrincipale();

		static string Texte(Control forme, string nom)
		{
			return Controle<Control>(forme, nom).Text;
		}

		[Fact]
		public void DemarrageSurBrestAvecLesMareesDuJour()
		{
			Assert.Equal("BREST", FPrincipale.portSelectionne.nom);
			Assert.True(FPort.portDemoOK("brest"));
			Assert.False(FPort.portDemoOK("SAINT-MALO"));
			int marees = FPrincipale.mareesSelectionnees.calculHorairesMarees(DateTime.Today, DateTime.Today).Count;
			Assert.InRange(marees, 3, 4);
			Assert.Equal(marees, Texte(principale, "tbHoraires").Split('\n').Count(l => l.Contains(" m ")));
			Assert.StartsWith("Coeffs : ", Texte(principale, "lblCoefficients"));
			Assert.Equal("(Heure d'hiver - UT+1)", Texte(principale, "lblFuseauHoraire"));
			Assert.Equal("48 22,9 N - 4 29,5 W", Texte(principale, "lblCoordonnees"));
			Assert.True(Controle<ZedGraphControl>(principale, "zgcPrincipal").GraphPane.CurveList[0].Points.Count > 400);
			// A first start has the main curve's colours and a table folder that exists.
			Assert.Equal(Color.Blue, principale.varGlobales.couleurCourbe);
			Assert.True(Directory.Exists(principale.varGlobales.strRepertoireAnnuaire));
		}

		[Fact]
		public void LaFenetrePrincipaleEtLaCourbeSuiventLaDate()
		{
			DateTime jour = new DateTime(2015, 3, 21);
			principale.fCourbe = new FCourbe(principale);
			Controle<DateTimePicker>(principale, "dtpDateSelectionnee").Value = jour;
			Assert.Equal(jour, FPrincipale.dateSelectionnee);
			string[] coefficients = Texte(principale, "lblCoefficients").Substring(9).Split('/');
			Assert.All(coefficients, c => Assert.InRange(int.Parse(c), 110, 120));
			Assert.Contains("PM\t 06:", Texte(principale, "tbHoraires"));
			Assert.Equal(new XDate(jour).XLDate, Controle<ZedGraphControl>(principale.fCourbe, "zg1").GraphPane.XAxis.Scale.Min);
		}

		[Fact]
		public void ChoixDUnPortLimiteEnDemonstration()
		{
			FPort choix = new FPort(principale);
			ListBox ports = Controle<ListBox>(choix, "lbPorts");
			ports.SelectedItem = PortNomme("LE CONQUET");
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
			Assert.Equal("LE CONQUET", Texte(principale, "tbPortSelectionne"));
			Assert.True(Controle<Button>(choix, "btnModifierPortSecondaire").Enabled);
			// A port outside the demo list is refused.
			ports.SelectedItem = PortNomme("SAINT-MALO");
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
			Controle<CheckBox>(choix, "cbLimiteListe").Checked = true;
			Assert.Equal(new[] { "BREST", "LE CONQUET" }, ports.Items.Cast<Port>().Select(p => p.nom));
		}

		[Fact]
		public void UnPaysCocheAjouteSesPortsUneSeuleFois()
		{
			FPays pays = new FPays();
			CheckedListBox liste = Controle<CheckedListBox>(pays, "checkedListBoxPays");
			int royaumeUni = liste.Items.Cast<Pays>().ToList().FindIndex(p => p.nom == "ROYAUME-UNI");
			liste.SetItemChecked(royaumeUni, true);
			Assert.True(PortNomme("PLYMOUTH").selectionne);
			liste.SetItemChecked(royaumeUni, false);
			Assert.False(PortNomme("PLYMOUTH").selectionne);
			liste.SetItemChecked(royaumeUni, true);
			Assert.Single(FPrincipale.livretPorts.Cast<Port>(), p => p.nom == "PLYMOUTH");
			FPort choix = new FPort(principale);
			choix.actualiseListePorts();
			Assert.Contains(PortNomme("PLYMOUTH"), Controle<ListBox>(choix, "lbPorts").Items.Cast<Port>());
		}

		[Fact]
		public void PortSecondaireAjouteModifieSupprimeEtEnregistre()
		{
			FPortSecondaire ajout = new FPortSecondaire();
			ajout.Show(true);
			Controle<TextBox>(ajout, "tbNom").Text = "CAMARET";
			Controle<TextBox>(ajout, "tbLatitude").Text = "48 17 N";
			Controle<TextBox>(ajout, "tbLongitude").Text = "4 36 W";
			Controle<NumericUpDown>(ajout, "nudFuseau").Value = 1;
			Controle<ComboBox>(ajout, "cbPortReference").SelectedItem = PortNomme("BREST");
			Controle<NumericUpDown>(ajout, "nudCorrHeurePM_VE").Value = -10;
			Controle<NumericUpDown>(ajout, "nudCorrHeurePM_ME").Value = -10;
			Controle<Button>(ajout, "btnOK").PerformClick();
			Port camaret = PortNomme("CAMARET");
			Assert.False(camaret.portPrincipal);
			Assert.Equal("FRANCE", camaret.nompays);
			Assert.Equal(48.2833, camaret.fLatitude, 3);
			DateTime jour = new DateTime(2026, 12, 14);
			SortedList brest = new Marees(PortNomme("BREST"), 1).calculHorairesMarees(jour, jour);
			DateTime pmBrest = brest.Keys.Cast<DateTime>().First(t => ((Maree)brest[t]).PM);
			Assert.Contains(pmBrest.AddMinutes(-10), new Marees(camaret, 1).calculHorairesMarees(jour, jour).Keys.Cast<DateTime>());

			// Modifying acts on the selected port.
			Controle<ListBox>(new FPort(principale), "lbPorts").SelectedItem = PortNomme("LE CONQUET");
			FPortSecondaire modification = new FPortSecondaire();
			modification.Show(false);
			Assert.Equal("LE CONQUET", Texte(modification, "tbNom"));
			Controle<NumericUpDown>(modification, "nudCorrHautPM_VE").Value = -1;
			Controle<Button>(modification, "btnOK").PerformClick();
			Assert.Equal(-1f, PortNomme("LE CONQUET").corrHautPM_VE);

			FPort choix = new FPort(principale);
			choix.Show();
			ListBox ports = Controle<ListBox>(choix, "lbPorts");
			ports.SelectedItem = camaret;
			Controle<Button>(choix, "btnSupprimerPortSecondaire").PerformClick();
			Assert.DoesNotContain(camaret, ports.Items.Cast<Port>());
			FPrincipale.livretPays.EcrireDonneesPays();
			FPrincipale.livretPorts = new LivretPorts();
			Assert.Null(PortNomme("CAMARET"));
			Assert.Equal(-1f, PortNomme("LE CONQUET").corrHautPM_VE);
		}

		[Fact]
		public void CourbeValeursVerticalesEtHauteur()
		{
			FCourbe courbe = new FCourbe(principale);
			ZedGraphControl graphe = Controle<ZedGraphControl>(courbe, "zg1");
			courbe.actualiserCourbe(DateTime.Today, DateTime.Today.AddDays(1));
			LineItem ligne = (LineItem)graphe.GraphPane.CurveList[0];
			Assert.Equal(principale.varGlobales.couleurCourbe, ligne.Color);
			double plusHaute = FPrincipale.mareesSelectionnees.calculHorairesMarees(DateTime.Today, DateTime.Today).Values.Cast<Maree>().Max(m => m.hauteur);
			Assert.Equal(plusHaute, Enumerable.Range(0, ligne.Points.Count).Max(i => ligne.Points[i].Y), 1);

			Controle<CheckBox>(courbe, "cbValeurs").Checked = true;
			Controle<CheckBox>(courbe, "cbVerticales").Checked = true;
			MethodInfo survol = typeof(FCourbe).GetMethod("MyPointValueHandler", BindingFlags.NonPublic | BindingFlags.Instance);
			string texte = (string)survol.Invoke(courbe, new object[] { graphe, graphe.GraphPane, ligne, 0 });
			Assert.Equal(DateTime.Today.ToShortDateString() + " 00:00 - " + ligne.Points[0].Y.ToString("00.00") + " m", texte);
			Assert.Single(graphe.GraphPane.GraphObjList.OfType<LineObj>(), l => l.Location.X == ligne.Points[0].X);

			FIntervalle intervalle = new FIntervalle(courbe);
			intervalle.Show();
			Controle<NumericUpDown>(intervalle, "nudHauteur").Value = 4;
			Controle<Button>(intervalle, "btnOK").PerformClick();
			TextObj[] heures = graphe.GraphPane.GraphObjList.OfType<TextObj>().Where(t => t.Location.X > 0).ToArray();
			Assert.InRange(heures.Length, 3, 4);
			foreach (TextObj t in heures)
				Assert.Equal(4, FPrincipale.mareesSelectionnees.calculeHauteur(DateTime.Today.Add(TimeSpan.Parse(t.Text))).hauteur, 1);
		}

		[Fact]
		public void AnnuaireFiltreEtExports()
		{
			FAnnuaire annuaire = new FAnnuaire(principale);
			annuaire.Show();
			Controle<DateTimePicker>(annuaire, "dtpDateDebut").Value = new DateTime(2015, 3, 20);
			Controle<DateTimePicker>(annuaire, "dtpDateFin").Value = new DateTime(2015, 3, 22);
			Controle<Button>(annuaire, "btnEditeAnnuaire").PerformClick();
			string table = Texte(annuaire, "rtbAnnuaire");
			Assert.Contains("vendredi 20 mars 2015", table);
			Assert.EndsWith("(Heure d'hiver - UT+1)", table);

			FFiltre filtre = new FFiltre(annuaire);
			filtre.Show();
			Controle<CheckBox>(filtre, "cbCoefficientsMin").Checked = true;
			Controle<NumericUpDown>(filtre, "nudCoefficientsMin").Value = 112;
			Controle<RadioButton>(filtre, "rbAucuneBM").Checked = true;
			Controle<Button>(filtre, "btnAppliquer").PerformClick();
			table = Texte(annuaire, "rtbAnnuaire");
			Assert.DoesNotContain("vendredi 20 mars 2015", table);
			Assert.Contains("samedi 21 mars 2015", table);
			Assert.DoesNotContain("BM\t", table);

			principale.varGlobales.strRepertoireAnnuaire = VarGlobales.cheminData;
			Controle<Button>(annuaire, "btnTexte").PerformClick();
			Assert.Equal(table, File.ReadAllText(Path.Combine(VarGlobales.cheminData, "BREST.txt")).TrimEnd('\n').TrimEnd('\r'));

			string feuille = Path.Combine(Path.GetTempPath(), "Feuil1.txt");
			File.Delete(feuille);
			Controle<Button>(annuaire, "btnExportExcel").PerformClick();
			for (int i = 0; i < 100 && !(File.Exists(feuille) && File.ReadAllText(feuille).Contains("22/03/2015")); i++)
				Thread.Sleep(100);
			Thread.Sleep(500);
			string[] lignes = File.ReadAllLines(feuille);
			Assert.Equal(4, lignes.Length);
			Assert.StartsWith("21/03/2015\t", lignes[2]);
			int[] coefficients = FPrincipale.mareesSelectionnees.calculCoefficientsMarees(new DateTime(2015, 3, 21));
			Assert.EndsWith(coefficients[0] + "\t" + coefficients[1], lignes[2]);
		}

		[Fact]
		public void EphemeridesDuSoleilEtDeLaLune()
		{
			FEphemerides ephemerides = new FEphemerides(principale);
			Controle<DateTimePicker>(ephemerides, "dtpDateEphemeride").Value = new DateTime(2026, 6, 21);
			// At Brest on the solstice the sun rises near 05:05 and sets near 21:15 (UT+1).
			Assert.StartsWith("05:", Texte(ephemerides, "lblHeureLever"));
			Assert.StartsWith("21:", Texte(ephemerides, "lblHeureCoucher"));
			Assert.InRange(int.Parse(Texte(ephemerides, "lblAzimutLever")), 45, 60);
			Controle<DateTimePicker>(ephemerides, "dtpDateEphemeride").Value = new DateTime(2026, 12, 9);
			Assert.Equal("Nouvelle Lune", Texte(ephemerides, "lblLuneCroissante"));
		}

		[Fact]
		public void OptionsRegimeEtLangueEnregistres()
		{
			DateTime premiere = FPrincipale.mareesSelectionnees.calculHorairesMarees(DateTime.Today, DateTime.Today).Keys.Cast<DateTime>().First();
			FOptions options = new FOptions(principale);
			options.Show();
			Controle<RadioButton>(options, "rbFuseauEte").Checked = true;
			Controle<RadioButton>(options, "rbAnglais").Checked = true;
			Controle<Button>(options, "btnOK").PerformClick();
			Assert.Equal("(Summer time - UT+2)", Texte(principale, "lblFuseauHoraire"));
			Assert.Contains(premiere.AddHours(1).ToShortTimeString(), Texte(principale, "tbHoraires"));

			Thread.CurrentThread.CurrentUICulture = principale.frenchCulture;
			VarGlobales relues = new VarGlobales();
			VarGlobales.deserialiser(ref relues);
			Assert.Equal(VarGlobales.Fuseau.HEURE_ETE, relues.regimeHoraire);
			Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
		}

		[Fact]
		public void APropos()
		{
			FAPropos aPropos = new FAPropos(principale);
			aPropos.Show();
			Assert.Equal("version 6.2.", Texte(aPropos, "label3"));
			Assert.True(Controle<Control>(aPropos, "lblDemo").Visible);
			Assert.False(Controle<Control>(aPropos, "lbIntegrale").Visible);
			Assert.True(Controle<Button>(aPropos, "btnLicence").Visible);
			aPropos.Close();
		}

		[Fact]
		public void LicenceMontreLeNumeroEtRefuseUnMauvaisCode()
		{
			FLicence licence = new FLicence(principale);
			licence.Show();
			Assert.Equal(FLicence.numeroUtilisateur(), Texte(licence, "tbNumeroUtilisateur"));
			Controle<TextBox>(licence, "tbCode").Text = "BCD-FGH-JKM";
			Controle<Button>(licence, "btnOK").PerformClick();
			Assert.True(FPrincipale.VERSION_DEMO);
			Assert.Equal("", principale.varGlobales.strCodeUtilisateur);
		}

		[Fact]
		public void QuitterEnregistrePaysPortsEtParametres()
		{
			FPrincipale.livretPays.ChangeSelect(FPrincipale.livretPays.Cast<Pays>().First(p => p.nom == "ROYAUME-UNI"));
			principale.Show();
			principale.Close();
			Assert.Empty(Directory.GetFiles(Path.Combine(VarGlobales.cheminData, "data"), "*.txt"));
			Assert.True(new LivretPays().Cast<Pays>().All(p => p.selectionne));
			VarGlobales relues = new VarGlobales();
			VarGlobales.deserialiser(ref relues);
			Assert.Equal("BREST", relues.nomPortSelectionne);
		}
	}
}
