/*
 * Edits a secondary tide port in a non-modal window. The constructor offers as reference each port
 * of FPrincipale.livretPorts that is both principal and selected. Show(bool) takes a fresh Port or
 * the selected one and, when editing, loads its fields into the controls. OK needs a reference,
 * copies the controls back, puts the port through its text format and adds it to the book if new.
 * When the port is the main window's selected one, OK also rebuilds
 * FPrincipale.mareesSelectionnees and refreshes the table and curve.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Marées
{
    /// <summary>
    /// Création ou modification d'un port secondaire : ses coordonnées, son fuseau, son port de
    /// référence et les corrections d'heure (minutes) et de hauteur de ses PM et BM en vives-eaux
    /// (VE) et mortes-eaux (ME).
    /// </summary>
    public partial class FPortSecondaire : Form
    {
        /// <summary>
        /// When editing, this is the same object as FPrincipale.portSelectionne, so OK changes the
        /// port held in the book in place.
        /// </summary>
        Port port;
        bool nouveau;

        public FPortSecondaire()
        {
            InitializeComponent();
            foreach (Port p in FPrincipale.livretPorts)
                if (p.portPrincipal && p.selectionne)
                    cbPortReference.Items.Add(p);
        }

        /// <summary>
        /// nouveau : crée un port secondaire ; sinon modifie FPrincipale.portSelectionne.
        /// </summary>
        public void Show(bool nouveau)
        {
            this.nouveau = nouveau;
            // Editing needs a selected port, because its fields are read just below.
            port = nouveau ? new Port() : FPrincipale.portSelectionne;
            if (!nouveau)
            {
                tbNom.Text = port.nom;
                tbLatitude.Text = port.latitude;
                tbLongitude.Text = port.longitude;
                nudFuseau.Value = port.fuseauHoraire;
                // The reference is matched by name. If it is not offered, a new form keeps no
                // selection, and OK does nothing until a reference is picked.
                foreach (Port p in cbPortReference.Items)
                    if (p.nom == port.nomPortdeReference)
                        cbPortReference.SelectedItem = p;
                nudCorrHautPM_VE.Value = (decimal)port.corrHautPM_VE;
                nudCorrHautPM_ME.Value = (decimal)port.corrHautPM_ME;
                nudCorrHautBM_VE.Value = (decimal)port.corrHautBM_VE;
                nudCorrHautBM_ME.Value = (decimal)port.corrHautBM_ME;
                nudCorrHeurePM_VE.Value = (decimal)port.corrHeurePM_VE;
                nudCorrHeurePM_ME.Value = (decimal)port.corrHeurePM_ME;
                nudCorrHeureBM_VE.Value = (decimal)port.corrHeureBM_VE;
                nudCorrHeureBM_ME.Value = (decimal)port.corrHeureBM_ME;
            }
            Show();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Port reference = (Port)cbPortReference.SelectedItem;
            // Without a reference, OK leaves the port unchanged and the window open.
            if (reference == null) return;

            port.nom = tbNom.Text;
            port.latitude = tbLatitude.Text;
            port.longitude = tbLongitude.Text;
            port.fuseauHoraire = (short)nudFuseau.Value;
            port.nomPortdeReference = reference.nom;
            port.corrHautPM_VE = (float)nudCorrHautPM_VE.Value;
            port.corrHautPM_ME = (float)nudCorrHautPM_ME.Value;
            port.corrHautBM_VE = (float)nudCorrHautBM_VE.Value;
            port.corrHautBM_ME = (float)nudCorrHautBM_ME.Value;
            port.corrHeurePM_VE = (float)nudCorrHeurePM_VE.Value;
            port.corrHeurePM_ME = (float)nudCorrHeurePM_ME.Value;
            port.corrHeureBM_VE = (float)nudCorrHeureBM_VE.Value;
            port.corrHeureBM_ME = (float)nudCorrHeureBM_ME.Value;

            // Relu comme Port.Lire le lit dans le fichier du pays de son port de référence :
            // coordonnées, port secondaire et type de correction des hauteurs.
            StringWriter w = new StringWriter();
            port.Ecrire(w);
            port.Lire(new StringReader(w.ToString()), reference.nompays);

            if (nouveau)
                FPrincipale.livretPorts.Add(port);
            FPrincipale principale = (FPrincipale)Application.OpenForms["FPrincipale"];
            // A new port is never the selected one, so only an edited selected port triggers the
            // refresh. A null principale means no form named FPrincipale is open.
            if (port == FPrincipale.portSelectionne && principale != null)
            {
                FPrincipale.mareesSelectionnees = new CalculsEnvironnement.Marees(port, (int)principale.varGlobales.regimeHoraire);
                principale.actualiserHoraires();
                principale.actualiserCourbe();
            }
            this.Close();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
