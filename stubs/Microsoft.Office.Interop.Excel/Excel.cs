// Stand-in for Microsoft.Office.Interop.Excel, which no registry serves and which needs Excel
// itself. It holds only the members that the program calls. A workbook keeps the cells written
// to it; while the application is visible, each write shows the sheet as tab-separated rows in
// the text file "<sheet name>.txt" (Feuil1.txt) of the temporary folder (/tmp).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
	public interface _Application
	{
		bool Visible { get; set; }
		Workbooks Workbooks { get; }
	}

	public interface _Workbook
	{
		Sheets Sheets { get; }
	}

	public interface _Worksheet
	{
		Range get_Range(object Cell1, object Cell2);
	}

	public class ApplicationClass : _Application
	{
		public bool Visible { get; set; }
		public Workbooks Workbooks { get; private set; }

		public ApplicationClass()
		{
			Workbooks = new Workbooks(this);
		}
	}

	public class Workbooks
	{
		private readonly ApplicationClass application;

		internal Workbooks(ApplicationClass application)
		{
			this.application = application;
		}

		public _Workbook Add(object Template)
		{
			return new Workbook(application);
		}
	}

	public class Workbook : _Workbook
	{
		public Sheets Sheets { get; private set; }

		internal Workbook(ApplicationClass application)
		{
			Sheets = new Sheets(new Worksheet(application, "Feuil1"));
		}
	}

	public class Sheets
	{
		private readonly Worksheet[] feuilles;

		internal Sheets(params Worksheet[] feuilles)
		{
			this.feuilles = feuilles;
		}

		public object this[object Index]
		{
			// Only a sheet name works here. Excel's Sheets also takes a 1-based integer index,
			// which this cast would reject with InvalidCastException.
			get { return feuilles.First(f => f.Name == (string)Index); }
		}
	}

	public class Worksheet : _Worksheet
	{
		private readonly ApplicationClass application;
		private readonly SortedDictionary<int, SortedDictionary<string, object>> lignes = new SortedDictionary<int, SortedDictionary<string, object>>();
		public string Name { get; private set; }

		internal Worksheet(ApplicationClass application, string name)
		{
			this.application = application;
			Name = name;
		}

		public Range get_Range(object Cell1, object Cell2)
		{
			// Cell2 is ignored in this stub, so the range is the single cell Cell1, whereas
			// Excel's range spans Cell1 to Cell2.
			return new Range(this, (string)Cell1);
		}

		internal void Ecrire(string cellule, object valeur)
		{
			string colonne = new string(cellule.TakeWhile(char.IsLetter).ToArray());
			int ligne = int.Parse(cellule.Substring(colonne.Length));
			if (!lignes.ContainsKey(ligne))
				lignes[ligne] = new SortedDictionary<string, object>();
			lignes[ligne][colonne] = valeur;
			if (application.Visible)
				File.WriteAllLines(Path.Combine(Path.GetTempPath(), Name + ".txt"), lignes.Values.Select(l =>
					string.Join("\t", Enumerable.Range('A', l.Keys.Max()[0] - 'A' + 1)
						.Select(c => l.ContainsKey(((char)c).ToString()) ? l[((char)c).ToString()] : ""))));
		}
	}

	public class Range
	{
		private readonly Worksheet feuille;
		private readonly string cellule;
		private object valeur;

		internal Range(Worksheet feuille, string cellule)
		{
			this.feuille = feuille;
			this.cellule = cellule;
		}

		public object Value2
		{
			get { return valeur; }
			set { valeur = value; feuille.Ecrire(cellule, value); }
		}
	}
}
