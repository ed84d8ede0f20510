/*
 * Checks the data layer on the encrypted files that AvecDonnees installs: a Crypto round trip, the
 * ports read for the selected countries, and Port.Lire recovering from an unreadable record.
 */
using System;
using System.IO;
using Xunit;

namespace Marées.Tests
{
	public class TestsDonnees : AvecDonnees
	{
		[Fact]
		public void LesFichiersDeDonneesSontChiffresEtRelus()
		{
			string clair = Path.Combine(VarGlobales.cheminData, "clair.txt");
			string chiffre = Path.Combine(VarGlobales.cheminData, "clair.cpt");
			string relu = Path.Combine(VarGlobales.cheminData, "relu.txt");
			File.WriteAllText(clair, "BREST\n4 29,5 W\n");
			Crypto.EncryptFile(clair, chiffre);
			Assert.DoesNotContain("BREST", File.ReadAllText(chiffre));
			Crypto.DecryptFile(chiffre, relu);
			Assert.Equal(File.ReadAllBytes(clair), File.ReadAllBytes(relu));

			// Decrypting a missing file must neither throw nor create the output file.
			Crypto.DecryptFile(Path.Combine(VarGlobales.cheminData, "absent.cpt"), relu + "2");
			Assert.False(File.Exists(relu + "2"));
		}

		[Fact]
		public void LesPortsDesPaysSelectionnesSontLus()
		{
			Port brest = PortNomme("BREST");
			Assert.True(brest.portPrincipal);
			Assert.Equal(2.05f, brest.a1);
			// 4 29,5 W gives 4 + 29,5/60 = 4.4917 degrees, negative for west, checked to 3
			// decimals.
			Assert.Equal(-4.4917, brest.fLongitude, 3);
			Port conquet = PortNomme("LE CONQUET");
			Assert.False(conquet.portPrincipal);
			Assert.Equal("BREST", conquet.nomPortdeReference);
			// ROYAUME-UNI, PLYMOUTH's country, is unticked on a first start, so its ports are not
			// read.
			Assert.Null(PortNomme("PLYMOUTH"));
			Assert.False(File.Exists(Path.Combine(VarGlobales.cheminData, "data", "france.txt")));
		}

		[Fact]
		public void UnPortIlliblePasseSesTrenteQuatreLignes()
		{
			string[] brest = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "france.txt"));
			string[] abime = (string[])brest.Clone();
			abime[5] = "illisible";
			Port p = new Port();
			// The first of two 34-line records has its sixth line spoiled. Lire must still consume
			// exactly its 34 lines, or the second read would not yield LE CONQUET.
			StringReader r = new StringReader(string.Join("\n", abime, 0, 34) + "\n" + string.Join("\n", brest, 34, 34));
			p.Lire(r, "FRANCE");
			p.Lire(r, "FRANCE");
			Assert.Equal("LE CONQUET", p.nom);
			Assert.Equal("BREST", p.nomPortdeReference);
		}
	}
}
