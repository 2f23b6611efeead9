/*
 * Holds the German message texts the IBAN calculator shows as constants. The form tests compare
 * each shown message box against these same constants, so changing a text here changes what the
 * tests expect too.
 */
namespace IBAN
{
    /// <summary>
    /// Texte der Meldungen des IBAN-Rechners
    /// </summary>
    public static class StringResources
    {
        public const string IDS_ERR_KTO = "Ungültige Kontonummer.";
        public const string IDS_ERR_BLZ = "Ungültige Bankleitzahl.";
        public const string IDS_ERR_CHECKSUM = "Die Prüfsumme konnte nicht berechnet werden.";
        /// <summary>
        /// The test input "DE8", three characters, is expected to produce this message.
        /// </summary>
        public const string IDS_ERR_BEGIN = "Die IBAN muss mit Länderkennung und Prüfziffern beginnen (mindestens 4 Zeichen).";
        public const string IDS_ERR_COUNTRYSIGN = "Unbekannte Länderkennung.";
        public const string IDS_ERR_CHECKSUMMATCH = "Die Prüfziffern der IBAN stimmen nicht.";
        public const string IDS_VALID_IBAN = "Die IBAN ist gültig.";
    }
}
