/*
 * Port holds one tide port's data: name, country, position as text and in signed decimal degrees,
 * time zone, mean level, ten a/g value pairs and, for a secondary port, a reference port name with
 * eight correction values. Ecrire writes a fixed 34-line text record, and Lire reads a record back
 * in the same order, also parsing the position text into degrees. Lire sets the static
 * typeCorrection, which all instances share, so the port read last decides its value. ToString
 * returns only the name.
 */
using System;
using System.IO;

namespace Marées
{
	public class Port : Object
	{
		public String nom;
		public String nompays;
		public bool selectionne;
		public String latitude;
		public String longitude;
		public double fLatitude;
		public double fLongitude;
		public short fuseauHoraire;
		public float niveauMoyen;
		public float a1;
		public float a2;
		public float a3;
		public float a4;
		public float a5;
		public float a6;
		public float a7;
		public float a8;
		public float a9;
		public float a10;
		public float g1;
		public float g2;
		public float g3;
		public float g4;
		public float g5;
		public float g6;
		public float g7;
		public float g8;
		public float g9;
		public float g10;
		public bool portPrincipal;
		public String nomPortdeReference;

		public enum TypeCorrection
		{
			ADDITIVE = 1,
			MULTIPLICATIVE = 2
		};

		/// <summary>
		/// Shared by every Port, and overwritten by each call to Lire.
		/// </summary>
		public static TypeCorrection typeCorrection = TypeCorrection.ADDITIVE;

		public float corrHautPM_VE;
		public float corrHautPM_ME;
		public float corrHautBM_VE;
		public float corrHautBM_ME;
		public float corrHeurePM_VE;
		public float corrHeurePM_ME;
		public float corrHeureBM_VE;
		public float corrHeureBM_ME;

		public Port()
		{

		}

		public Port(String nom, String sLatitude, String sLongitude, Int16 fuseauHoraire, float niveauMoyen, float a1, float a2, float a3, float a4, float a5, float a6, float a7, float a8, float a9, float a10, float g1, float g2, float g3, float g4, float g5, float g6, float g7, float g8, float g9, float g10)
		{
			this.nom = nom;
			this.latitude = sLatitude;
			this.longitude = sLongitude;
			this.fuseauHoraire = fuseauHoraire;
			this.niveauMoyen = niveauMoyen;
			this.a1 = a1;
			this.a2 = a2;
			this.a3 = a3;
			this.a4 = a4;
			this.a5 = a5;
			this.a6 = a6;
			this.a7 = a7;
			this.a8 = a8;
			this.a9 = a9;
			this.a10 = a10;
			this.g1 = g1;
			this.g2 = g2;
			this.g3 = g3;
			this.g4 = g4;
			this.g5 = g5;
			this.g6 = g6;
			this.g7 = g7;
			this.g8 = g8;
			this.g9 = g9;
			this.g10 = g10;
		}
	

		/// <summary>
		/// Writes 34 lines, with longitude before latitude. fLatitude, fLongitude, nompays,
		/// selectionne and portPrincipal are not written, because Lire derives or receives them.
		/// </summary>
		public void Ecrire(TextWriter w)
		{
			w.WriteLine(nom);
			w.WriteLine(longitude);
			w.WriteLine(latitude);
			w.WriteLine(fuseauHoraire);
			w.WriteLine(niveauMoyen);
			w.WriteLine(a1);
			w.WriteLine(a2);
			w.WriteLine(a3);
			w.WriteLine(a4);
			w.WriteLine(a5);
			w.WriteLine(a6);
			w.WriteLine(a7);
			w.WriteLine(a8);
			w.WriteLine(a9);
			w.WriteLine(a10);
			w.WriteLine(g1);
			w.WriteLine(g2);
			w.WriteLine(g3);
			w.WriteLine(g4);
			w.WriteLine(g5);
			w.WriteLine(g6);
			w.WriteLine(g7);
			w.WriteLine(g8);
			w.WriteLine(g9);
			w.WriteLine(g10);
			w.WriteLine(nomPortdeReference);
			w.WriteLine(corrHautPM_VE);
			w.WriteLine(corrHautPM_ME);
			w.WriteLine(corrHautBM_VE);
			w.WriteLine(corrHautBM_ME);
			w.WriteLine(corrHeurePM_VE);
			w.WriteLine(corrHeurePM_ME);
			w.WriteLine(corrHeureBM_VE);
			w.WriteLine(corrHeureBM_ME);
		}

		/// <summary>
		/// Reads one 34-line record in the order Ecrire writes it. A failure shows a warning, and
		/// fields read before it keep their new values.
		/// </summary>
		public void Lire(TextReader r, String nomDuPays)
		{
			{
				// i is the number of the next record line to read, starting at 1. It only advances
				// after a read succeeds, so i minus one lines have been consumed before each read.
				int i = 1;

				try
				{
					nompays = nomDuPays;
					selectionne = true;
					nom =  r.ReadLine();
					i++;
					// Collapses double spaces so that Split(' ') can yield degrees, minutes and
					// hemisphere at indexes 0, 1 and 2.
					longitude = r.ReadLine().Replace ("  "," ");
					i++;
					latitude = r.ReadLine().Replace ("  "," ");
					i++;
					String[] positionlat = latitude.Trim().Split(' ');
					String[] positionlon = longitude.Trim().Split(' ');
					try
					{
						// Degrees plus minutes over 60, for example "47 30.5 N" gives 47 + 30.5/60
						// = 47.5083. An "S" or a "W" makes the value negative.
						fLatitude = (Convert.ToInt16(positionlat[0]) + Convert.ToDouble(positionlat[1]) / 60.0);
						if (positionlat[2] == "S")
							fLatitude = -fLatitude;
						fLongitude = (Convert.ToInt16(positionlon[0]) + Convert.ToDouble(positionlon[1]) / 60.0);
						if (positionlon[2] == "W")
							fLongitude = -fLongitude;
					}
					catch
					{
						// A bad position only warns, and reading continues with the time zone
						// line, so the rest of the record still loads.
						System.Windows.Forms.MessageBox.Show("Problème à la lecture des coordonnées du port de " + nom + " dans le pays  " + nomDuPays);
					}
					fuseauHoraire = Convert.ToInt16(r.ReadLine());
					i++;
					niveauMoyen = Convert.ToSingle(r.ReadLine());
					i++;
					a1 = Convert.ToSingle(r.ReadLine());
					i++;
					a2 = Convert.ToSingle(r.ReadLine());
					i++;
					a3 = Convert.ToSingle(r.ReadLine());
					i++;
					a4 = Convert.ToSingle(r.ReadLine());
					i++;
					a5 = Convert.ToSingle(r.ReadLine());
					i++;
					a6 = Convert.ToSingle(r.ReadLine());
					i++;
					a7 = Convert.ToSingle(r.ReadLine());
					i++;
					a8 = Convert.ToSingle(r.ReadLine());
					i++;
					a9 = Convert.ToSingle(r.ReadLine());
					i++;
					a10 = Convert.ToSingle(r.ReadLine());
					i++;
					g1 = Convert.ToSingle(r.ReadLine());
					i++;
					g2 = Convert.ToSingle(r.ReadLine());
					i++;
					g3 = Convert.ToSingle(r.ReadLine());
					i++;
					g4 = Convert.ToSingle(r.ReadLine());
					i++;
					g5 = Convert.ToSingle(r.ReadLine());
					i++;
					g6 = Convert.ToSingle(r.ReadLine());
					i++;
					g7 = Convert.ToSingle(r.ReadLine());
					i++;
					g8 = Convert.ToSingle(r.ReadLine());
					i++;
					g9 = Convert.ToSingle(r.ReadLine());
					i++;
					g10 = Convert.ToSingle(r.ReadLine());
					i++;
					nomPortdeReference =  r.ReadLine();
					i++;
					// The eight corrections sit last in the record. A failure here is caught, so
					// the fields already read are kept.
					try
					{
						corrHautPM_VE = Convert.ToSingle(r.ReadLine());
						i++;
						corrHautPM_ME =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHautBM_VE =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHautBM_ME =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHeurePM_VE =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHeurePM_ME =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHeureBM_VE =  Convert.ToSingle(r.ReadLine());
						i++;
						corrHeureBM_ME =  Convert.ToSingle(r.ReadLine());
						i++;
					}
					catch
					{  //S'il ne les trouve pas, c'est qu'il s'agit du port principal.  (No offset)
						this.portPrincipal = true;
					}
					// If any of the four height corrections exceeds 90, the shared correction type
					// becomes multiplicative, and otherwise additive.
					if ((corrHautPM_VE > 90) || (corrHautPM_ME > 90) || (corrHautBM_VE > 90) || (corrHautBM_ME > 90))
						typeCorrection = Port.TypeCorrection.MULTIPLICATIVE;
					else
						typeCorrection = Port.TypeCorrection.ADDITIVE;
					// This decides the final value of portPrincipal, whatever the catch above set.
					// A reference name of zero or one character marks a principal port.
					if (nomPortdeReference.Length >1) 
						this.portPrincipal=false;
					else
						this.portPrincipal=true;

				}
				catch
				{
					// A malformed or truncated record shows a warning too.
					System.Windows.Forms.MessageBox.Show("Problème à la lecture du port de " + nom + " dans le pays " + nomDuPays);
				}
				finally
				{
					// Consumes the rest of the 34 lines, even after a failure, so the reader stays
					// at the start of the next record. If the a4 line fails to convert, nine lines
					// are consumed and i is 9. The loop then reads 25 more, for 34 in all.
					while (i < 34)
					{
						r.ReadLine();
						i++;
					}
				}
			}
		}

		/// <summary>
		/// Only the name is returned, so two ports with the same name look identical here.
		/// </summary>
		public override String ToString()
		{
			return (this.nom);
		}
	}
}
