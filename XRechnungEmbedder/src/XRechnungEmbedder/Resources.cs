/*
 * Holds compile-time string constants for the main form: German captions, tooltips and messages,
 * control and font names, file-dialog filters, extensions and file-name suffixes. Being const,
 * each value is copied into the code that uses it when that code is compiled. Many values repeat
 * methods in a.LicenseText under other names, for example pg() to py(), pl() and pm(). The two
 * sets are separate, so a text changed here stays unchanged there.
 */
namespace XRechnungEmbedder
{
    /// <summary>
    /// The texts and names of MainForm2 and its designer.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The names don't match the texts: Einstellungen shows "Info", Info shows "Hilfe" and
        /// tsmiPdfOeffnen shows "Aktivieren", so find a caption by its value, not by its name.
        /// </summary>
        internal const string Einstellungen = "Info";
        internal const string Fehlermeldungen_Achtung = "Achtung";
        internal const string Info = "Hilfe";
        internal const string Initial_einbetten_Text = "Einbetten";
        internal const string Initial_lvw_ColName_Text = "Dateiname";
        internal const string Initial_tbx_Text = "";
        /// <summary>
        /// Extensions include the leading dot, the form System.IO.Path.GetExtension returns, so
        /// "rechnung.pdf" yields ".pdf" to compare against.
        /// </summary>
        internal const string Resources_GetPDFs_pdf = ".pdf";
        internal const string Resources_Initial_lvw_ColPath_Text = "Pfad";
        /// <summary>
        /// The two suffixes differ: this one ends in "_" and leaves room for more text after it,
        /// while the next one ends the name with ".xml" itself.
        /// </summary>
        internal const string Resources_autoFilename__ = "_eingebettet_";
        internal const string Resources_autoFilename__xml = "_eingebettet.xml";
        internal const string Roboto = "Roboto";
        internal const string TextDropText_xml = ".xml";
        internal const string TextToolTipDrag = "XRechnung hierher ziehen";
        /// <summary>
        /// Values such as btnPdfSuchen, statusBar or tslblActivated are control identifiers rather
        /// than display text, so editing them changes no wording the user reads.
        /// </summary>
        internal const string TextbuttonXPDF = "btnPdfSuchen";
        internal const string TextbuttonXXML = "btnXmlSuchen";
        internal const string TooltipAutomaticSave = "Nach erfolgreichem Einbetten alle Eingaben zurücksetzen";
        internal const string TooltipStatusXRechnungAnlegen = "Zieldatei festlegen";
        internal const string TooltipStatusXRechnungLaden = "XRechnung (Quelldatei)";
        internal const string TooltipStatusXRechnungWaehlen = "XRechnung auswählen";
        internal const string Tooltip_BtnListItemDown_Title = "Nach unten";
        internal const string Tooltip_BtnPdfSuchen_Title = "PDF-Dateien hinzufügen";
        internal const string Tooltip_BtnListItemUp_Title = "Nach oben";
        internal const string _statusStrip1 = "statusBar";
        internal const string _tslblActivated_Segoeui = "Segoe UI";
        internal const string btnDeleteReset = "btnDeleteReset";
        internal const string btnListItemUp = "btnListItemUp";
        internal const string btnListItemDown = "btnListItemDown";
        internal const string btnReset = "btnReset";
        internal const string btnReset_ToolT = "Alle Eingaben zurücksetzen";
        internal const string btnReset_text = "Neu";
        internal const string btnZielSuchen = "btnZielSuchen";
        internal const string cbAutoNew = "cbAutoNew";
        internal const string cbAutoNew_Text = "Automatisch neu";
        internal const string einbetten = "einbetten";
        internal const string fOberflaecheFormatvorlageNichtWohlFormatiert = "Mindestens eine Datei existiert nicht oder wird nicht unterstützt.";
        internal const string fOberflaecheMessageboxHinweis = "Hinweis";
        internal const string fOberflaecheName = "fOberflaeche";
        /// <summary>
        /// The trailing and leading spaces let a count sit between the two parts.
        /// fOberflaecheTemplateDurchlauf serves for one run and fOberflaecheTemplateDurchlauefe for
        /// several, as in "Testversion: noch 3 Durchläufe".
        /// </summary>
        internal const string fOberflaecheNochMoeglicheDurchlaeufe = "Testversion: noch ";
        internal const string fOberflaecheTemplateDurchlauefe = " Durchläufe";
        internal const string fOberflaecheTemplateDurchlauf = " Durchlauf";
        internal const string fOberflaecheText = "XRechnung Embedder";
        /// <summary>
        /// Starts with " - " so that it can follow fOberflaecheText directly, giving "XRechnung
        /// Embedder - Testversion (ohne Lizenz)".
        /// </summary>
        internal const string fOberflaecheVersionOhneLizenz = " - Testversion (ohne Lizenz)";
        internal const string fOberflaeche_btnEinbetten_Click_FehlerBeimErstellen = "Fehler beim Erstellen";
        internal const string fOberflaeche_btnEinbetten_Click_ImportDateiNichtAngegeben = "Es wurde keine Zieldatei angegeben.";
        internal const string fOberflaeche_btnEinbetten_Click_KeinPDFAngegeben = "Es wurde keine PDF-Datei angegeben.";
        /// <summary>
        /// The singular text for one embedded PDF; the next constant is the plural for several.
        /// </summary>
        internal const string fOberflaeche_btnEinbetten_Click_Message = "Die PDF-Datei wurde eingebettet.";
        internal const string fOberflaeche_btnEinbetten_Click_Messages = "Die PDF-Dateien wurden eingebettet.";
        /// <summary>
        /// Worded differently from LicenseText.qa(), which asks to "aktivieren" rather than
        /// "freigeben", so the two texts are not interchangeable copies.
        /// </summary>
        internal const string fOberflaeche_btnEinbetten_Click_ProgrammlaufDurchLizenzkeyFreigeben = "Die Testläufe sind aufgebraucht. Bitte geben Sie das Programm mit einem Lizenzschlüssel frei.";
        internal const string fOberflaeche_btnEinbetten_Click_XMLRechnungDateiExistiertNicht = "Die angegebene XRechnung existiert nicht.";
        internal const string fOberflaeche_btnEinbetten_Click_XMLRechnungNichtAngegeben = "Es wurde keine XRechnung angegeben.";
        internal const string fOberflaeche_btnEinbetten_Click_ZielDateiExistiert = "Die Zieldatei existiert bereits.";
        /// <summary>
        /// Windows Forms dialog filters pair a description and a pattern separated by '|'. A '|'
        /// inside the description would shift every later pair.
        /// </summary>
        internal const string fOberflaeche_btnXRechungSuchen_Click_pdf = "PDF-Dateien (*.pdf)|*.pdf";
        internal const string fOberflaeche_btnXRechungSuchen_Click_xml = "XRechnung (*.xml)|*.xml";
        internal const string functionStrip = "functionStrip";
        internal const string lvwXRechnungen = "lvwXRechnungen";
        internal const string m_PanelDragDropPDF = "m_PanelDragDropPDF";
        internal const string ofdXmlSuchen_FileName = "";
        internal const string pdf16x16 = "pdf16x16.png";
        internal const string statusBarItemDestinationFileName = "Zieldatei (neue XRechnung)";
        /// <summary>
        /// Same text as TooltipStatusXRechnungLaden; the two must be edited together to stay alike.
        /// </summary>
        internal const string statusBarItemSourceFileName = "XRechnung (Quelldatei)";
        internal const string tbX = "tbX";
        internal const string tbZ = "tbZ";
        internal const string tooltipReset = "Ausgewählte Einträge entfernen";
        internal const string tslblActivated = "tslblActivated";
        internal const string tslblActivatedText = "Vollversion";
        internal const string tslblClose = "tslblClose";
        internal const string tslblSChließen = "Beenden";
        internal const string tslblSingleRun = "tslblSingleRun";
        internal const string tslblSingleRunText = "Testversion";
        internal const string tsmiEinstellungen = "tsmiEinstellungen";
        internal const string tsmiInfo = "tsmiInfo";
        internal const string tsmiOeffnen = "tsmiOeffnen";
        internal const string tsmiPdfOeffnen = "Aktivieren";
    }
}
