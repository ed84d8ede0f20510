/*
 * Holds a country's name, the name of its ports file and a selection flag. Ecrire and Lire write
 * and read them as three text lines in the same fixed order, and ToString returns the name for
 * display.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Marées
{
	/// <summary>
	/// Gère un pays
	/// </summary>
	public class  Pays
	{
		// Variables membres de la classe
		public string nom;
		public string nomFichierPorts;
		public bool   selectionne;

		public Pays()
		{
		}

		public Pays(string nom, string nomFichierPorts)
		{
			this.nom = nom;
			this.nomFichierPorts = nomFichierPorts;
		}


		// sérialisation/désérialisation
#region input/output
		public void Ecrire(TextWriter w)
		{
			w.WriteLine(nom);
			w.WriteLine(nomFichierPorts);
			w.WriteLine(this.selectionne);
		}

		public void Lire(TextReader r)
		{
			nom = r.ReadLine();
			nomFichierPorts = r.ReadLine();
			this.selectionne = Convert.ToBoolean(r.ReadLine());
		}

		public override string ToString()
		{
			return nom;
		}
#endregion
	}
}
