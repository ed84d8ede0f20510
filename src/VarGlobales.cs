/*
 * Keeps the user's display and selection settings in one serializable object, saved to a binary
 * file in the per-user local application data folder. serialiser records the current UI culture in
 * the object before writing it. deserialiser replaces the caller's instance with the file's
 * contents and reapplies that culture to the current thread.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Marées
{
	/// <summary>
	/// Variables globales dont les valeurs sont mises en cache
	/// </summary>
	[Serializable()]
	public class VarGlobales
	{

        public static string cheminData = System.Windows.Forms.Application.LocalUserAppDataPath;
        public static string strFichierParametres = cheminData + @"\marees.dta";
        public System.Drawing.Color couleurCourbe;
        public System.Drawing.Color couleurFond;
        public System.Drawing.Color couleurHautCourbe;
        public bool curseurPosition;
        public bool afficheValeurs;
        public bool afficheVerticales;
        public string nomPortSelectionne;
        public string strRepertoireAnnuaire;
        public bool versionBetaEncours = true;
        public string strCodeUtilisateur = "";
        public Fuseau regimeHoraire = Fuseau.HEURE_HIVER;
        private System.Globalization.CultureInfo culture;

		// Constructeur : valeurs d'un premier démarrage, sans fichier des paramètres
		public VarGlobales()
		{
			couleurCourbe = System.Drawing.Color.Blue;
			couleurFond = System.Drawing.Color.Blue;
			couleurHautCourbe = System.Drawing.Color.White;
			strRepertoireAnnuaire = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		}

		/// <summary>
		/// The ordinal values matter: RegimeHoraire returns HEURE_HIVER and HEURE_ETE cast to int,
		/// that is 1 and 2.
		/// </summary>
		public enum Fuseau
		{
			LOCAL,
			HEURE_HIVER,
			HEURE_ETE,
			AUTOMATIQUE
		}

		// Limite les types acceptés lors de la lecture du fichier des paramètres
		private sealed class LieurTypes : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				string nomAssembly = new AssemblyName(assemblyName).Name;
				// Only types from mscorlib, System.Drawing and this assembly may be created; any
				// other type name throws SerializationException, which stops the read.
				if (nomAssembly != "mscorlib" && nomAssembly != "System.Drawing"
					&& nomAssembly != typeof(VarGlobales).Assembly.GetName().Name)
					throw new SerializationException("Type non autorisé : " + typeName);
				return Type.GetType(typeName + ", " + assemblyName, true);
			}
		}

		/// <summary>
		/// Sérialisation binaire (fichier des paramètres)
		/// </summary>
		/// <param name="instance"></param>
		public static void serialiser(object instance)
		{
			VarGlobales p = (VarGlobales)instance;
			p.culture = System.Threading.Thread.CurrentThread.CurrentUICulture ;
			// FileMode.Create replaces any earlier parameters file.
			FileStream fs = new FileStream(strFichierParametres, FileMode.Create);
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.Serialize(fs, instance);
			fs.Close();
		}

		/// <summary>
		/// Désérialisation dun fichier binaire
		/// </summary>
		/// <param name="instance"></param>
		public static void deserialiser(ref VarGlobales instance)
		{
			// With no file the caller's instance and the thread's culture stay unchanged.
			if (System.IO.File.Exists(strFichierParametres))
			{
				using (FileStream fs = new FileStream(strFichierParametres, FileMode.Open))
				{
					BinaryFormatter formatter = new BinaryFormatter();
					formatter.Binder = new LieurTypes();
					// BinaryFormatter does not call the constructor, so its defaults are not
					// applied to the object read here.
					instance = (VarGlobales)(formatter.Deserialize(fs));
				}
				if (instance.culture != null)
					System.Threading.Thread.CurrentThread.CurrentUICulture = instance.culture;
			}

		}		
	}
}
