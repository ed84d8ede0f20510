/*
 * Port picker for the main form: lists ports from FPrincipale.livretPorts, marks the chosen one on
 * a world map and publishes it as FPrincipale.portSelectionne. Choosing a port builds new Marees
 * for it and asks the parent to refresh its times and curve. In demo mode only names found by
 * portDemoOK can be chosen, and the list can be limited to them. The list is rebuilt by
 * actualiseListePorts each time the form is activated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace Marées
{
    public partial class FPort : Form
    {
        #region déclarations
        FPrincipale parent;
        /// <summary>
        /// Defaults to false, so demo mode lists every selected port until the box is ticked.
        /// </summary>
        bool limitePortsVersionDemo;
        #endregion
        public FPort(FPrincipale parent)
        {
            InitializeComponent();
            // The limiting box is shown only in demo mode.
            cbLimiteListe.Visible = FPrincipale.VERSION_DEMO;
            this.parent = parent;
            foreach (Port port in FPrincipale.livretPorts)
                lbPorts.Items.Add(port);
        }

        public void ForceSaisie(string saisie)
        {
            tbSaisiePort.Text = saisie;
        }
        
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // on n'affiche que les ports classés à partir de la chaine saisie
            lbPorts.Items.Clear();
            // Keeps names ordering at or after the typed text, not only prefix matches: typing
            // "Br" keeps "Brest" and also every later name; empty text keeps every named port.
            // Neither selectionne nor the demo limit is checked here.
            foreach (Port port in FPrincipale.livretPorts)
                if (port.nom != null && port.nom.CompareTo(tbSaisiePort.Text) >= 0)
                    lbPorts.Items.Add(port);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FPays f = new FPays();
            f.Show();
            
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // sans sélection, le premier port de la liste s'il y en a un ; dans les deux cas par le TEST DEMO
            if (lbPorts.SelectedItem == null && lbPorts.Items.Count > 0) lbPorts.SelectedIndex = 0;
            else lbPorts_SelectedIndexChanged(sender, e);
            // Setting SelectedIndex raises SelectedIndexChanged, so both branches run the same
            // selection and demo check before the form is disposed.
            this.Dispose();
        }

        private void selectionPort()
        {
            // récupération du port que l'on vient de sélectionner
            FPrincipale.portSelectionne = (Port)lbPorts.SelectedItem;
            
            // s'il n'y a pas de sélection on prend le premier port de la liste
            if (FPrincipale.portSelectionne == null)
            {
                FPrincipale.portSelectionne = (Port)lbPorts.Items[0];
                lbPorts.SelectedIndex = 0;
            }

            // Depends on portSelectionne being set above; the parent refreshes times and then the
            // curve from these tides.
            FPrincipale.mareesSelectionnees =
                new CalculsEnvironnement.Marees(FPrincipale.portSelectionne, (int)parent.varGlobales.regimeHoraire);
            

            // mise à jour des infos
            parent.actualiserHoraires();
            parent.actualiserCourbe();
        }

        public void actualiseListePorts()
        {
            
            lbPorts.Items.Clear();
            
            foreach (Port port in FPrincipale.livretPorts)
            {
                // A port is listed when selectionne is true, unless demo mode, the limit box and a
                // failed portDemoOK all hold.
                if (port.nom != null)
                {
                    // version DEMO, ports limités
                    if (port.selectionne)
                        if ((FPrincipale.VERSION_DEMO && limitePortsVersionDemo && portDemoOK(port.nom))
                            || (FPrincipale.VERSION_DEMO && !limitePortsVersionDemo) || !FPrincipale.VERSION_DEMO)
                            lbPorts.Items.Add(port);
                }
            }

            // sélectionne le port dans la liste
            if (!FPrincipale.VERSION_DEMO)
                if (FPrincipale.portSelectionne != null && FPrincipale.portSelectionne.selectionne)
                {
                    lbPorts.SelectedItem = FPrincipale.portSelectionne;
                }
                else if (parent.varGlobales.nomPortSelectionne != null)
                {
                    foreach (Port port in lbPorts.Items)
                    {
                        if (port.nom == parent.varGlobales.nomPortSelectionne)
                        {
                            lbPorts.SelectedItem = port;
                            FPrincipale.portSelectionne = port;
                            break;
                        }
                    }
                }
                else if (lbPorts.Items.Count > 0)
                {
                    FPrincipale.portSelectionne = (Port)lbPorts.Items[0];
                    lbPorts.SelectedItem = FPrincipale.portSelectionne;
                }

        }

        private void FPort_Activated(object sender, EventArgs e)
        {
            actualiseListePorts();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // X and Y are joined with no separator, so X = 12 and Y = 345 show as "12345".
            MessageBox.Show(e.X.ToString() + e.Y.ToString());
        }

        private int[] calculeCoordonnees(Port port)
        {
            int[] coord = new int[2];
            int sizeX = pbCarte.Size.Width;
            int sizeY = pbCarte.Size.Height;

            // With longitude -4.5 and a 720-pixel map, -4.5 / 360 * 720 = -9, so x = 541; with
            // latitude 48 and height 340, 48 / 170 * 340 = 96, so y = 42.
            coord[0] = Convert.ToInt32(Math.Floor(550d + port.fLongitude / 360d * sizeX));
            coord[1] = Convert.ToInt32(Math.Floor(138d - port.fLatitude / 170d * sizeY));

            return coord;
        }

        private void lbPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port p = (Port)lbPorts.SelectedItem;
            if (p == null) return;

            int[] coord = calculeCoordonnees(p);
            // The marker moves even when demo mode then refuses the port.
            pnPosition.Location = new System.Drawing.Point(coord[0], coord[1]);

            // TEST DEMO
            if ((FPrincipale.VERSION_DEMO && portDemoOK(p.nom)) || (!FPrincipale.VERSION_DEMO))
                selectionPort();
            else { if (CultureInfo.CurrentUICulture.Name == "fr-FR")
                MessageBox.Show("Ce port n'est pas disponible dans la version de démonstration");
            else MessageBox.Show("This port isn't available in the demo version");
            }

            // Only ports whose portPrincipal is false can be modified or removed.
            btnModifierPortSecondaire.Enabled = p.portPrincipal == false;
            btnSupprimerPortSecondaire.Enabled = p.portPrincipal == false;
        }

        private void btnPortSecondaire_Click(object sender, EventArgs e)
        {
            FPortSecondaire f = new FPortSecondaire();
            f.Show(false);
        }

        private void btnAjoutPortSecondaire_Click(object sender, EventArgs e)
        {
            FPortSecondaire f = new FPortSecondaire();
            f.Show(true);
        }

        private void btnSupprimerPortSecondaire_Click(object sender, EventArgs e)
        {
            Port p = (Port)lbPorts.SelectedItem;
            FPrincipale.livretPorts.Remove(p);
            // Rebuilding the list reapplies the filters and selection rules.
            actualiseListePorts();

        }

        public static bool portDemoOK(string nomDuPort)
        {
            bool retour = false;
            foreach (string portDemo in FPrincipale.portsDemo)
            {
                if (portDemo != null)
                {
                    // Compares upper-cased names, so case does not matter; null entries in
                    // portsDemo are skipped.
                    if (nomDuPort.ToUpper() == portDemo.ToUpper())
                    {
                        retour = true;
                        break;
                    }
                }
            }
            return retour;
        }

        private void cbLimiteListe_CheckedChanged(object sender, EventArgs e)
        {
            limitePortsVersionDemo = cbLimiteListe.Checked;
            actualiseListePorts();
        }
    }
}
