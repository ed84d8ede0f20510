/*
 * Builds a user number from the serial of the C:\ volume, derives the expected licence code from
 * it and checks what the user types against that code. The constructor shows the user number.
 * numeroUtilisateur maps each decimal digit of the serial onto the ChiffreLicence alphabet. code
 * transforms that number again, and match compares the typed text with the result. A match stores
 * the code on the parent form and clears FPrincipale.VERSION_DEMO.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;

namespace Marées
{
    public partial class FLicence : Form
    {
        FPrincipale fParent;
        /// <summary>
        /// Alphabet for both encodings; indexes taken mod 23 only reach positions 0 to 22.
        /// </summary>
        const string ChiffreLicence = "BCDFGHJKMPQRTVWXY2346789";
        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber,
        ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        public FLicence(FPrincipale fPrincipale)
        {
            InitializeComponent();
            // If the volume query or the encoding throws, a fixed user number is shown instead.
            try { tbNumeroUtilisateur.Text = numeroUtilisateur(); }
            catch { tbNumeroUtilisateur.Text = "M61-ACB-HDF-C2F-A2F"; }
            fParent = fPrincipale;
        }

        public static string numeroUtilisateur()
        {
            string result = "";
            uint serial = 0;
            uint maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            uint VolFlags = 0;
            StringBuilder FSName = new StringBuilder(256); // File System Name
            long Ret = GetVolumeInformation("C:\\", VolLabel, (uint)VolLabel.Capacity, ref serial,
                     ref maxCompLen, ref VolFlags, FSName, (uint)FSName.Capacity);

            // The serial as unsigned decimal text, so every character is a digit from '0' to '9'.
            string temp = Convert.ToString(serial);
           
            int i = 0;
            for (i = 0; i < temp.Length; i++)
            {
                // Uses the digit's character code, not its value: '0' is 48, 48 % 23 = 2, giving
                // 'D'; '5' is 53, 53 % 23 = 7, giving 'K'.
                result += ChiffreLicence[Convert.ToInt16(temp[i])%23];
                if ((i + 1) % 3 == 0) result += '-';
            }
            // Pads the last group to three letters: a 10-digit serial gives i = 10, i % 3 = 1, so
            // "AB" is added after the final digit, as in "xxx-xxx-xxx-xAB".
            if (i % 3 == 0)   result += "ABC";
            if (i % 3 == 1) result += "AB";
            if (i % 3 == 2) result += "A";

            return "M61-" + result;

        }
        public static string code(string numeroUtilisateur)
        {
            string result = "";
            int i = 0;
            for (int j = 0; j < numeroUtilisateur.Length;j++ )
            {
                if (numeroUtilisateur[j] != '-')
                {
                    // j counts dashes too, so the same letter encodes differently by position: 'M'
                    // at j = 0 gives 77 % 23 = 8 ('M'), '6' at j = 1 gives 55 % 23 = 9 ('P'), so
                    // "M61-..." starts "MPH-".
                    result += ChiffreLicence[Convert.ToInt16(numeroUtilisateur[j]+j) % 23];
                    i++;
                    if (i % 3 == 0)   result += '-';
                }
            }
           
            // Drops a dash left after a final full group of three.
            if (result.LastIndexOf('-') == result.Length - 1)
                    result = result.Substring(0, result.Length - 1);
            return result;
        }
        public static bool match(string m_code)
        {
            // Exact, case-sensitive comparison; the expected code is recomputed from the volume on
            // each call.
            return (m_code == code(numeroUtilisateur()));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (match(tbCode.Text))
            {
                if (CultureInfo.CurrentUICulture.Name == "fr-FR")
                MessageBox.Show("Bravo !");
                else MessageBox.Show("Congratulations !");

                // Keeps the accepted code in the parent's global settings before demo mode is
                // lifted.
                fParent.varGlobales.strCodeUtilisateur = tbCode.Text;
                // deverouille l'exploitation complete 
                FPrincipale.VERSION_DEMO = false;
                this.Close();
            }
            else
            {
                if (CultureInfo.CurrentUICulture.Name == "fr-FR")
               MessageBox.Show("Pas de correspondance entre le numéro utilisateur et le code");
                else MessageBox.Show("The user number and the code don't correspond. thanks to chck the code and retry.");
                this.Close();
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
