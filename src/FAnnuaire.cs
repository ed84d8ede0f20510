/*
 * Builds a tide table for the selected port between two picked dates, and lets the user filter it,
 * save it as text or export it to an Excel workbook. The public afficheAnnuaire overload asks
 * mareesSelectionnees for the tides in the date range and each day's coefficients. It keeps the
 * tides that pass its criteria and writes the result both to strAnnuaire and to the read-only text
 * box; the private overload passes criteria that let every tide through. The date pickers only
 * update dateDebut and dateFin, so the displayed table changes on the next rebuild. The text
 * export writes the last built strAnnuaire, while the Excel export recomputes the tides on a
 * separate thread.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace Marées
{
	public class FAnnuaire : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DateTimePicker dtpDateDebut;
		private System.Windows.Forms.DateTimePicker dtpDateFin;

		/// <summary>
		/// Bounds of the range given to calculHorairesMarees: today and seven days later at
		/// construction, then whatever the pickers hold.
		/// </summary>
		private DateTime dateDebut, dateFin;

		private string lblFuseauHoraire = "";
		private FPrincipale parent;
		private System.Windows.Forms.RichTextBox rtbAnnuaire;
		private System.Windows.Forms.Button btnEditeAnnuaire;

		private Thread tacheCalculsExcel;
		/// <summary>
		/// Text of the last built table; the text-file export writes this, not a table for the
		/// current picker dates.
		/// </summary>
		private string strAnnuaire = "";
		private System.Windows.Forms.Button btnExportExcel;
		private System.Windows.Forms.Button btnFiltre;
		private FFiltre fFiltre;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnTexte;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FAnnuaire(FPrincipale parent)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			this.parent = parent;

			dateDebut = DateTime.Now.Date;
			dateFin = DateTime.Now.Date.AddDays(7);

			dtpDateDebut.Value=dateDebut;
			dtpDateFin.Value=dateFin;

			afficheAnnuaire();
		}

		/// <summary>
		/// Crée un annuaire selon des critères prédéfinis
		/// </summary>
		public void afficheAnnuaire(bool bCoefficientMax, bool bCoefficientMin, int iCoefficientMax, int iCoefficientMin, bool toutesPM, bool toutesBM, bool aucunePM, bool aucuneBM, bool intervalleBM, bool intervallePM, string heurePMMin, string heurePMMax, string heureBMMin, string heureBMMax)
		{
			strAnnuaire = "";

			// Builds the time-zone note appended at the end, in French when the UI culture name
			// matches parent.frenchCulture and in English otherwise. For AUTOMATIQUE the offset
			// comes from FPrincipale.dateSelectionnee, not from the dates of the table.
			switch (parent.varGlobales.regimeHoraire)
			{
				case VarGlobales.Fuseau.LOCAL :
					if(Thread.CurrentThread.CurrentUICulture.Name==parent.frenchCulture.Name)
						lblFuseauHoraire = "(Heure locale - UT+" + FPrincipale.mareesSelectionnees.fuseau.ToString()	+	")";
					else
                        lblFuseauHoraire = "(Local time - UT+" + FPrincipale.mareesSelectionnees.fuseau.ToString() + ")";
					break;

				case VarGlobales.Fuseau.HEURE_HIVER :
					if(Thread.CurrentThread.CurrentUICulture.Name==parent.frenchCulture.Name)
						lblFuseauHoraire = "(Heure d'hiver - UT+1)";
					else
						lblFuseauHoraire = "(Winter time - UT+1)";
					break;

				case VarGlobales.Fuseau.HEURE_ETE : 
					if(Thread.CurrentThread.CurrentUICulture.Name==parent.frenchCulture.Name)
						lblFuseauHoraire = "(Heure d'été - UT+2)";
					else
						lblFuseauHoraire = "(Summer time - UT+2)";
					break;
				case VarGlobales.Fuseau.AUTOMATIQUE :
			
					lblFuseauHoraire = "(UT+"+CalculsEnvironnement.RegimeHoraire.CalculerRegimeHoraire(FPrincipale.dateSelectionnee)+")";
			
				break;
			}


			strAnnuaire += "\t"+FPrincipale.portSelectionne.nom;
			DateTime date, dateCourante = DateTime.MinValue,dateKey;
			int[] coefficients;
			SortedList hm;
			CalculsEnvironnement.Maree maree;
			string str="";

			bool premierePasse=true,deuxiemePasse=true;
			
			hm=FPrincipale.mareesSelectionnees.calculHorairesMarees(dateDebut,dateFin);

			dateCourante=DateTime.MinValue;
			string basseMer="BM";
			string hauteMer="PM";
			// Tide labels use a separate test on the exact culture name fr-FR rather than
			// parent.frenchCulture.
			if(System.Threading.Thread.CurrentThread.CurrentUICulture.Name!="fr-FR")
			{
				basseMer="LW";
				hauteMer="HW";
			}
			for(int j=0;j<hm.Count;j++)
			{
				dateKey = (DateTime)hm.GetKey(j);
				date = dateKey.Date;
				
				maree = (CalculsEnvironnement.Maree)hm.GetByIndex(j);

				// A zero second coefficient is replaced by the first, so a day with one
				// coefficient shows the same value morning and afternoon.
				coefficients=FPrincipale.mareesSelectionnees.calculCoefficientsMarees(date);
				if(coefficients[1]==0)
					coefficients[1]=coefficients[0];

				// A new day resets the two flags before its first tide is written.
				if (date>dateCourante)
				{
					dateCourante=date;
					premierePasse=true;
					deuxiemePasse=true;
				}

				// Each nested test lets the tide through when its option is off or when the tide
				// meets it: coefficient strictly between the minimum and maximum, no high tides,
				// no low tides, and a time strictly inside the window for its tide type. Window
				// bounds are parsed by joining the tide's short date with the hour text, so a
				// window of 08:00 to 12:00 keeps a 10:15 high tide but drops one at exactly 08:00.
				if((bCoefficientMax && coefficients[0]<iCoefficientMax)  ||
					(!bCoefficientMax))
					if((bCoefficientMin && coefficients[0]>iCoefficientMin)  ||
						(!bCoefficientMin))
						if((!aucunePM ) 	||
							(aucunePM && !maree.PM))
							if((!aucuneBM) ||
								(aucuneBM && maree.PM))
								if((!intervallePM)		||
									(intervallePM && maree.PM && dateKey < Convert.ToDateTime(dateKey.ToShortDateString()+" "+heurePMMax)	&& dateKey > Convert.ToDateTime(dateKey.ToShortDateString()+" "+heurePMMin)))
									if((!intervalleBM)		||
										(intervalleBM && !maree.PM && dateKey < Convert.ToDateTime(dateKey.ToShortDateString()+" "+heureBMMax)	&& dateKey > Convert.ToDateTime(dateKey.ToShortDateString()+" "+heureBMMin)))
							{	
						if (maree.PM)
							str+=hauteMer+"\t";
						else
							str+=basseMer+"\t";
						str+=dateKey.ToShortTimeString ()+"\t" +maree.hauteur.ToString("N")+ " m \t";

						// The coefficient is added only on selected tides. The day's first kept
						// tide carries the day's heading and the morning coefficient.
						if(premierePasse)
						{
							// The heading is put in front of the tide line already built: blank
							// line, long date, blank line, then the tide followed by the morning
							// coefficient.
							str="\r\n\r\n\t"+date.Date.ToLongDateString () + "\r\n\r\n"+str;
							str+=coefficients[0]+"\r\n";
							premierePasse=false;
						}
						else
							if((dateKey.Hour>=12) && deuxiemePasse)
						{
							str+=coefficients[1]+"\r\n";
							deuxiemePasse =false;
						}
						else str+="\r\n";
                  
						
					}
				

				// str stays empty when the tide was filtered out, so appending adds nothing.
				strAnnuaire+=str;
				str="";
			}
			strAnnuaire += "\r\n"+lblFuseauHoraire;

			rtbAnnuaire.Text=strAnnuaire;
		}

		private void afficheAnnuaire()
		{
			// Coefficient bounds and time windows are all switched off, so the numbers and hour
			// strings given for them are never read.
			afficheAnnuaire(false,false,120,20,true,true,false,false,false,false,"00:00","24:00","00:00","24:00");
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAnnuaire));
			this.dtpDateDebut = new System.Windows.Forms.DateTimePicker();
			this.dtpDateFin = new System.Windows.Forms.DateTimePicker();
			this.rtbAnnuaire = new System.Windows.Forms.RichTextBox();
			this.btnTexte = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btnFiltre = new System.Windows.Forms.Button();
			this.btnExportExcel = new System.Windows.Forms.Button();
			this.btnEditeAnnuaire = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dtpDateDebut
			// 
			resources.ApplyResources(this.dtpDateDebut, "dtpDateDebut");
			this.dtpDateDebut.Name = "dtpDateDebut";
			this.dtpDateDebut.ValueChanged += new System.EventHandler(this.dtpDateDebut_ValueChanged);
			// 
			// dtpDateFin
			// 
			resources.ApplyResources(this.dtpDateFin, "dtpDateFin");
			this.dtpDateFin.Name = "dtpDateFin";
			this.dtpDateFin.ValueChanged += new System.EventHandler(this.dtpDateFin_ValueChanged);
			// 
			// rtbAnnuaire
			// 
			resources.ApplyResources(this.rtbAnnuaire, "rtbAnnuaire");
			this.rtbAnnuaire.BackColor = System.Drawing.Color.Cornsilk;
			this.rtbAnnuaire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtbAnnuaire.Name = "rtbAnnuaire";
			this.rtbAnnuaire.ReadOnly = true;
			this.rtbAnnuaire.ShowSelectionMargin = true;
			// 
			// btnTexte
			// 
			resources.ApplyResources(this.btnTexte, "btnTexte");
			this.btnTexte.Image = global::Marées.Properties.Resources._3_stylo_icone_6470_32;
			this.btnTexte.Name = "btnTexte";
			this.btnTexte.UseVisualStyleBackColor = true;
			this.btnTexte.Click += new System.EventHandler(this.btnEcrireTexte_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Image = global::Marées.Properties.Resources.sortie_deconnectez_vous_icone_7356_32;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnFiltre
			// 
			resources.ApplyResources(this.btnFiltre, "btnFiltre");
			this.btnFiltre.Image = global::Marées.Properties.Resources.kdict_icone_8447_32__1_;
			this.btnFiltre.Name = "btnFiltre";
			this.btnFiltre.UseVisualStyleBackColor = true;
			this.btnFiltre.Click += new System.EventHandler(this.btnFiltre_Click);
			// 
			// btnExportExcel
			// 
			resources.ApplyResources(this.btnExportExcel, "btnExportExcel");
			this.btnExportExcel.Image = global::Marées.Properties.Resources.application_excel_tableur_icone_4181_32;
			this.btnExportExcel.Name = "btnExportExcel";
			this.btnExportExcel.UseVisualStyleBackColor = true;
			this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
			// 
			// btnEditeAnnuaire
			// 
			resources.ApplyResources(this.btnEditeAnnuaire, "btnEditeAnnuaire");
			this.btnEditeAnnuaire.Image = global::Marées.Properties.Resources.applications_tableau_noir_education_a_ecole_icone_6988_32;
			this.btnEditeAnnuaire.Name = "btnEditeAnnuaire";
			this.btnEditeAnnuaire.UseVisualStyleBackColor = true;
			this.btnEditeAnnuaire.Click += new System.EventHandler(this.btnEditeAnnuaire_Click);
			// 
			// FAnnuaire
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnTexte);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnFiltre);
			this.Controls.Add(this.btnExportExcel);
			this.Controls.Add(this.btnEditeAnnuaire);
			this.Controls.Add(this.rtbAnnuaire);
			this.Controls.Add(this.dtpDateFin);
			this.Controls.Add(this.dtpDateDebut);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "FAnnuaire";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnEditeAnnuaire_Click(object sender, System.EventArgs e)
		{
			afficheAnnuaire();
		}


		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
			Dispose();
		}


		private void btnExportExcel_Click(object sender, System.EventArgs e)
		{
			// The export runs on its own thread, so the click handler returns at once; each click
			// starts a new thread, and the field keeps only the latest one.
			tacheCalculsExcel = new Thread(new ThreadStart (CreationFichierExcel));
			tacheCalculsExcel.Start();
		}

		private void CreationFichierExcel()
		{
			SortedList l = FPrincipale.mareesSelectionnees.calculHorairesMarees(dateDebut,dateFin);

			Object misObj = System.Reflection.Missing.Value;
			
			// The name is the port name with spaces turned into underscores. File.Delete gets a
			// relative path, so it acts on the working directory and does nothing if the file is
			// absent.
			string nomFichier = FPrincipale.mareesSelectionnees.nomPort.Replace(" ", "_")+".xls";
			File.Delete(nomFichier);

			Microsoft.Office.Interop.Excel._Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
			
			// Excel is made visible, so the user sees the sheet fill in as the cells are written.
			excelApp.Visible = true;

			Microsoft.Office.Interop.Excel._Workbook wBook = excelApp.Workbooks.Add(misObj);
			Microsoft.Office.Interop.Excel._Worksheet feuille = null;

			Sheets sheets = wBook.Sheets;
			// The sheet is fetched by the name Feuil1, so a sheet with that name must exist in the
			// new workbook.
			feuille = (_Worksheet)sheets["Feuil1"];
	
			DateTime date, dateCourante = DateTime.MinValue,dateKey;

			// le rang de la première ligne à remplir 
			int rang=1;
			char[] colonne = {'A','B','C','D','E','F','G','H','I', 'J', 'K'};
			int nbCol=0;
			int[] coefficients;

			ecrireCellule (feuille , "A1", "DATE");
			ecrireCellule (feuille , "B1", "Marée 1");
			ecrireCellule (feuille , "C1", "Haut 1");
			ecrireCellule (feuille , "D1", "Marée 2");
			ecrireCellule (feuille , "E1", "Haut 2");
			ecrireCellule (feuille , "F1", "Marée 3");
			ecrireCellule (feuille , "G1", "Haut 3");
			ecrireCellule (feuille , "H1", "Marée 4");
			ecrireCellule (feuille , "I1", "Haut 4");
			ecrireCellule (feuille , "J1", "Coeff matin");
			ecrireCellule (feuille , "K1", "Coeff soir");
			CalculsEnvironnement.Maree maree;
			for(int j=0;j<l.Count;j++)
			{
				dateKey = (DateTime)l.GetKey(j);
				date = dateKey.Date;
				
				if(date<=dateFin)
				{
					maree = (CalculsEnvironnement.Maree)l.GetByIndex(j);

					// pour une nouvelle journée
					if (date>dateCourante)
					{
						if(rang>1)
						{
							coefficients=FPrincipale.mareesSelectionnees.calculCoefficientsMarees(dateCourante);
							ecrireCellule (feuille , colonne[9]+""+rang, coefficients[0]+"");
							if(coefficients[1]>0)
								ecrireCellule (feuille , colonne[10]+""+rang, coefficients[1]+"");
							else
								ecrireCellule (feuille , colonne[10]+""+rang, coefficients[0]+"");

						}
						//écrire les marées
						rang++;
						nbCol=0;
						ecrireCellule (feuille , colonne[nbCol++]+""+rang, date.ToShortDateString ());
						ecrireCellule (feuille , colonne[nbCol++]+""+rang, dateKey.ToShortTimeString ());
						ecrireCellule (feuille , colonne[nbCol++]+""+rang, maree.hauteur.ToString("N"));

						dateCourante=date;
					}
					// pour une journée déjà commencée
					else
					{
						// Later tides of the same day fill the next pair of columns: the second
						// tide uses D and E, the fourth H and I, and a fifth would reach J and K.
						ecrireCellule (feuille , colonne[nbCol++]+""+rang, dateKey.ToShortTimeString ());
						ecrireCellule (feuille , colonne[nbCol++]+""+rang, maree.hauteur.ToString("N"));
					}
				}


				// This runs after every tide, not only at the end of a day, so the current row's J
				// and K always hold dateCourante's coefficients, with a zero second coefficient
				// replaced by the first.
				coefficients=FPrincipale.mareesSelectionnees.calculCoefficientsMarees(dateCourante);
				ecrireCellule (feuille , colonne[9]+""+rang, coefficients[0]+"");
				if(coefficients[1]>0)
					ecrireCellule (feuille , colonne[10]+""+rang, coefficients[1]+"");
				else
					ecrireCellule (feuille , colonne[10]+""+rang, coefficients[0]+"");
			}
		}

		void ecrireCellule(_Worksheet feuille , string cellule , string texte )
		{
			Object misObj = System.Reflection.Missing.Value;

			Microsoft.Office.Interop.Excel.Range rg = feuille.get_Range(cellule,misObj);
			rg.Value2 = texte;

		}

		private void btnEcrireTexte_Click(object sender, System.EventArgs e)
		{
			string nomFichier = FPrincipale.mareesSelectionnees.nomPort.Replace(" ", "_")+".txt";
			// The file goes in the folder from parent.varGlobales.strRepertoireAnnuaire, named
			// after the port with spaces as underscores; an existing file is replaced.
			nomFichier = parent.varGlobales.strRepertoireAnnuaire + "\\" + nomFichier;
			if(File.Exists(nomFichier))
				File.Delete(nomFichier);
			StreamWriter sw = new StreamWriter(nomFichier);
			sw.WriteLine(strAnnuaire);
			sw.Close();

			if(System.Globalization.CultureInfo.CurrentUICulture.Name=="fr-FR")
				MessageBox.Show("Le fichier "+nomFichier+" a été créé. Vous pouvez modifier le répertoire par défaut dans les options du programme.");
			else
				MessageBox.Show("The file "+nomFichier+" has been created. You can modify the default folder in the options.");
		}


		/// <summary>
		/// Picker changes only store the date; the table is rebuilt on the next click of
		/// btnEditeAnnuaire.
		/// </summary>
		private void dtpDateFin_ValueChanged(object sender, System.EventArgs e)
		{
			dateFin=dtpDateFin.Value;
		}

		private void dtpDateDebut_ValueChanged(object sender, System.EventArgs e)
		{
			dateDebut=dtpDateDebut.Value;
		}

		private void btnFiltre_Click(object sender, System.EventArgs e)
		{
			// One FFiltre is reused and placed just to the right of this window. If Show throws,
			// for example on a form already disposed, a new FFiltre is created, placed and shown
			// instead.
			if (fFiltre==null)
				fFiltre = new FFiltre(this) ;
			fFiltre.SetDesktopLocation(this.Location.X + this.Width, this.Location.Y);
			try
			{
				fFiltre.Show();
			}
			catch
			{
				fFiltre = new FFiltre(this) ;
				fFiltre.SetDesktopLocation(this.Location.X + this.Width, this.Location.Y);
				fFiltre.Show();
			}
		}

	}
}
