using System;
using System.Windows.Forms;

namespace Marées
{
    /// <summary>
    /// Avertissement montré à chaque démarrage : les prédictions sont indicatives et ne servent pas
    /// à la navigation.
    /// </summary>
    public partial class FAvertissement : Form
    {
        FPrincipale fParent;

        public FAvertissement(FPrincipale parent)
        {
            InitializeComponent();
            fParent = parent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
