using System;
using System.Windows.Forms;

namespace Marées
{
    /// <summary>
    /// Demande une hauteur et trace sur la courbe la ligne de cette hauteur avec ses heures.
    /// </summary>
    public partial class FIntervalle : Form
    {
        FCourbe fParent;

        public FIntervalle(FCourbe parent)
        {
            InitializeComponent();
            fParent = parent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            fParent.AfficherHorizontales((double)nudHauteur.Value);
            this.Close();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
