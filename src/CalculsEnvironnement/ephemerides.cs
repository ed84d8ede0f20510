using System;

namespace CalculsEnvironnement
{

/*********************************/    
/* Calcul horaires lever coucher */
/*********************************/    

	// Classe des2cacul des horaires de lever/coucher du Soleil et autres caractiristiques 
	public class ephemerides
	{
	
		// Constructeur
		public ephemerides () {}

		// Structure servant au calcul des variables
		private struct AraD {
			public double ARa;
			public double D;
		}

		// Structure de stockage des résultats
		public struct Horaires {
			public DateTime heureLever;
			public DateTime heureCoucher;
			public DateTime heureCrepu;
			public DateTime heureAube;
			public int azimutLever;
			public int azimutCoucher;
		}
		private struct HorairesDbl {
			public double heureLever;
			public double heureCoucher;
			public double heureCrepu;
			public double heureAube;
			public int azimutLever;
			public int azimutCoucher;
		}


		// Conversion DateTime en nb de jours Julien
		private double DateTimeToJulien(System.DateTime gdh)
		{
			// Ticks count 100 ns units, and 864000000000 of them make a day. Adding 1721425.5
			// gives a Julian day, which starts at noon, so a DateTime at midnight gives a value
			// ending in .5.
			return (gdh.Ticks / 864000000000.0 + 1721425.5);
		}
		// Conversion nb de jours Julien en DateTime
		private System.DateTime julienToDateTime(double gdh)
		{
			DateTime jour;
			// This is the inverse of DateTimeToJulien, and the tick count is rounded to the
			// nearest tick.
			jour = new System.DateTime(System.Convert.ToInt64((gdh-1721425.5)*864000000000.0));
			return jour;
		}

		// Conversion LST (heure solaire locale) en GST (Greenwich)
		private double LSTtoGST(double gdh, double longitude)
		{
			double GST;
			// Longitude in degrees divided by 15 gives hours, and the sum is then wrapped into
			// 0–24 h.
			GST = gdh + longitude / 15.0;
			while (GST > 24.0) GST -= 24.0;
			while (GST < 0) GST += 24.0;
			return GST;
		}

		// Conversion temps Universel en GST (Greenwich)
		private double UTToGST(double gdh)
		{
			double djt0, dyt, gmst;
			// This is the Julian day of the preceding 0h UT, counted in Julian centuries from JD
			// 2451545.0, and it feeds the GMST-at-0h polynomial.
			djt0 = System.Math.Floor(gdh+0.5)-0.5;
			djt0 -= 2451545.0;
			dyt = djt0 / 36525.0;
			gmst = 6.697374558 + 2400.051336 * dyt + 0.000025862 * dyt * dyt;
			while (gmst > 24.0) gmst -= 24.0;
			while (gmst < 0) gmst += 24.0;
			double ut, gmst2;
			// The Julian day starts at noon, so a fraction of 0 is 12h UT. ut therefore runs 12–36
			// and the sum is wrapped afterwards. 1.002737909 turns solar hours into sidereal
			// hours.
			ut = (gdh-System.Math.Floor(gdh)) * 24.0 + 12;
			gmst2 = ut * 1.002737909 + gmst;
			while (gmst2 > 24.0) gmst2 -= 24.0;
			while (gmst2 < 0) gmst2+= 24.0;

			return gmst2;
		}

		// Conversion GST en UT
		private double GSTToUT(double gdh)
		{
			double djt0, dyt, gmst;
			djt0 = System.Math.Floor(gdh+0.5)-0.5;
			djt0 -= 2451545.0;
			dyt = djt0 / 36525.0;
			gmst = 6.697374558 + 2400.051336 * dyt + 0.000025862 * dyt * dyt;
			while (gmst > 24.0) gmst -= 24.0;
			while (gmst < 0) gmst += 24.0;

			double ut, gmst2;
			// The fraction of gdh is read as a sidereal time, with the same noon offset as in
			// UTToGST.
			ut = (gdh-System.Math.Floor(gdh)) * 24.0 + 12;
			gmst2 = ut - gmst;
			while (gmst2 > 24.0) gmst2 -= 24.0;
			while (gmst2 < 0) gmst2+= 24.0;
			// 0.9972695663 turns sidereal hours back into solar hours.
			ut = gmst2 * 0.9972695663;
			return ut;
		}

		// Conversion système écliptique --> système équatorial
		private AraD Ecliptic_to_Equatorial(double latitude, double longitude)
		{
			double sin_dec, dec, tan_ra, cos_ra;
			double rd = System.Math.PI/180.0;
            // 23.441884° is the obliquity used to tilt the ecliptic onto the equator.
            sin_dec = System.Math.Sin(latitude * rd) * System.Math.Cos(23.441884 * rd)
					  + System.Math.Cos(latitude * rd) * System.Math.Sin(23.441884 * rd) * System.Math.Sin(longitude * rd);

            dec = System.Math.Asin(sin_dec) / rd;

            tan_ra = System.Math.Sin(longitude * rd) * System.Math.Cos(23.441884 * rd)
					 - System.Math.Tan(latitude * rd) * System.Math.Sin(23.441884 * rd);

            cos_ra = System.Math.Cos(longitude * rd);
            
            // Atan only spans ±90°, so the quadrant is fixed below.
            double ra = System.Math.Atan(tan_ra / cos_ra) / rd;

			// Starting from a negative angle and stepping by 180° puts ra in 0–180° when the
			// numerator is positive and in 180–360° otherwise. Dividing by 15 then gives hours.
			ra -= 360.0;
			if (tan_ra > 0) {
				while (ra < 0) ra += 180.0;
			}
			else {
				while (ra < 180.0) ra += 180;
			}

			AraD resultat;
			resultat.ARa = ra / 15.0;
			resultat.D = dec;

			return (resultat);
		}

		// Calcule la position du Soleil
		private AraD Pos_Soleil(double gdh)
		{
			// calcule HSA d'Aryne...
			double N;
			// Whole days are counted from the 1990 epoch, with +1 so that the epoch day itself is
			// day 1.
			N = System.Math.Floor(gdh - DateTimeToJulien(new DateTime(1990,1,1))+1);   // N : nb de jours entre 01/01 et date calc
			
			double HSA;				// HSA : Heure Soleil Moyan d'Aryne
			// The mean motion is 360°/365.2422 per day.
			HSA = 360.0/365.2422*N;
			HSA -= 360.0;
			while (HSA < 0) HSA += 360.0;

			// Calcule L, g, esp en prenant comme jour de référence le 31/12/1899 à 12h
			double g, esp, T, L;
			double gd;

			// These are Julian centuries from JD 2415020.0, and g and esp drift slowly with them.
			gd = (gdh-2415020.0)/36525.0;
			L = 279.403303;
			g = 281.2208444 + 1.719175 * gd + 0.000452778 * gd * gd;
			esp = 0.01675104-0.0000418 * gd - 0.000000126 * gd * gd;

			// calcule la longitude écliptique
			double M, E, v;

			M = HSA + L - g;
			if (M < 0) { M += 360.0;}
			M = M * System.Math.PI/180.0;
			E = M;
			while (System.Math.Abs(E - esp * System.Math.Sin(E) - M) > 0.0000001) E -= (E-esp * System.Math.Sin(E) - M) / (1-esp * System.Math.Cos(E));
			// The half-angle relation turns eccentric anomaly into true anomaly.
			T = System.Math.Sqrt((1+esp)/(1-esp)) * System.Math.Tan(E/2.0);
			v = System.Math.Atan(T);
			v *= 2.0;
			v *= 180.0/System.Math.PI;
			double lambda;
			lambda = v + g;
			if (lambda > 360) lambda -= 360.0;
			if (lambda < 0 ) lambda += 360.0;

			// calcule ARa et Declinaison
			// The Sun is taken on the ecliptic, so its ecliptic latitude is zero.
			return (Ecliptic_to_Equatorial(0.0, lambda));			

		}

		// Calcule le lever/coucher du soleil
		private HorairesDbl Lever_coucher_reduit(double ARa, double D,
			double latitude, double longitude, double gdh)
		{
			HorairesDbl horaires;
			horaires.azimutCoucher = 0;
			horaires.azimutLever = 0;
			horaires.heureAube = 0.0;
			horaires.heureCoucher = 0.0;
			horaires.heureCrepu = 0.0;
			horaires.heureLever = 0.0;
			
			// Conversions
			double rad_latitude = latitude*System.Math.PI/180.0;
			// For a body on the horizon, cos(azimuth) = sin(D)/cos(latitude).
			double sin_ho = System.Math.Sin(D*System.Math.PI/180.0) / System.Math.Cos(rad_latitude);
			double delta_t, heure_lever, heure_coucher, temps_sideral_lever, temps_sideral_coucher;
			double azimutLever;
			// 999 marks the case where no rising azimuth exists.
			if (System.Math.Abs(sin_ho) < 1) azimutLever = System.Math.Acos(sin_ho); else azimutLever=999;
			if (azimutLever != 999) azimutLever *= 180.0/System.Math.PI;
			
			double azimutCoucher; 
			// The setting azimuth mirrors the rising one about north.
			azimutCoucher = 360-azimutLever;

			horaires.azimutLever = System.Convert.ToInt16(azimutLever);
			horaires.azimutCoucher = System.Convert.ToInt16(azimutCoucher);

			// The hour angle at the horizon comes from cos H = −tan φ·tan δ, and 0.0666666667 =
			// 1/15 converts degrees to hours. Example: δ = 0 gives H = 90°, which is 6 h.
			delta_t = 0.0666666667 * System.Math.Acos(-System.Math.Tan(rad_latitude) * System.Math.Tan(D*System.Math.PI/180.0)) * 180.0 / System.Math.PI;
			// Rise and set local sidereal times are RA ∓ H, kept at or below 24 h.
			heure_lever = 24.0 + ARa - delta_t;
			if (heure_lever > 24.0) heure_lever -= 24.0;
			heure_coucher = ARa + delta_t;
			if (heure_coucher > 24.0) heure_coucher -= 24.0;
			// The caller passes longitude negated, so adding its hours turns local into Greenwich
			// sidereal time.
			temps_sideral_lever = LSTtoGST(heure_lever, longitude);
			temps_sideral_coucher = LSTtoGST(heure_coucher, longitude);
			horaires.heureLever = temps_sideral_lever;
			horaires.heureCoucher = temps_sideral_coucher;

			return (horaires);
		}

		// Calcule les horaires de lever/coucher
		public Horaires Lever_coucher_Soleil(System.DateTime jour, double latitude, double longitude, int fuseau)
		{
			// Rise and set are computed for this day and the next, then interpolated. Results are
			// added to jour, so jour's time of day shifts every output, and midnight gives clock
			// times.
			Horaires leocsol;
			double d0, d2, temps_sideral_lever, temps_sideral_coucher, S0, H0, H1, H2, H3, GST0, GST1, utLever, utCoucher;
			double LSOL, BSOL, di2, correctionHorizon, declinaisonMidi, PAR, hl, hc;
			double azimutLeverJour, azimutCoucherJour, azimutLeverLendemain, azimutCoucherLendemain;
			HorairesDbl horaires;
			double gdh, a;

			gdh = DateTimeToJulien(jour);
			// From here on, longitude is west-positive.
			longitude = -longitude;

			// Calcule de la position du soleil
			AraD soleil;
			soleil = Pos_Soleil(gdh);
			d0 = soleil.D;
			horaires = Lever_coucher_reduit(soleil.ARa, soleil.D, latitude, longitude, gdh);
			azimutLeverJour = horaires.azimutLever;
			azimutCoucherJour = horaires.azimutCoucher;
			H0 = horaires.heureLever;
			H2 = horaires.heureCoucher;
			// This gives the next day's values, and gdh is restored below.
			gdh ++;
			soleil = Pos_Soleil(gdh);
			d2 = soleil.D;
			horaires = Lever_coucher_reduit(soleil.ARa, soleil.D, latitude, longitude, gdh);
			azimutLeverLendemain = horaires.azimutLever;
			azimutCoucherLendemain = horaires.azimutCoucher;
			H1 = horaires.heureLever;
			H3 = horaires.heureCoucher;

			// Azimuths are averaged over today and tomorrow.
			horaires.azimutLever = System.Convert.ToInt16((azimutLeverJour+azimutLeverLendemain)/2);
			horaires.azimutCoucher = System.Convert.ToInt16((azimutCoucherJour+azimutCoucherLendemain)/2);
			
			gdh --;

			// Without a rise or set on either day the times stay at jour and both azimuths are 999.
			if (azimutLeverJour == 999 || azimutLeverLendemain == 999)
			{
				leocsol.heureLever = leocsol.heureCoucher = leocsol.heureAube = leocsol.heureCrepu = jour;
				leocsol.azimutLever = leocsol.azimutCoucher = 999;
				return (leocsol);
			}

			// corrections...
			if (H0 > H1) H1 += 24; 
			// Both lines unwrap across 24 h so that the next-day value is not below today's.
			if (H2 > H3) H3 += 24; 
			GST0 = UTToGST(gdh);
			double correction;
			correction = longitude / 15.0 * 1.002738;
			GST1 = GST0 + correction;
			// An event earlier than the local sidereal time at 0h falls later in the day, so both
			// values move by 24 h together.
			if (H0 < GST1) {
				H0 += 24;
				H1 += 24;
			}
			if (H2 < GST1) {
				H2 += 24;
				H3 += 24; 
			}
			// Linear interpolation finds when the event's sidereal time meets the advancing clock.
			// 24.07 approximates the sidereal hours in one solar day.
			temps_sideral_lever = (24.07*H0-GST0*(H1-H0)) / (24.07+H0-H1);
			temps_sideral_coucher = (24.07*H2-GST0*(H3-H2)) / (24.07+H2-H3);
			// This is the mean declination of the two days.
			S0 = (d0 + d2) / 2.0;
			a = System.Math.Cos(S0 * System.Math.PI/180.0);
			di2 = System.Math.Acos(System.Math.Sin(latitude * System.Math.PI/180.0) / a);
			LSOL = 0.8307249999999999;
			BSOL = System.Math.Asin(System.Math.Sin(LSOL * System.Math.PI/180.0) / System.Math.Sin(di2)) * 180.0 / System.Math.PI;
			// There are 240 s of time per degree, and dividing by 3600 gives hours. Rise moves
			// earlier and set later by correctionHorizon.
			correctionHorizon = 240.0 * BSOL / System.Math.Cos(S0*System.Math.PI/180.0);
			correctionHorizon /= 3600.0;
			temps_sideral_coucher += correctionHorizon;
			temps_sideral_lever -= correctionHorizon;
			// RA/24 is added to the Julian day as a day fraction for GSTToUT. Brought back below
			// 24 h first, so that GSTToUT keeps this day's sidereal time.
			if (temps_sideral_lever >= 24.0) temps_sideral_lever -= 24.0;
			if (temps_sideral_coucher >= 24.0) temps_sideral_coucher -= 24.0;
			a = temps_sideral_lever / 24.0;
			utLever = GSTToUT(gdh+a);
			a = temps_sideral_coucher / 24.0;
			utCoucher = GSTToUT(gdh+a);
			// fuseau is an offset in whole hours added to UT.
			a = (utLever + fuseau) / 24.0;
			leocsol.heureLever = jour.AddDays(a);
			a = (utCoucher + fuseau) / 24.0;
			leocsol.heureCoucher = jour.AddDays(a);

			// The declination at noon (gdh + 0.5) is used for the day arcs.
			declinaisonMidi = Pos_Soleil(gdh+0.5).D;
			// 57.29577951308232 is 180/π, and PAR is the half day arc in degrees.
			PAR = 57.29577951308232 * System.Math.Acos(-System.Math.Tan(latitude * System.Math.PI/180.0) * System.Math.Tan(declinaisonMidi * System.Math.PI/180.0));

			// Calcul aube/crépuscule
			double aubecrep;
			try	{
				// A 96° zenith distance is civil twilight, with the Sun 6° below the horizon.
				aubecrep = 57.29577951308232*System.Math.Acos((System.Math.Cos(96.0*System.Math.PI/180)-System.Math.Sin(latitude*System.Math.PI/180.0)*System.Math.Sin(declinaisonMidi*System.Math.PI/180.0))/(System.Math.Cos(latitude*System.Math.PI/180.0)*System.Math.Cos(declinaisonMidi*System.Math.PI/180.0)));
			}
			catch {
				aubecrep = 0;
			}
			// Where twilight lasts all night Acos gives NaN rather than throwing.
			if (double.IsNaN(aubecrep)) aubecrep = 0;
			// This is the twilight length in hours, and 0.9973 scales it from sidereal to solar
			// time. Dawn precedes rise and dusk follows set by hc.
			hl = (aubecrep - PAR) /15.0;
			hc = hl * 0.9973;

			leocsol.heureAube = jour.AddDays((utLever - hc+fuseau) / 24);
			leocsol.heureCrepu = jour.AddDays((utCoucher + hc+fuseau) / 24);


			leocsol.azimutLever = horaires.azimutLever;
			leocsol.azimutCoucher = horaires.azimutCoucher;

			return (leocsol);
		}





		// Calcule de l'age de la lune
		public double ageDeLaLune(DateTime jour)
		{
			// 29 d 12 h 44 min 2.8 s is the synodic month, and jourDeRef is a new moon of age
			// zero.
			TimeSpan T_PL = new TimeSpan(29, 12, 44, 2, 800);
			DateTime jourDeRef = new DateTime(2003, 01, 02, 20, 24, 0);

			// The age is taken at midday of jour.
			long deltaTicks = jour.AddHours(12).Ticks - jourDeRef.Ticks;
			// The fractional part of the cycle count times the period gives ticks since the last
			// new moon. Because of Floor it stays non-negative even before jourDeRef. The result
			// is in days, from 0 to just under 29.53.
			double reste = ((deltaTicks*1.0/T_PL.Ticks) - Math.Floor(deltaTicks*1.0/T_PL.Ticks))*T_PL.Ticks;
			return (reste/10000000/60/60/24);
		}

		// Calcul de la phase de la lune
		public string phaseDeLaLune(DateTime jour)
		{
			string phase ="";
			TimeSpan T_PL = new TimeSpan(29, 12, 44, 2, 800);

			double l;
			l = ageDeLaLune(jour);

			if (l<0) l += l + T_PL.TotalDays;
			// The bands are in days: age 8 gives "Premier quartier", 10 gives "Lune croissante"
			// and 14.5 gives "Pleine Lune". Ages of exactly 7 or 9 fall to "Lune croissante".
			if (l < 1) phase = "Nouvelle Lune";
			else if ((l>7)&&(l<9)) phase = "Premier quartier";
			else if ((l>14)&&(l<15)) phase = "Pleine Lune";
			else if ((l>22)&&(l<24)) phase = "Dernier Quartier";
			else if (l>29) phase = "Nouvelle Lune";
			else if (l<14) phase = "Lune croissante";
			else phase = "Lune décroissante";
			return phase;
		}

	}
}
