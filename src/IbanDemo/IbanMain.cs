/*
 * Computes an IBAN from a bank code (Blz) and account number, checks a typed IBAN with the mod-97
 * rule, and looks up bank data from a semicolon-separated file for each country. At start the
 * country list is filled from .NET cultures and set to DE, which makes initBIC load bic_DE.csv
 * into two lookup tables and the description combo box. Choosing a bank in that combo writes its
 * Blz into textBoxBlz, and that box's TextChanged handler looks up and shows the BIC; typing a Blz
 * by hand does the same lookup. After a key press, a timer waits three seconds before matching
 * typed description text to an entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

namespace IBAN
{
    public partial class IbanMain : Form
    {
        /// <summary>
        /// Keyed by Blz text and holding the first BICEntry read for each Blz in the current
        /// country's file. textBoxBlz_TextChanged reads it, so only an exact string match finds an
        /// entry.
        /// </summary>
        private Hashtable mappingBlzToBIC = new Hashtable();
        /// <summary>
        /// Keyed by BIC and holding the first entry for each BIC; it is cleared and refilled
        /// together with mappingBlzToBIC on every country change.
        /// </summary>
        private Hashtable mappingBICToBlz = new Hashtable();
        /// <summary>
        /// One-shot delay for the description combo: a key press starts it, and both its own tick
        /// and any selection change stop it.
        /// </summary>
        private Timer timerComboSelect = new Timer();

        public IbanMain()
        {
            // Must run first because it creates the controls and hooks comboBoxCountry's
            // SelectedIndexChanged, so selecting DE in initView already loads the bank file.
            InitializeComponent();

            initView();
        }

        private void initView()
        {
            // The tick handler runs 3000 ms after the timer starts and matches the typed
            // description.
            timerComboSelect.Interval = 3000;
            timerComboSelect.Tick += new EventHandler(timerComboSelect_Tick);

            // Alle Länderkennungen auflisten (zweistellig)
            string token;
            // Each specific culture yields a region, and several cultures can share one country,
            // so a code can come up more than once; it is added only the first time.
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                token = new RegionInfo(ci.Name).TwoLetterISORegionName.ToUpper();
                // Only two-character codes are kept, because the IBAN handlers read exactly
                // countrySign[0] and countrySign[1].
                if (token.Length == 2)
                {
                    if (!comboBoxCountry.Items.Contains(token))
                    {
                        comboBoxCountry.Items.Add(token);
                    }
                }


            }
            // Sorting is switched on after the list is filled, so the items already added are
            // sorted alphabetically.
            comboBoxCountry.Sorted = true;
            // If DE is in the list, this raises SelectedIndexChanged, which calls initBIC("DE")
            // and loads bic_DE.csv.
            comboBoxCountry.SelectedItem = "DE";

            // Entries show their DisplayMember text, "Description,PLZ Location"; the timer handler
            // depends on the comma in it.
            comboBoxDescription.DisplayMember = "DisplayMember";
        }

        /// <summary>
        /// Replaces all bank data with the contents of bic_&lt;code&gt;.csv, e.g. bic_DE.csv for
        /// DE, resolved against the current working directory. If the file is absent, the combo and
        /// both tables stay empty.
        /// </summary>
        private void initBIC(string bicCountrySign)
        {
            comboBoxDescription.Items.Clear();
            comboBoxDescription.Sorted = true;

            mappingBICToBlz.Clear();
            mappingBlzToBIC.Clear();

            FileInfo fileInfo = new FileInfo(String.Format("bic_{0}.csv", bicCountrySign));
            if (fileInfo.Exists)
            {
                // Read with the system's default encoding. The first line is a header and is read
                // only to skip it.
                FileStream fs = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read);
                System.IO.StreamReader sr =
                    new System.IO.StreamReader(fs, System.Text.Encoding.Default);
                // Kopfzeile
                string[] head = sr.ReadLine().Split(';');
                while (!sr.EndOfStream)
                {
                    string[] content = sr.ReadLine().Split(';');
                    BICEntry entry = new BICEntry(content);
                    // With duplicates, the tables keep the first entry per Blz and per BIC, but
                    // every line still becomes its own combo item.
                    if (!mappingBlzToBIC.ContainsKey(entry.Blz))
                    {
                        mappingBlzToBIC.Add(entry.Blz, entry);
                    }
                    if (!mappingBICToBlz.ContainsKey(entry.BIC))
                    {
                        mappingBICToBlz.Add(entry.BIC, entry);
                    }
                    comboBoxDescription.Items.Add(entry);
                }
                sr.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Bildet die IBAN-Nummer auf Basis der Bankleitzahl und der Kontonummer
        /// </summary>
        private void buttonCompute_Click(object sender, EventArgs e)
        {
            // - Kto- Nummer
            long ktoNr = -1;
            // The account number must parse as a 64-bit integer. It is zero-padded to ten digits
            // later, so 1234 becomes 0000001234.
            if (!Int64.TryParse(textBoxKto.Text, out ktoNr))
            {
                MessageBox.Show(this, StringResources.IDS_ERR_KTO, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // - Blz
            int blzNr = -1;
            // The Blz is parsed as an int and written without padding, so any leading zeros typed
            // are dropped.
            if (!Int32.TryParse(textBoxBlz.Text, out blzNr))
            {
                MessageBox.Show(this, StringResources.IDS_ERR_BLZ, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region Länderkennung
            string countrySign = (string)comboBoxCountry.SelectedItem; // z.B. 'DE'
            // Letters become numbers as A=10 … Z=35: 'D' is 68, and 68 - 64 + 9 = 13; 'E' gives
            // 14.
            int csValue1 = countrySign[0] - 64 + 9;
            int csValue2 = countrySign[1] - 64 + 9;
            // Country digits followed by the placeholder check digits 00, so DE gives 131400.
            string countrySignResult = string.Format("{0}{1}00", csValue1, csValue2);
            #endregion Länderkennung

            #region Checksumme 
            // Rearranged number: Blz, ten-digit account number, then the country digits. For
            // example, Blz 12345678 and account 1234 give 12345678 0000001234 131400 without
            // spaces.
            string bigNr = string.Format("{0}{1:0000000000}{2}", blzNr, ktoNr, countrySignResult);
            BigInteger ksResultX = -1;
            BigInteger ksResult = -1;
            if (BigInteger.TryParse(bigNr, out ksResultX))
            {
                // The check digits are 98 minus the remainder mod 97, so they fall in 2..98. A
                // remainder of 95 gives 3, which the D2 format prints as 03.
                ksResult = 98 - ksResultX % 97;
            }
            else
            {
                MessageBox.Show(this, StringResources.IDS_ERR_CHECKSUM, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion Checksumme 

            #region IBAN
            // Country code, two check digits, Blz and ten-digit account number. With check digits
            // 03 the example above would join to DE03123456780000001234.
            string IBANNr = string.Format("{0}{1:D2}{2}{3:0000000000}", countrySign, ksResult, blzNr, ktoNr);
            textBoxIBAN.Text = IBANNr;
            #endregion IBAN
        }

        /// <summary>
        /// Validates textBoxIBAN by the mod-97 rule: the first four characters move to the end,
        /// letters become two-digit numbers, and the whole number must leave remainder 1.
        /// </summary>
        private void buttonCheckIBAN_Click(object sender, EventArgs e)
        {
            // Fewer than four characters cannot hold both the country code and the check digits.
            if (textBoxIBAN.Text.Length < 4)
            {
                MessageBox.Show(this, StringResources.IDS_ERR_BEGIN, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region Länderkennung
            string countrySign = string.Format("{0}{1}", textBoxIBAN.Text[0], textBoxIBAN.Text[1]);
            // The code must be in the upper-case country list, so lower-case input such as de is
            // rejected here.
            if (!comboBoxCountry.Items.Contains(countrySign))
            {
                MessageBox.Show(this, StringResources.IDS_ERR_COUNTRYSIGN, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int csValue1 = countrySign[0] - 64 + 9;
            int csValue2 = countrySign[1] - 64 + 9;
            #endregion Länderkennung

            #region Vergleich Prüfsumme
            // Everything after the check digits must be digits; a space or letter makes
            // BigInteger.TryParse fail, which shows the checksum error rather than the mismatch
            // error.
            string noCheckSum = textBoxIBAN.Text.Substring(4, textBoxIBAN.Text.Length - 4);
            string checksum = textBoxIBAN.Text.Substring(2, 2);
            // For DE89 followed by the rest, the number is rest + 13 + 14 + 89.
            string modificQueryNr = String.Format("{0}{1}{2}{3}", noCheckSum, csValue1, csValue2, checksum);
            BigInteger IBANResult = -1;
            if (BigInteger.TryParse(modificQueryNr, out IBANResult))
            {
                // A correct IBAN leaves exactly 1, which matches the 98-minus-remainder rule used
                // in buttonCompute_Click.
                if (IBANResult % 97 != 1)
                {
                    MessageBox.Show(this, StringResources.IDS_ERR_CHECKSUMMATCH, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, StringResources.IDS_ERR_CHECKSUM, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion Vergleich Prüfsumme

            MessageBox.Show(this, StringResources.IDS_VALID_IBAN, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs on every keystroke and whenever the description combo writes a Blz. A Hashtable
        /// lookup on a missing key returns null, so BIC and selection keep their old values until
        /// the text is an exact Blz from the loaded file.
        /// </summary>
        private void textBoxBlz_TextChanged(object sender, EventArgs e)
        {
            BICEntry entry = (BICEntry)mappingBlzToBIC[textBoxBlz.Text];
            if(entry != null)
            {
                textBoxBIC.Text = entry.BIC;
                // Selecting the entry raises comboBoxDescription_SelectedIndexChanged, which
                // writes the PLZ and the same Blz back.
                comboBoxDescription.SelectedItem = entry;
            }
        }

        private void timerComboSelect_Tick(object sender, EventArgs e)
        {
            timerComboSelect.Stop();
            foreach (BICEntry entry in comboBoxDescription.Items)
            {
                // Compares the text before the first comma, the description part of a
                // DisplayMember string, with each entry's Description. The loop does not stop, so
                // the last matching item wins, and empty text matches every entry.
                if (entry.Description.StartsWith(comboBoxDescription.Text.Split(',')[0]))
                {
                    comboBoxDescription.SelectedItem = entry;
                }
            }
        }

        private void comboBoxDescription_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the description combo starts the delayed match.
            timerComboSelect.Start();
        }

        private void comboBoxDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stopping here keeps a pending tick from overriding a selection just made from the
            // drop-down.
            timerComboSelect.Stop();
            if (comboBoxDescription.SelectedItem == null)
            {
                return;
            }
            textBoxPlz.Text= ((BICEntry)comboBoxDescription.SelectedItem).PLZ;
            // Setting the Blz raises textBoxBlz_TextChanged, which fills textBoxBIC from
            // mappingBlzToBIC.
            textBoxBlz.Text = ((BICEntry)comboBoxDescription.SelectedItem).Blz;
        }

        private void endToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the window title followed by a fixed credit line.
            MessageBox.Show(this,
                            String.Format("{0} (c) 2014 by Jan Muster (info@muster.example)", this.Text),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }

        private void comboBoxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads bank data for the chosen code. The combo is a DropDownList, so Text is
            // exactly the selected code.
            initBIC(comboBoxCountry.Text);
        }
    }

    /// <summary>
    /// One bank record built from a split CSV line. All fields stay strings, so a Blz keeps any
    /// leading zeros and must match textBoxBlz text exactly.
    /// </summary>
    public class BICEntry
    {
        /// <summary>
        /// Needs at least 13 fields in file column order; a shorter line, including an empty one,
        /// throws IndexOutOfRangeException.
        /// </summary>
        public BICEntry(string[] data)
        {
            // Bankleitzahl 	8
            this.Blz = data[0];
            // Token 	8 + Prüfziffer
            this.Token = data[1];
            // Beschreibung 	58
            this.Description = data[2];
            // PLZ 	5
            this.PLZ = data[3];
            // Ort 	35
            this.Location = data[4];
            // Kurzbezeichnung 	27
            this.DescriptionShort = data[5];
            // PAN 	5
            this.PAN = data[6];
            // BIC 	11
            this.BIC = data[7];
            // Prüfzifferberechnungsmethode 	2
            this.CheckSumMethod = data[8];
            // Datensatznummer 	6
            this.DatasetNumber = data[9];
            // Änderungskennzeichen 	1
            this.ChangementSign = data[10];
            // Bankleitzahllösch. 	1
            this.BlzClearance = data[11];
            // Nachfolgebanken-BLZ 	8
            this.BlzSuccessor = data[12];
        }

        public string DisplayMember
        {
            get
            {
                // Gives text such as "Bank A,12345 Town". The timer handler cuts at the first
                // comma, so a comma inside Description shortens the text it matches.
                return String.Format("{0},{1} {2}", Description, PLZ, Location);
            }
        }

        // Bankleitzahl 	8
        public string Blz
        {
            get;
            set;
        }
        // Token 	8 + Prüfziffer
        public string Token
        {
            get;
            set;
        }
        // Beschreibung 	58
        public string Description
        {
            get;
            set;
        }
        // PLZ 	5
        public string PLZ
        {
            get;
            set;
        }
        // Ort 	35
        public string Location
        {
            get;
            set;
        }
        // Kurzbezeichnung 	27
        public string DescriptionShort
        {
            get;
            set;
        }
        // PAN 	5
        public string PAN
        {
            get;
            set;
        }
        // BIC 	11
        public string BIC
        {
            get;
            set;
        }
        // Prüfzifferberechnungsmethode 	2
        public string CheckSumMethod
        {
            get;
            set;
        }
        // Datensatznummer 	6
        public string DatasetNumber
        {
            get;
            set;
        }
        // Änderungskennzeichen 	1
        public string ChangementSign
        {
            get;
            set;
        }
        // Bankleitzahllösch. 	1
        public string BlzClearance
        {
            get;
            set;
        }
        // Nachfolgebanken-BLZ 	8
        public string BlzSuccessor
        {
            get;
            set;
        }
    }
}
