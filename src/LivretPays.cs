using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Diagnostics;

namespace Marées
{
  /// <summary>
  /// Lecture des données des pays (nom et pointeur sur le fichier des ports du pays)
  /// Collection de pays
  /// </summary>
  /// <remarks>
  /// Membres :
  /// 
  ///   constructeur : appelle la méthode LireDonneesPays
  ///   
  ///   déclarations : classe de base :  CollectionBase
  ///  
  ///   This(int PaysID) : accesseur public en écriture et lecture d'un élément de la collection de pays
  ///  
  ///   Add : appel de la méthode Add de la classe de base
  ///  
  ///   Remove : appel de la méthode Remove de la classe de base
  ///  
  ///   ChangeSelect : changement état sélectionné/non sélectionné d'un pays
  ///   Note : si on sélectionne le pays, les données dudit pays sont lues
  ///          sinon, on passe les ports du pays à non sélectionné
  ///  
  ///   LireDonneesPays :
  ///     - lit les données dans un fichier crypté : 
  ///       Nom du pays
  ///       Nom du fichier des ports du pays (pointeur vers l'autre fichier)
  ///       Etat du pays : Sélectionné / Non Sélectionné
  ///       
  ///     - chaque ligne de données est stockée dans une instance de classe de pays qui elle-même est 
  ///       insérée dans la liste des pays
  ///       
  ///   EcrireDonneesPays
  ///     - écrit les données dans un fichier crypté : 
  ///       Nom du pays
  ///       Nom du fichier des ports du pays (pointeur vers l'autre fichier)
  ///       Etat du pays : Sélectionné / Non Sélectionné
  ///       
  ///     - cette méthode actualise les données sur les données des fichiers externes
  /// </remarks>
  public class LivretPays : CollectionBase
  {
    /// <summary>
    /// Reads the data file at construction, so VarGlobales.cheminData must already be set.
    /// </summary>
    public LivretPays()
    {
      LireDonneesPays();
    }


    #region operateurs

    /// <summary>
    ///  Indexer
    /// </summary>
    /// <param name="PaysID"></param>
    /// <returns>
    ///  Pays information from the collection
    /// </returns>
    public Pays this[int PaysID]
    {
      get
      {
        return (Pays)List[PaysID];
      }
      set
      {
        List[PaysID] = value;
      }
    }

    #endregion operateurs

    #region méthodes

    /// <summary>
    /// Method used to add Pays objects to the Livret collection
    /// </summary>
    /// <param name="pays"></param>
    public void Add(Pays pays)
    {
      this.List.Add(pays);
    }

    public void Remove(Pays pays)
    {
      List.Remove(pays);
    }

    /// <summary>
    /// Pays are matched by reference. Selecting loads the country's ports into
    /// FPrincipale.livretPorts; deselecting only marks them unselected, and they stay in the list.
    /// </summary>
    public void ChangeSelect(Pays pays)
    {
      for (int i = 0; i < Count; i++)
      {
        if (this[i] == pays)
        {
          if (!this[i].selectionne)
          {
            this[i].selectionne = !this[i].selectionne;
            FPrincipale.livretPorts.LireDonneesPorts(pays);
          }
          else
          {
            this[i].selectionne = !this[i].selectionne;
            foreach (Port port in FPrincipale.livretPorts)
            {
              if (port.nompays == pays.nom) port.selectionne = false;
            }
          }
        }
      }
    }

    private void LireDonneesPays()
    {
      string strTempFile = VarGlobales.cheminData + "\\data\\pays.txt";
      string strFichier = VarGlobales.cheminData + "\\data\\pays.cpt";
      // The plain-text copy exists only while it is being read and is deleted afterwards. If it is
      // missing, the list stays empty and only a trace line is written.
      Crypto.DecryptFile(strFichier, strTempFile);

      if (System.IO.File.Exists(strTempFile))
      {
        StreamReader dataStream = new StreamReader(strTempFile);
        Pays pays;

        // Each Pays.Lire call reads one record; Peek returns -1 at end of file.
        while (dataStream.Peek() >= 0)
        {
          pays = new Pays();
          pays.Lire(dataStream);
          Add(pays);
        }
        dataStream.Close();

        System.IO.File.Delete(strTempFile);
      }
      else Trace.WriteLine("Fichiers des pays manquants", "Chargement des pays");
    }


    public void EcrireDonneesPays()
    {
      String strFichierCrypte = VarGlobales.cheminData + "//data//pays.cpt";
      String strPath = VarGlobales.cheminData + "//data//pays.txt";
      String strFichierPortsCrypte, strPathPorts;
      StreamWriter portStream;

      using (StreamWriter dataStream = new StreamWriter(strPath))
      {
        foreach (Pays pays in this)
        {
          dataStream.WriteLine(pays.nom);
          dataStream.WriteLine(pays.nomFichierPorts);
          dataStream.WriteLine(pays.selectionne);

          // Only selected countries rewrite their ports file; an unselected country's encrypted
          // file is left untouched.
          if (pays.selectionne)
          {
            // Every ".txt" in the name becomes ".cpt", e.g. "x.txt" gives "x.cpt".
            strFichierPortsCrypte = VarGlobales.cheminData + "\\data\\" + pays.nomFichierPorts.Replace(".txt", ".cpt");
            strPathPorts = VarGlobales.cheminData + "\\data\\" + pays.nomFichierPorts;

            using (portStream = new StreamWriter(strPathPorts))
            {
              foreach (Port port in FPrincipale.livretPorts)
              {
                if (port.nompays == pays.nom) port.Ecrire(portStream);
              }
              portStream.Close();
            }

            //Crypter le fichier des ports
            Crypto.EncryptFile(strPathPorts, strFichierPortsCrypte);
            // The plain-text ports file is removed as soon as its encrypted copy is written.
            System.IO.File.Delete(strPathPorts);
          }
        }
        dataStream.Close();
      }
      //Crypter le fichier des pays
      Crypto.EncryptFile(strPath, strFichierCrypte);
      // As with ports, only the encrypted countries file remains on disk.
      System.IO.File.Delete(strPath);
    }

    #endregion méthodes

  }
}
