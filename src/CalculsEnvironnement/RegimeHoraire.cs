/*
 * Classifies a date as winter or summer time from its month, day and weekday alone, ignoring hour
 * and time zone. Whole months are settled directly, and in March and October the day is compared
 * with that month's last Sunday.
 */
using System;

namespace CalculsEnvironnement
{

	/********************************************/
	/* Calcul des périodes été/hiver hors jour  */
	/********************************************/
	public class RegimeHoraire
	{
		/********************************************************************/
		/* Détermination du régime horaire à partir d'une date              */
		/********************************************************************/
		/* Paramètre(s) :																	        */
		/*			- gd = date du jour                                                   */
		/* Valeur(s) retournée(s) :                                                 */
		/* 		- 1 : on est en heure d'hiver                                         */
		/*			- 2 : on est en heure d'été                                           */
		/********************************************************************/
		/********************************************************************/
		public static int CalculerRegimeHoraire(DateTime gd)
		{
			int mois = gd.Month;
			int jour = gd.Day;
			int premierDim;
			if ((mois < 3)||(mois>10)) return (int)Marées.VarGlobales.Fuseau.HEURE_HIVER;
			else if ((mois > 3)&&(mois<10)) return (int)Marées.VarGlobales.Fuseau.HEURE_ETE;
			else if (jour>24)
			{
				int dow = (int)gd.DayOfWeek;
				// From the 25th on, this gives the month's last Sunday: the coming Sunday, or the
				// one a week earlier if that passes 31. Example: Wednesday 26 (dow 3) gives 30;
				// Sunday 27 gives 34, hence 27.
				premierDim = jour + 7 - dow;
				if (premierDim > 31) premierDim -= 7;
				// The changeover Sunday itself counts as summer time in March and as winter time
				// in October.
				if (mois == 3)
					if (jour < premierDim) return (int)Marées.VarGlobales.Fuseau.HEURE_HIVER;
					else  return (int)Marées.VarGlobales.Fuseau.HEURE_ETE;
				else
					if (jour < premierDim) return (int)Marées.VarGlobales.Fuseau.HEURE_ETE;
				else  return (int)Marées.VarGlobales.Fuseau.HEURE_HIVER;
			}
			else 
			{
				if (mois == 3) return (int)Marées.VarGlobales.Fuseau.HEURE_HIVER;
				else return (int)Marées.VarGlobales.Fuseau.HEURE_ETE;
			}
		}
	}
}
