/*
 * Lets the user tick which countries are selected in FPrincipale.livretPays, with a tri-state "all
 * countries" box kept in step with the list. Each tick or untick is passed on at once through
 * livretPays.ChangeSelect. The changeOK flag stops the handlers from reacting to changes the form
 * makes itself, during construction and while the summary box is updated.
 */
using System;
using System.Windows.Forms;

namespace Marées
{
    public partial class FPays : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false until the list is filled, so the initial SetItemChecked calls do not reach
        /// ChangeSelect.
        /// </summary>
        bool changeOK = false;
        public FPays()
        {
            InitializeComponent();
            foreach (Pays p in FPrincipale.livretPays)
            {
                checkedListBoxPays.Items.Add(p);
            }

            for (int position = 0; position < checkedListBoxPays.Items.Count; position++)
            {
                Pays p = (Pays)checkedListBoxPays.Items[position];
                if (p.selectionne) checkedListBoxPays.SetItemChecked(position, true);
            }

            // Sets the summary box: unchecked for none, checked for all, indeterminate for some.
            if (checkedListBoxPays.CheckedItems.Count == 0) cbTousPays.Checked = false;
            if (checkedListBoxPays.CheckedItems.Count == checkedListBoxPays.Items.Count) cbTousPays.Checked = true;
            if (checkedListBoxPays.CheckedItems.Count > 0 && checkedListBoxPays.CheckedItems.Count < checkedListBoxPays.Items.Count)
                cbTousPays.CheckState = CheckState.Indeterminate;

            changeOK = true;
        }

        private void bFermer_Click(object sender, EventArgs e)
        {
            this.Close();
            // Dispose follows Close so the form's resources are released.
            this.Dispose();
        }

        private void checkedListBoxPays_ItemCheck(object sender, ItemCheckEventArgs e)
        {
             // ItemCheck fires before the list updates its own check state; the change is
             // forwarded to the livret from here.
             if (changeOK)
             {
                 Pays p =  (Pays)checkedListBoxPays.Items[e.Index];
            
                 // The label is shown and the form repainted around ChangeSelect, so it stays
                 // visible while that call runs.
                 label1.Visible = true;
                 this.Refresh();
                 FPrincipale.livretPays.ChangeSelect(p);
                 label1.Visible = false;
                 this.Refresh();
             }
        }

        private void cbTousPays_CheckedChanged(object sender, EventArgs e)
        {
            Pays p = null;
            if (changeOK)
            {
                // Decides from each Pays' selectionne rather than the list's check state; each
                // SetItemChecked raises ItemCheck, which calls ChangeSelect for that country.
                if (cbTousPays.Checked)
                {
                    for (int position = 0; position < checkedListBoxPays.Items.Count; position++)
                    {
                        p = (Pays)checkedListBoxPays.Items[position];
                        if (!p.selectionne) checkedListBoxPays.SetItemChecked(position, true);
                    }
                }
                else
                {
                    for (int position = 0; position < checkedListBoxPays.Items.Count; position++)
                    {
                        p = (Pays)checkedListBoxPays.Items[position];
                        if (p.selectionne) checkedListBoxPays.SetItemChecked(position, false);
                    }

                }
            }
        }

        private void checkedListBoxPays_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that setting cbTousPays.Checked here does not run the check-all or
            // uncheck-all loop.
            changeOK = false;
            if (checkedListBoxPays.CheckedItems.Count == 0) cbTousPays.Checked = false;
            if (checkedListBoxPays.CheckedItems.Count == checkedListBoxPays.Items.Count) cbTousPays.Checked = true;
            if (checkedListBoxPays.CheckedItems.Count > 0 && checkedListBoxPays.CheckedItems.Count < checkedListBoxPays.Items.Count)
                cbTousPays.CheckState = CheckState.Indeterminate;
            changeOK = true;
        }
    }
}
