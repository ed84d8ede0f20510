using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace Marées
{
  /// <summary>
  /// Collection des ports des pays sélectionnés, lus dans le fichier crypté des ports de chaque pays
  /// </summary>
  /// <remarks>
  /// Les ports d'un pays désélectionné restent dans la collection, non sélectionnés ; les
  /// sélectionner de nouveau ne les relit pas.
  /// </remarks>
  public class LivretPorts : CollectionBase
  {
    /// <summary>
    /// Reads the ports of every selected country of FPrincipale.livretPays.
    /// </summary>
    public LivretPorts()
    {
      foreach (Pays pays in FPrincipale.livretPays)
        if (pays.selectionne) LireDonneesPorts(pays);
    }

    #region operateurs

    public Port this[int PortID]
    {
      get
      {
        return (Port)List[PortID];
      }
      set
      {
        List[PortID] = value;
      }
    }

    #endregion operateurs

    #region méthodes

    public void Add(Port port)
    {
      this.List.Add(port);
    }

    public void Remove(Port port)
    {
      List.Remove(port);
    }

    public void LireDonneesPorts(Pays pays)
    {
      bool dejaLus = false;
      foreach (Port port in this)
        if (port.nompays == pays.nom)
        {
          port.selectionne = true;
          dejaLus = true;
        }
      if (dejaLus) return;

      string strTempFile = VarGlobales.cheminData + "\\data\\" + pays.nomFichierPorts;
      string strFichier = VarGlobales.cheminData + "\\data\\" + pays.nomFichierPorts.Replace(".txt", ".cpt");
      Crypto.DecryptFile(strFichier, strTempFile);

      if (File.Exists(strTempFile))
      {
        StreamReader dataStream = new StreamReader(strTempFile);
        Port port;

        // Each Port.Lire call reads one 34-line record and marks the port selected.
        while (dataStream.Peek() >= 0)
        {
          port = new Port();
          port.Lire(dataStream, pays.nom);
          Add(port);
        }
        dataStream.Close();

        File.Delete(strTempFile);
      }
      else Trace.WriteLine("Fichier des ports manquant : " + pays.nomFichierPorts, "Chargement des ports");
    }

    #endregion méthodes
  }
}
