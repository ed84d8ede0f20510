/*
 * Drives the program through its windows as a user would, on the fresh data and books that
 * AvecDonnees sets up before each test. Each test finds controls by name, sets them or clicks them
 * with PerformClick. It then checks control texts, the static state held on FPrincipale, and files
 * written under VarGlobales.cheminData or the temporary folder. Private FCourbe methods are
 * reached through reflection. The Excel export is read back from the text file that the stubbed
 * Excel worksheet rewrites there at each cell.
 */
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
		/// <summary>
		/// xUnit builds the class anew for each test, so every test gets its own main window over
		/// freshly read books.
		/// </summary>
		readonly FPrincipale principale;

		// Built here, after AvecDonnees: a field initialiser would open the warning before the data
		// and its answer are in place.
		public TestsFenetres()
		{
			principale = new FPrincipale();
		}

		static string Texte(Control forme, string nom)
		{
			return Controle<Control>(forme, nom).Text;
		}

		[Fact]
		public void DemarrageSurBrestAvecLesMareesDuJour()
		{
			Assert.Equal("BREST", FPrincipale.portSelectionne.nom);
			// Lower case "brest" is accepted as well, while SAINT-MALO lies outside the demo
			// ports.
			Assert.True(FPort.portDemoOK("brest"));
			Assert.False(FPort.portDemoOK("SAINT-MALO"));
			int marees = FPrincipale.mareesSelectionnees.calculHorairesMarees(DateTime.Today, DateTime.Today).Count;
			// High and low waters alternate about every 6 h 12 min, so a calendar day holds three
			// or four of them (24 h / 6 h 12 ≈ 3.9).
			Assert.InRange(marees, 3, 4);
			// Only tide lines of the table are expected to contain " m ", so counting them gives
			// the number of tides shown.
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
			// The curve window is created before the date changes, so that the change is shown to
			// reach it as well.
			principale.fCourbe = new FCourbe(principale);
			Controle<DateTimePicker>(principale, "dtpDateSelectionnee").Value = jour;
			Assert.Equal(jour, FPrincipale.dateSelectionnee);
			// Substring(9) drops the 9 characters of "Coeffs : ", leaving the coefficients
			// separated by '/'.
			string[] coefficients = Texte(principale, "lblCoefficients").Substring(9).Split('/');
			Assert.All(coefficients, c => Assert.InRange(int.Parse(c), 110, 120));
			Assert.Contains("PM\t 06:", Texte(principale, "tbHoraires"));
			Assert.Equal(new XDate(jour).XLDate, Controle<ZedGraphControl>(principale.fCourbe, "zg1").GraphPane.XAxis.Scale.Min);

			// Once the curve window is closed, the date still changes.
			principale.fCourbe.Show();
			Controle<Button>(principale.fCourbe, "btnFermer").PerformClick();
			Controle<DateTimePicker>(principale, "dtpDateSelectionnee").Value = jour.AddDays(1);
			Assert.Equal(jour.AddDays(1), FPrincipale.dateSelectionnee);

			// With FRANCE unticked the next start finds no port under the saved name: the date, the
			// table, the ephemerides, the port menu and the options then leave the window empty.
			FPrincipale.livretPays.ChangeSelect(FPrincipale.livretPays.Cast<Pays>().First(p => p.nom == "FRANCE"));
			FPrincipale.livretPorts = new LivretPorts();
			FPrincipale.portSelectionne = null;
			FPrincipale sansPort = new FPrincipale();
			sansPort.Show();
			Controle<DateTimePicker>(sansPort, "dtpDateSelectionnee").Value = jour;
			Assert.Equal("", Texte(sansPort, "tbHoraires"));
			// Each click below must complete with no port selected; any exception fails the test.
			Controle<Button>(sansPort, "button3").PerformClick();
			Controle<Button>(sansPort, "btnEphemerides").PerformClick();
			Controle<TextBox>(sansPort, "tbPortSelectionne").ContextMenuStrip.Items[0].PerformClick();
			FOptions options = new FOptions(sansPort);
			options.Show();
			Controle<Button>(options, "btnOK").PerformClick();
			Assert.Null(FPrincipale.portSelectionne);
		}

		[Fact]
		public void ChoixDUnPortLimiteEnDemonstration()
		{
			FPort choix = new FPort(principale);
			ListBox ports = Controle<ListBox>(choix, "lbPorts");
			// Selecting in the list is enough to change the port. FPrincipale.portSelectionne and
			// the main window's text follow at once, without OK.
			ports.SelectedItem = PortNomme("LE CONQUET");
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
			Assert.Equal("LE CONQUET", Texte(principale, "tbPortSelectionne"));
			Assert.True(Controle<Button>(choix, "btnModifierPortSecondaire").Enabled);
			Controle<CheckBox>(choix, "cbLimiteListe").Checked = true;
			// With the demo limit, the list keeps only BREST and LE CONQUET, in that order.
			Assert.Equal(new[] { "BREST", "LE CONQUET" }, ports.Items.Cast<Port>().Select(p => p.nom));
			// A port outside the demo list is refused, from the list and from OK.
			Controle<CheckBox>(choix, "cbLimiteListe").Checked = false;
			choix.Show();
			ports.SelectedItem = PortNomme("SAINT-MALO");
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
			Controle<Button>(choix, "btnOK").PerformClick();
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
			// OK with a filter that keeps no port changes nothing.
			FPort vide = new FPort(principale);
			vide.Show();
			// "ZZZ" is expected to match no port, so OK finds nothing to select.
			vide.ForceSaisie("ZZZ");
			Controle<Button>(vide, "btnOK").PerformClick();
			Assert.Equal("LE CONQUET", FPrincipale.portSelectionne.nom);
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
			// The second tick must find PLYMOUTH already read and only reselect it, so it appears
			// once in the book.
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
			// A reference is required; without it OK returns, and CAMARET would never be added.
			Controle<ComboBox>(ajout, "cbPortReference").SelectedItem = PortNomme("BREST");
			// Both high-water time corrections are -10 min. Whether spring or neap values apply,
			// or a mix of them, CAMARET's high waters must fall ten minutes before BREST's.
			Controle<NumericUpDown>(ajout, "nudCorrHeurePM_VE").Value = -10;
			Controle<NumericUpDown>(ajout, "nudCorrHeurePM_ME").Value = -10;
			Controle<Button>(ajout, "btnOK").PerformClick();
			Port camaret = PortNomme("CAMARET");
			Assert.False(camaret.portPrincipal);
			Assert.Equal("FRANCE", camaret.nompays);
			// 48 17 N gives 48 + 17/60 = 48.2833 degrees, checked to 3 decimals.
			Assert.Equal(48.2833, camaret.fLatitude, 3);
			DateTime jour = new DateTime(2026, 12, 14);
			// Both calculators are built with the same regime argument, so their times compare
			// directly.
			SortedList brest = new Marees(PortNomme("BREST"), 1).calculHorairesMarees(jour, jour);
			DateTime pmBrest = brest.Keys.Cast<DateTime>().First(t => ((Maree)brest[t]).PM);
			Assert.Contains(pmBrest.AddMinutes(-10), new Marees(camaret, 1).calculHorairesMarees(jour, jour).Keys.Cast<DateTime>());

			// Modifying acts on the selected port.
			Controle<ListBox>(new FPort(principale), "lbPorts").SelectedItem = PortNomme("LE CONQUET");
			// LE CONQUET was just made the selected port by choosing it in a port list, and
			// Show(false) edits that port.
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
			// After the data are saved and the ports read anew, CAMARET must be gone and LE
			// CONQUET's -1 correction kept.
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
			// The one-day curve must peak at the day's highest tide height, to one decimal.
			Assert.Equal(plusHaute, Enumerable.Range(0, ligne.Points.Count).Max(i => ligne.Points[i].Y), 1);

			Controle<CheckBox>(courbe, "cbValeurs").Checked = true;
			Controle<CheckBox>(courbe, "cbVerticales").Checked = true;
			// A new FCourbe starts with Verticales ticked, so the choice outlives the window that
			// made it.
			Assert.True(Controle<CheckBox>(new FCourbe(principale), "cbVerticales").Checked);
			MethodInfo survol = typeof(FCourbe).GetMethod("MyPointValueHandler", BindingFlags.NonPublic | BindingFlags.Instance);
			// Point 500 is expected at 12:00 today. The hover text gives the date, the time and
			// the height with two decimals and " m".
			string texte = (string)survol.Invoke(courbe, new object[] { graphe, graphe.GraphPane, ligne, 500 });
			Assert.Equal(DateTime.Today.ToShortDateString() + " 12:00 - " + ligne.Points[500].Y.ToString("00.00") + " m", texte);
			// With Verticales ticked, hovering adds exactly one vertical line, at the hovered
			// point's X.
			Assert.Single(graphe.GraphPane.GraphObjList.OfType<LineObj>(), l => l.Location.X == ligne.Points[500].X);
			// Under the line ZedGraph still finds the curve for the next hover; unchecking Verticales
			// takes the line off.
			object survole;
			int indice;
			// GeneralTransform turns the point's axis values into the screen pixels that
			// FindNearestObject expects.
			using (Graphics g = graphe.CreateGraphics())
				graphe.GraphPane.FindNearestObject(graphe.GraphPane.GeneralTransform(ligne.Points[500].X, ligne.Points[500].Y, CoordType.AxisXYScale), g, out survole, out indice);
			Assert.Same(ligne, survole);
			Controle<CheckBox>(courbe, "cbVerticales").Checked = false;
			Assert.Empty(graphe.GraphPane.GraphObjList.OfType<LineObj>());

			// Every crossing of a height is found: 4,3 m at BREST near 04:57, 10:49, 17:32 and 23:02.
			DateTime jour = new DateTime(2026, 12, 13);
			MethodInfo intersections = typeof(FCourbe).GetMethod("calculeIntersections", BindingFlags.NonPublic | BindingFlags.Instance);
			// Rows 1 to 4 of the result must hold the four crossing times as OLE dates in column
			// 0, and row 5 must stay 0 because there is no fifth crossing.
			double[,] croisements = (double[,])intersections.Invoke(courbe, new object[] { jour, jour.AddDays(1), 4.3 });
			string[] attendues = { "04:57", "10:49", "17:32", "23:02" };
			for (int i = 0; i < 4; i++)
				Assert.InRange((DateTime.FromOADate(croisements[i + 1, 0]) - jour.Add(TimeSpan.Parse(attendues[i]))).TotalMinutes, -2, 2);
			Assert.Equal(0, croisements[5, 0]);

			FIntervalle intervalle = new FIntervalle(courbe);
			intervalle.Show();
			// The interval form is given 4 m, and its OK labels the displayed curve with the times
			// that height is crossed.
			Controle<NumericUpDown>(intervalle, "nudHauteur").Value = 4;
			Controle<Button>(intervalle, "btnOK").PerformClick();
			// Labels at a positive X are taken as those times. Each one, read as a time of today,
			// must give 4 m to one decimal.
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
			// The filter keeps coefficients of at least 112 and no high waters, so only low waters
			// of days with such coefficients remain.
			Controle<CheckBox>(filtre, "cbCoefficientsMin").Checked = true;
			Controle<NumericUpDown>(filtre, "nudCoefficientsMin").Value = 112;
			Controle<RadioButton>(filtre, "rbAucunePM").Checked = true;
			Controle<Button>(filtre, "btnAppliquer").PerformClick();
			table = Texte(annuaire, "rtbAnnuaire");
			Assert.DoesNotContain("vendredi 20 mars 2015", table);
			Assert.DoesNotContain("PM\t", table);
			// A kept day keeps its heading, though its first tide is dropped; its first kept tide
			// has the morning coefficient, its first one in the afternoon the evening coefficient.
			Assert.Contains("samedi 21 mars 2015", table);
			string[] dimanche = table.Substring(table.IndexOf("dimanche 22 mars 2015")).Split('\n');
			int[] coefficients = FPrincipale.mareesSelectionnees.calculCoefficientsMarees(new DateTime(2015, 3, 22));
			Assert.EndsWith("\t" + coefficients[0] + "\r", dimanche[2]);
			Assert.EndsWith("\t" + coefficients[1] + "\r", dimanche[3]);

			// With the table folder set to the test folder, btnTexte writes BREST.txt there, named
			// after the port.
			principale.varGlobales.strRepertoireAnnuaire = VarGlobales.cheminData;
			Controle<Button>(annuaire, "btnTexte").PerformClick();
			Assert.Equal(table, File.ReadAllText(Path.Combine(VarGlobales.cheminData, "BREST.txt")).TrimEnd('\n').TrimEnd('\r'));

			string feuille = Path.Combine(Path.GetTempPath(), "Feuil1.txt");
			File.Delete(feuille);
			Controle<Button>(annuaire, "btnExportExcel").PerformClick();
			// Each cell written rewrites the whole sheet file, so the date can appear before the
			// row's other cells. The file is polled every 100 ms, at most 100 times (10 s), and
			// then given 500 ms more.
			for (int i = 0; i < 100 && !(File.Exists(feuille) && File.ReadAllText(feuille).Contains("22/03/2015")); i++)
				Thread.Sleep(100);
			Thread.Sleep(500);
			string[] lignes = File.ReadAllLines(feuille);
			Assert.Equal(4, lignes.Length);
			Assert.StartsWith("22/03/2015\t", lignes[3]);
			// The stub fills columns from A to the last one set, so the row must end with the
			// day's two coefficients, tab-separated.
			Assert.EndsWith(coefficients[0] + "\t" + coefficients[1], lignes[3]);
		}

		[Fact]
		public void EphemeridesDuSoleilEtDeLaLune()
		{
			FEphemerides ephemerides = new FEphemerides(principale);
			Controle<DateTimePicker>(ephemerides, "dtpDateEphemeride").Value = new DateTime(2026, 6, 21);
			// NOAA's solar formulas give 05:16:35 and 21:23:00 (UT+1) at Brest on the solstice.
			Assert.InRange((TimeSpan.Parse(Texte(ephemerides, "lblHeureLever")) - new TimeSpan(5, 16, 35)).TotalSeconds, -60, 60);
			Assert.InRange((TimeSpan.Parse(Texte(ephemerides, "lblHeureCoucher")) - new TimeSpan(21, 23, 0)).TotalSeconds, -60, 60);
			Assert.InRange(int.Parse(Texte(ephemerides, "lblAzimutLever")), 45, 60);
			// East of Greenwich at the equinox, 51 03,0 N - 2 22,0 E: 06:35:00 and 18:51:16 (UT+1).
			CalculsEnvironnement.ephemerides.Horaires est = new CalculsEnvironnement.ephemerides().Lever_coucher_Soleil(new DateTime(2026, 9, 21), 51.05, 2.3667, 1);
			Assert.InRange((est.heureLever.TimeOfDay - new TimeSpan(6, 35, 0)).TotalSeconds, -60, 60);
			Assert.InRange((est.heureCoucher.TimeOfDay - new TimeSpan(18, 51, 16)).TotalSeconds, -60, 60);
			// Far north: no sunrise at 70 N in December; at 62 N on the solstice, twilight all night
			// and a sunset at 23:13:24 (NOAA, UT+1).
			Assert.Equal(999, new CalculsEnvironnement.ephemerides().Lever_coucher_Soleil(new DateTime(2026, 12, 14), 70, -4.78, 1).azimutLever);
			DateTime coucher = new CalculsEnvironnement.ephemerides().Lever_coucher_Soleil(new DateTime(2026, 6, 21), 62, -4.78, 1).heureCoucher;
			Assert.InRange((coucher.TimeOfDay - new TimeSpan(23, 13, 24)).TotalSeconds, -60, 60);
			Controle<DateTimePicker>(ephemerides, "dtpDateEphemeride").Value = new DateTime(2026, 12, 9);
			Assert.Equal("Nouvelle Lune", Texte(ephemerides, "lblLuneCroissante"));
		}

		[Fact]
		public void OptionsRegimeEtLangueEnregistres()
		{
			// Today's first tide is taken before the change. Once summer time is chosen, that same
			// tide must show one hour later.
			DateTime premiere = FPrincipale.mareesSelectionnees.calculHorairesMarees(DateTime.Today, DateTime.Today).Keys.Cast<DateTime>().First();
			FOptions options = new FOptions(principale);
			options.Show();
			Controle<RadioButton>(options, "rbFuseauEte").Checked = true;
			Controle<RadioButton>(options, "rbAnglais").Checked = true;
			Controle<Button>(options, "btnOK").PerformClick();
			Assert.Equal("(Summer time - UT+2)", Texte(principale, "lblFuseauHoraire"));
			Assert.Contains(premiere.AddHours(1).ToShortTimeString(), Texte(principale, "tbHoraires"));

			// The UI culture is reset to French before the settings are read back, so the en-US
			// found afterwards must come from the saved language.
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
			// Without a licence the demo label shows, the full-version label hides, and the
			// licence button is offered.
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
			// A made-up code must be refused: the program stays in demo and stores no user code.
			Controle<TextBox>(licence, "tbCode").Text = "BCD-FGH-JKM";
			Controle<Button>(licence, "btnOK").PerformClick();
			Assert.True(FPrincipale.VERSION_DEMO);
			Assert.Equal("", principale.varGlobales.strCodeUtilisateur);
		}

		[Fact]
		public void QuitterEnregistrePaysPortsEtParametres()
		{
			// ROYAUME-UNI is unticked on a first start, so ChangeSelect ticks it, and after
			// closing every country must read back as selected.
			FPrincipale.livretPays.ChangeSelect(FPrincipale.livretPays.Cast<Pays>().First(p => p.nom == "ROYAUME-UNI"));
			principale.Show();
			// Closing the shown main window saves. No .txt file may be left in the data folder,
			// and the saved port name must be BREST.
			principale.Close();
			Assert.Empty(Directory.GetFiles(Path.Combine(VarGlobales.cheminData, "data"), "*.txt"));
			Assert.True(new LivretPays().Cast<Pays>().All(p => p.selectionne));
			VarGlobales relues = new VarGlobales();
			VarGlobales.deserialiser(ref relues);
			Assert.Equal("BREST", relues.nomPortSelectionne);
		}
	}
}
