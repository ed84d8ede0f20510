using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's books and settings are static: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Marées.Tests
{
	/// <summary>
	/// Each test starts as a new user would: the shipped data installed encrypted by the program's
	/// Crypto in a folder of the test's own, no settings file, the books read again. A modal dialog
	/// (the warning, a message box) is answered Yes as soon as it waits.
	/// </summary>
	public abstract class AvecDonnees
	{
		static AvecDonnees()
		{
			Application.Idle += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
					if (f.Modal)
					{
						f.DialogResult = DialogResult.Yes;
						return;
					}
			};
		}

		protected AvecDonnees()
		{
			// The shipped data write decimals with a comma.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
			VarGlobales.cheminData = Path.Combine(Path.GetTempPath(), "marees-tests");
			VarGlobales.strFichierParametres = Path.Combine(VarGlobales.cheminData, "marees.dta");
			if (Directory.Exists(VarGlobales.cheminData))
				Directory.Delete(VarGlobales.cheminData, true);
			Directory.CreateDirectory(Path.Combine(VarGlobales.cheminData, "data"));
			foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
				Crypto.EncryptFile(f, Path.Combine(VarGlobales.cheminData, "data", Path.GetFileNameWithoutExtension(f) + ".cpt"));
			FPrincipale.livretPays = new LivretPays();
			FPrincipale.livretPorts = new LivretPorts();
		}

		protected static T Controle<T>(Control forme, string nom) where T : Control
		{
			return (T)forme.Controls.Find(nom, true)[0];
		}

		protected static Port PortNomme(string nom)
		{
			foreach (Port p in FPrincipale.livretPorts)
				if (p.nom == nom)
					return p;
			return null;
		}
	}
}
