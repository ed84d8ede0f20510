using System;
using System.Windows.Forms;

namespace Marées
{
  /// <summary>
  /// Classe principale de l'application.
  /// </summary>
  /// <remarks>
  /// Contient la méthode Main.
  /// </remarks>
  internal static class Program
  {
    /// <summary>
    /// Point d'entrée principal de l'application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      // Both settings must run before the first window is created, or the second call throws.
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FPrincipale());
    }
  }
}
