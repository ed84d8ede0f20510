/*
 * Checks the tide engine against ports whose answers can be traced by hand, and against BREST as
 * looked up by PortNomme. Each test builds a Marees from a port and a time regime, then reads tide
 * times, heights and coefficients back from calculHorairesMarees, calculCoefficientsMarees and
 * calculeHauteur. The secondary-port test adds an entry to the shared port list and changes the
 * static correction type, which it restores in a finally block.
 */
using System;
using System.Collections;
using CalculsEnvironnement;
using Xunit;

namespace Marées.Tests
{
	/// <summary>
	/// The tide engine on ports whose tides are worked out by hand: an S2 wave alone is high when
	/// the mean sun's hour angle is 0 or 180°, at 00:00 and 12:00 UT, and low six hours later.
	/// </summary>
	public class TestsMarees : AvecDonnees
	{
		/// <summary>
		/// A winter day: under HEURE_HIVER, the S2 high water at 00:00 UT is expected at 01:00.
		/// </summary>
		static readonly DateTime Jour = new DateTime(2026, 1, 15);

		/// <summary>
		/// Marks the port as principal, so Marees works from its own wave; with the 4 and 1 given
		/// here, the tests expect highs of 5 and lows of 3.
		/// </summary>
		static Port PortS2(string nom, short fuseau, float situation)
		{
			Port p = new Port(nom, "0 0 N", "0 0 E", fuseau, 4, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, situation, 0, 0, 0, 0, 0, 0, 0, 0);
			p.portPrincipal = true;
			return p;
		}

		/// <summary>
		/// Entry i must lie within a minute of heure, have the expected high/low flag, and match
		/// the height to two decimals.
		/// </summary>
		static void VerifierMaree(SortedList marees, int i, DateTime heure, bool PM, double hauteur)
		{
			Assert.InRange(((DateTime)marees.GetKey(i) - heure).TotalMinutes, -1, 1);
			Assert.Equal(PM, ((Maree)marees.GetByIndex(i)).PM);
			Assert.Equal(hauteur, ((Maree)marees.GetByIndex(i)).hauteur, 2);
		}

		[Fact]
		public void HorairesHauteursEtCoefficientsDUneOndeS2()
		{
			Marees m = new Marees(PortS2("S2", 0, 0), (int)VarGlobales.Fuseau.HEURE_HIVER);
			SortedList marees = m.calculHorairesMarees(Jour, Jour);
			// The four tides are highs at 01:00 and 13:00 and lows at 07:00 and 19:00.
			Assert.Equal(4, marees.Count);
			VerifierMaree(marees, 0, Jour.AddHours(1), true, 5);
			VerifierMaree(marees, 1, Jour.AddHours(7), false, 3);
			VerifierMaree(marees, 3, Jour.AddHours(19), false, 3);
			Assert.Equal(new[] { 95, 95 }, m.calculCoefficientsMarees(Jour));
			HauteurCorrigee hc = m.calculeHauteur(Jour.AddHours(4));
			// 04:00 is half way from the 01:00 high to the 07:00 low, where the cosine curve
			// crosses its mean level of 4.
			Assert.Equal(4, hc.hauteur, 3);
			// A principal port's time comes back uncorrected.
			Assert.Equal(Jour.AddHours(4), hc.heureCorrigee);
		}

		[Theory]
		// Phases are referred to the port's zone: g = 30° at UT+1 is the wave of g = 0° at UT.
		[InlineData(VarGlobales.Fuseau.LOCAL, 1, 30, 1)]
		[InlineData(VarGlobales.Fuseau.HEURE_ETE, 0, 0, 2)]
		[InlineData(VarGlobales.Fuseau.AUTOMATIQUE, 0, 0, 2)]
		public void LesHeuresSuiventLeRegimeHoraire(VarGlobales.Fuseau regime, short fuseau, float situation, int decalage)
		{
			DateTime jour = new DateTime(2026, 7, 15);
			SortedList marees = new Marees(PortS2("S2", fuseau, situation), (int)regime).calculHorairesMarees(jour, jour);
			// S2 turns 30° an hour, so g = 30° in UT+1 under LOCAL puts the 00:00 UT high water at
			// 01:00; summer time, chosen or derived for July, shows it at 02:00.
			VerifierMaree(marees, 0, jour.AddHours(decalage), true, 5);
		}

		[Fact]
		public void UnJourDUneSeulePleineMerALeSecondCoefficientNul()
		{
			Marees brest = new Marees(PortNomme("BREST"), (int)VarGlobales.Fuseau.HEURE_ETE);
			DateTime jour = new DateTime(2026, 12, 17);
			int pleinesMers = 0;
			foreach (Maree m in brest.calculHorairesMarees(jour, jour).Values)
				if (m.PM) pleinesMers++;
			// Only one high water falls within this day, and the empty second slot gets
			// coefficient 0.
			Assert.Equal(1, pleinesMers);
			int[] coefficients = brest.calculCoefficientsMarees(jour);
			Assert.InRange(coefficients[0], 20, 120);
			Assert.Equal(0, coefficients[1]);
		}

		[Fact]
		public void BrestEnVivesEauxDEquinoxe()
		{
			// 2015-03-21, the day after a new moon at the equinox, had the largest tides of that decade.
			DateTime jour = new DateTime(2015, 3, 21);
			Marees brest = new Marees(PortNomme("BREST"), (int)VarGlobales.Fuseau.HEURE_HIVER);
			Assert.All(brest.calculCoefficientsMarees(jour), c => Assert.InRange(c, 110, 120));
			foreach (DictionaryEntry e in brest.calculHorairesMarees(jour, jour))
				if (((Maree)e.Value).PM)
					Assert.InRange(((DateTime)e.Key).Hour % 12, 4, 7);
		}

		[Fact]
		public void UnPortSecondaireCorrigeSonPortDeReference()
		{
			// livretPorts is shared, so this entry stays for later tests; the secondary port finds
			// it by this name.
			FPrincipale.livretPorts.Add(PortS2("REF S2", 0, 0));
			Port secondaire = new Port();
			secondaire.nom = "SECONDAIRE";
			secondaire.nomPortdeReference = "REF S2";
			// At coefficient 95 the spring (VE) corrections apply.
			secondaire.corrHeurePM_VE = 30;
			secondaire.corrHeureBM_VE = 60;
			secondaire.corrHautPM_VE = 0.5f;
			secondaire.corrHautBM_VE = -0.2f;
			Marees m = new Marees(secondaire, (int)VarGlobales.Fuseau.HEURE_HIVER);

			SortedList marees = m.calculHorairesMarees(Jour, Jour);
			// The high is 01:00 + 30 min with height 5 + 0.5; the low is 07:00 + 60 min with
			// height 3 − 0.2.
			VerifierMaree(marees, 0, Jour.AddHours(1.5), true, 5.5);
			VerifierMaree(marees, 1, Jour.AddHours(8), false, 2.8);
			// Half way from high to low water, half of each correction.
			HauteurCorrigee hc = m.calculeHauteur(Jour.AddHours(4));
			// The time shift is 30 + (60 − 30) / 2 = 45 min, and the height is 4 + (0.5 − 0.2) / 2
			// = 4.15.
			Assert.InRange((hc.heureCorrigee - Jour.AddHours(4.75)).TotalMinutes, -1, 1);
			Assert.Equal(4.15, hc.hauteur, 2);

			// Under MULTIPLICATIVE, the height fields act as percentages: 5 × 110 % = 5.5 and 3 ×
			// 90 % = 2.7, while the time corrections still apply.
			secondaire.corrHautPM_VE = 110;
			secondaire.corrHautBM_VE = 90;
			Port.typeCorrection = Port.TypeCorrection.MULTIPLICATIVE;
			try
			{
				marees = m.calculHorairesMarees(Jour, Jour);
				VerifierMaree(marees, 0, Jour.AddHours(1.5), true, 5.5);
				VerifierMaree(marees, 1, Jour.AddHours(8), false, 2.7);
			}
			finally
			{
				// typeCorrection is static, so it is reset even when an assertion fails.
				Port.typeCorrection = Port.TypeCorrection.ADDITIVE;
			}
		}

		[Theory]
		[InlineData(2026, 3, 28, 1)]
		[InlineData(2026, 3, 29, 2)]
		[InlineData(2026, 10, 25, 1)]
		[InlineData(2026, 10, 24, 2)]
		[InlineData(2026, 7, 1, 2)]
		public void LeRegimeAutomatiqueChangeLeDernierDimancheDeMarsEtDOctobre(int annee, int mois, int jour, int regime)
		{
			// In 2026 the last Sundays are 29 March and 25 October, and each change day already
			// counts in the new regime.
			Assert.Equal(regime, RegimeHoraire.CalculerRegimeHoraire(new DateTime(annee, mois, jour)));
		}
	}
}
