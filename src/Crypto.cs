using System;
using System.IO;
using System.Security.Cryptography;

namespace Marées
{
  /// <summary>
  /// Chiffrement AES des fichiers de données du programme. FPrincipale.CRYPTO à false les copie en
  /// clair. Un fichier source absent ne produit pas de fichier destination.
  /// </summary>
  public static class Crypto
  {
    private static readonly byte[] sel = { 0x4D, 0x61, 0x72, 0xE9, 0x65, 0x73, 0x36, 0x32 };

    public static void EncryptFile(string source, string destination)
    {
      Transformer(source, destination, true);
    }

    public static void DecryptFile(string source, string destination)
    {
      Transformer(source, destination, false);
    }

    private static void Transformer(string source, string destination, bool chiffrer)
    {
      if (!File.Exists(source)) return;
      using (Aes aes = Aes.Create())
      using (Rfc2898DeriveBytes derivation = new Rfc2898DeriveBytes("Marées - données des ports", sel, 1000))
      {
        aes.Key = derivation.GetBytes(32);
        aes.IV = derivation.GetBytes(16);
        byte[] donnees = File.ReadAllBytes(source);
        if (FPrincipale.CRYPTO)
        {
          ICryptoTransform transformation = chiffrer ? aes.CreateEncryptor() : aes.CreateDecryptor();
          donnees = transformation.TransformFinalBlock(donnees, 0, donnees.Length);
        }
        File.WriteAllBytes(destination, donnees);
      }
    }
  }
}
