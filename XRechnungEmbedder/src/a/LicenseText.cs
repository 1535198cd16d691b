/*
 * Returns the program's fixed strings from parameterless methods: log and date formats, file
 * extensions and their MIME types, UBL and CII names and prefixes, mailto parts, control names,
 * German texts, image keys and settings names. Each method returns a literal, except jg(), which
 * passes on a seed from another class. Many values repeat ones in XRechnungEmbedder.Resources and
 * VersionConfigurationHelper. Those copies are independent, so changing a text in one place leaves
 * the others as they were.
 */
namespace a
{
    /// <summary>
    /// The program's texts, names and keys, one method each, as the screens and classes call them.
    /// </summary>
    internal static class LicenseText
    {
        // AppHelper: manual, logs, application name
        internal static string ir() => " ";
        /// <summary>
        /// it() is the percent-encoded form of the space from ir(). Replacing each ir() with it()
        /// turns a text like "XRechnung Embedder Handbuch.pdf" into
        /// "XRechnung%20Embedder%20Handbuch.pdf", the form a URI can carry.
        /// </summary>
        internal static string it() => "%20";
        internal static string iu() => "";
        internal static string iv() => "_";
        /// <summary>
        /// A .NET custom date format with a four-digit year, then two-digit month and day and no
        /// separators. Names built from it therefore sort by date when sorted as plain text.
        /// </summary>
        internal static string iw() => "yyyyMMdd";
        internal static string ix() => ".log";
        internal static string iy() => "_App.log";
        internal static string iz() => "Aufrufe.log";
        /// <summary>
        /// In .NET custom formats ':' stands for the current culture's time separator, not a
        /// literal colon, while '.' is copied as is. HH gives a 24-hour clock, from 00 to 23.
        /// </summary>
        internal static string ja() => "dd.MM.yyyy HH:mm:ss";
        internal static string jb() => "> ";
        /// <summary>
        /// Each field prefix begins with "; ", so fields can be appended one after another behind
        /// the "&gt; " from jb() with no separator logic in between.
        /// </summary>
        internal static string jc() => "; Aufruf: ";
        internal static string jd() => "; Prozedur: ";
        internal static string je() => "; Ort: ";
        internal static string jf() => "; Zeile: ";
        /// <summary>
        /// global:: is required here. Inside namespace a, the bare name LicenseText would resolve
        /// to this class rather than the root-level LicenseText that holds LicenseStrings. This is
        /// the one value here that is not a literal.
        /// </summary>
        internal static string jg() => global::LicenseText.LicenseStrings.GetUidSeed();
        internal static string jh() => "https://www.vendorsoft.example/downloads/XRechnung Embedder Handbuch.pdf";

        // XmlEmbedder: supported extensions
        internal static string ji() => ".pdf";
        /// <summary>
        /// Extensions carry their leading dot, as System.IO.Path.GetExtension returns them.
        /// </summary>
        internal static string jj() => ".xlsx";
        internal static string jk() => ".xlsm";
        internal static string jl() => ".xml";
        internal static string jm() => ".csv";
        internal static string jn() => ".odt";
        internal static string jo() => ".ods";
        internal static string jp() => ".png";
        internal static string jq() => ".jpg";
        internal static string jr() => ".docx";
        internal static string js() => ".txt";

        // XmlEmbedder: UBL
        internal static string jt() => "cbc";
        /// <summary>
        /// ju() and jv() return the same name, as do jz() and kg(); changing one leaves its twin
        /// unchanged.
        /// </summary>
        internal static string ju() => "AdditionalDocumentReference";
        internal static string jv() => "AdditionalDocumentReference";
        internal static string jw() => "ID";
        internal static string jx() => "DocumentType";
        internal static string jy() => "Zusätzliches Dokument";
        internal static string jz() => "Attachment";
        /// <summary>
        /// These are attribute names on the binary-object element. XML names are case-sensitive, so
        /// "filename" and "mimeCode" must keep exactly this casing.
        /// </summary>
        internal static string ka() => "filename";
        internal static string kb() => "mimeCode";
        internal static string kc() => "DocumentTypeCode";
        internal static string kd() => "IssueDate";
        internal static string ke() => "IssueTime";
        internal static string kf() => "DocumentDescription";
        internal static string kg() => "Attachment";
        internal static string kh() => "ValidityPeriod";
        internal static string ki() => "IssuerParty";
        /// <summary>
        /// cac and cbc are the customary UBL prefixes for aggregate and basic components. In XML a
        /// prefix stands for whatever namespace the document binds it to.
        /// </summary>
        internal static string ts() => "cac";
        internal static string tt() => "EmbeddedDocumentBinaryObject";

        // XmlEmbedder: CII
        internal static string kj() => "ram";
        /// <summary>
        /// ram and qdt are the prefixes CII documents customarily use. kq() repeats ko().
        /// </summary>
        internal static string kk() => "qdt";
        internal static string kl() => "AdditionalReferencedDocument";
        internal static string km() => "IssuerAssignedID";
        internal static string kn() => "TypeCode";
        internal static string ko() => "AttachmentBinaryObject";
        internal static string kp() => "DetailInformation";
        internal static string kq() => "AttachmentBinaryObject";
        internal static string kr() => "Insurance";
        internal static string ks() => "SpecifiedReferenceDocument";
        internal static string kt() => "ReceivableSpecifiedTradeAccountingAccount";
        internal static string ku() => "ApplicableProductCharacteristic";
        internal static string kv() => "SubordinateTradeLineItemAssociation";
        internal static string kw() => "BuyerTradeParty";
        internal static string kx() => "IncludedTradeTax";
        internal static string ky() => "ApplicableTradeTax";
        internal static string kz() => "BillingSpecifiedPeriod";
        internal static string la() => "DuePayableAmount";
        internal static string lb() => "PurchaseOrderReferencedDocument";
        internal static string lc() => "UltimateCustomerOrderReferencedDocument";
        internal static string ld() => "SpecifiedLogisticsServiceCharge";
        internal static string le() => "SpecifiedTradeAllowanceCharge";
        internal static string lf() => "SpecifiedTradePaymentTerms";
        internal static string lg() => "SpecifiedTradeSettlementHeaderMonetarySummation";
        internal static string lh() => "InvoiceReferencedDocument";
        internal static string li() => "SpecifiedTradeSettlementPaymentMeans";
        internal static string lj() => "PayeeTradeParty";
        internal static string lk() => "InvoiceeTradeParty";
        internal static string ll() => "BuyerOrderReferencedDocument";
        internal static string tu() => "916";
        internal static string lm() => "Ungültige XML-Datei - EN16931-Schema oder D16B konnte nicht gefunden werden.";

        // EmbeddedFile: MIME types
        internal static string ln() => "application/pdf";
        /// <summary>
        /// The MIME types are not in the order of the extensions above. lp() belongs to .xml, not
        /// .xlsm; .xlsm's type is tv() and .ods's is tw(), both listed last.
        /// </summary>
        internal static string lo() => "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        internal static string lp() => "application/xml";
        internal static string lq() => "text/csv";
        internal static string lr() => "application/vnd.oasis.opendocument.text";
        internal static string ls() => "image/png";
        internal static string lt() => "image/jpeg";
        internal static string lu() => "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
        internal static string lv() => "text/plain";
        internal static string tv() => "application/vnd.ms-excel.sheet.macroEnabled.12";
        internal static string tw() => "application/vnd.oasis.opendocument.spreadsheet";

        // LicenseForm
        internal static string lw() => "%0D%0A";
        /// <summary>
        /// lw() above is CR LF, percent-encoded, which gives a line break inside a mailto: body.
        /// </summary>
        internal static string lx() => "mailto:";
        /// <summary>
        /// ly() opens the query with '?', so it can only follow the recipient in a mailto: URI.
        /// lz() has neither '?' nor '&amp;' and continues the body. These parts are already
        /// percent-encoded (spaces as %20, ü as %C3%BC), so encoding them again would turn each %
        /// into %25.
        /// </summary>
        internal static string ly() => "?subject=Lizenzanfrage%20XRechnung%20Embedder&body=Guten%20Tag,";
        internal static string lz() => "bitte%20senden%20Sie%20mir%20eine%20Lizenz%20f%C3%BCr%20diese%20Maschinen-ID:";
        internal static string ma() => "";
        internal static string mb() => "Lizenzdatei laden";
        /// <summary>
        /// The pattern *.lic matches the name from me(), so a licence file saved under that name
        /// shows in this dialog.
        /// </summary>
        internal static string mc() => "Lizenzdatei (*.lic)|*.lic";
        internal static string md() => "Der Lizenzschlüssel ist ungültig.";
        /// <summary>
        /// VersionConfigurationHelper.Get returns this method's value for Key.LicenseFileName.
        /// </summary>
        internal static string me() => "XRechnungEmbedder.lic";
        internal static string mf() => "Die Lizenzdatei konnte nicht gespeichert werden.";
        internal static string mg() => "Fehler";
        internal static string mh() => "btn_Ok";
        internal static string mi() => "OK";
        internal static string mj() => "btn_Close";
        internal static string mk() => "Schließen";
        internal static string ml() => "statusStrip1";
        internal static string mm() => "toolStripStatusLabel1";
        internal static string mn() => "Segoe UI";
        internal static string mo() => "Label1";
        internal static string mp() => "Keine Datei geladen";
        internal static string mq() => "button3";
        internal static string mr() => "Datei laden...";
        internal static string ms() => "Segoe UI";
        internal static string mt() => "label2";
        internal static string mu() => "Lizenzdatei:";
        internal static string mv() => "Label3";
        internal static string mw() => "Lizenzschlüssel:";
        internal static string mx() => "tb_License";
        internal static string my() => "Label4";
        internal static string mz() => "ID:";
        internal static string na() => "Label5";
        internal static string nb() => "Bitte senden Sie diese ID an:";
        internal static string nc() => "LinkLabel5";
        internal static string nd() => "ID in die Zwischenablage kopieren";
        internal static string ne() => "Microsoft Sans Serif";
        internal static string nf() => "tb_Uid4Licence";
        internal static string ng() => "";
        internal static string nh() => "LinkLabel1";
        internal static string ni() => "lizenz@vendorsoft.example";
        /// <summary>
        /// "$this.Icon" is the key the Windows Forms designer uses in a form's .resx for the form's
        /// own icon. Like qw() for the image list, it must match the resource entry exactly.
        /// </summary>
        internal static string nj() => "$this.Icon";
        internal static string nk() => "LicenseForm";
        internal static string nl() => "Aktivierung";
        internal static string nm() => "Vollversion";
        internal static string nr() => "XRechnung Embedder";

        // MainForm: messages
        internal static string ot() => "Achtung";
        internal static string ov() => "Information";
        /// <summary>
        /// pg() to pj() hold the same texts as the fOberflaeche constants in Resources. Their edge
        /// spaces let a count sit between ph() and pi() for one run, or ph() and pj() for several.
        /// </summary>
        internal static string pg() => " - Testversion (ohne Lizenz)";
        internal static string ph() => "Testversion: noch ";
        internal static string pi() => " Durchlauf";
        internal static string pj() => " Durchläufe";
        internal static string pk() => "xmlInBrowseButton";
        internal static string pl() => "XRechnung (*.xml)|*.xml";
        internal static string pm() => "PDF-Dateien (*.pdf)|*.pdf";
        internal static string pn() => "pdfBrowseButton";
        internal static string po() => ".xml";
        /// <summary>
        /// pp() ends a name with ".xml", while pq() ends in "_" and leaves room for text after it.
        /// </summary>
        internal static string pp() => "_eingebettet.xml";
        internal static string pq() => "_eingebettet_";
        internal static string pr() => "Die PDF-Datei wurde eingebettet.";
        internal static string ps() => "Die PDF-Dateien wurden eingebettet.";
        internal static string pt() => "Mindestens eine Datei existiert nicht oder wird nicht unterstützt.";
        internal static string pu() => "Es wurde keine XRechnung angegeben.";
        internal static string pv() => "Die angegebene XRechnung existiert nicht.";
        internal static string pw() => "Es wurde keine Zieldatei angegeben.";
        internal static string px() => "Die Zieldatei existiert bereits.";
        internal static string py() => "Es wurde keine PDF-Datei angegeben.";
        internal static string pz() => "Es können höchstens 200 PDF-Dateien eingebettet werden.";
        /// <summary>
        /// Its wording differs from the matching constant in Resources, which asks to "freigeben"
        /// rather than "aktivieren".
        /// </summary>
        internal static string qa() => "Die Testläufe sind aufgebraucht. Bitte aktivieren Sie das Programm mit einem Lizenzschlüssel.";

        // MainForm: controls
        internal static string qb() => "xmlInTextBox";
        /// <summary>
        /// Strings such as qb(), qe() and qo() equal control names and are identifiers, not shown
        /// text. The texts for a control follow its name, as qd() follows qb().
        /// </summary>
        internal static string qd() => "XRechnung (Quelldatei), auch per Drag & Drop";
        internal static string qe() => "xmlOutTextBox";
        internal static string qg() => "Zieldatei (neue XRechnung)";
        internal static string qh() => "...";
        internal static string qi() => "XRechnung auswählen";
        internal static string qj() => "Segoe UI Symbol";
        internal static string qk() => "+";
        internal static string ql() => "PDF-Dateien hinzufügen";
        internal static string qm() => "xmlOutBrowseButton";
        internal static string qn() => "Zieldatei festlegen";
        internal static string qo() => "embedButton";
        internal static string qp() => "Einbetten";
        internal static string qq() => "infoButton";
        internal static string qr() => "Info";
        internal static string qs() => "pdfListView";
        internal static string qt() => "PDF-Dateien hierher ziehen";
        internal static string qu() => "Dateiname";
        internal static string qv() => "Pfad";
        internal static string qw() => "imageList.ImageStream";
        internal static string qx() => "pdf16x16.png";
        internal static string qy() => "removeButton";
        internal static string qz() => "X";
        internal static string ra() => "Ausgewählte Einträge entfernen";
        internal static string rb() => "newButton";
        internal static string rc() => "Neu";
        internal static string rd() => "Alle Eingaben zurücksetzen";
        internal static string re() => "moveUpButton";
        /// <summary>
        /// rf() and ri() are non-ASCII arrows. Like the umlauts in this class, they survive only
        /// while the source file stays in an encoding that holds them, such as UTF-8.
        /// </summary>
        internal static string rf() => "▲";
        internal static string rg() => "Nach oben";
        internal static string rh() => "moveDownButton";
        internal static string ri() => "▼";
        internal static string rj() => "Nach unten";
        internal static string rk() => "autoNewCheckBox";
        internal static string rl() => "Automatisch neu";
        internal static string rm() => "Nach erfolgreichem Einbetten alle Eingaben zurücksetzen";
        internal static string rn() => "trialStatusLabel";
        internal static string ro() => "licensedStatusLabel";
        internal static string rp() => "activateButton";
        internal static string rq() => "Aktivieren";
        internal static string rr() => "menuStrip";
        internal static string rs() => "activateMenuItem";
        internal static string rt() => "licenseInfoMenuItem";
        internal static string ru() => "helpMenuItem";
        internal static string rv() => "Hilfe";
        internal static string rw() => "exitMenuItem";
        internal static string rx() => "Beenden";
        internal static string ry() => "MainForm";

        // ImageResources: bitmap keys
        internal static string sl() => "Bild01";
        /// <summary>
        /// sl() to tg() give twenty-two keys, Bild01 to Bild22, zero-padded to two digits and
        /// numbered in method-name order.
        /// </summary>
        internal static string sm() => "Bild02";
        internal static string sn() => "Bild03";
        internal static string so() => "Bild04";
        internal static string sp() => "Bild05";
        internal static string sq() => "Bild06";
        internal static string sr() => "Bild07";
        internal static string ss() => "Bild08";
        internal static string st() => "Bild09";
        internal static string su() => "Bild10";
        internal static string sv() => "Bild11";
        internal static string sw() => "Bild12";
        internal static string sx() => "Bild13";
        internal static string sy() => "Bild14";
        internal static string sz() => "Bild15";
        internal static string ta() => "Bild16";
        internal static string tb() => "Bild17";
        internal static string tc() => "Bild18";
        internal static string td() => "Bild19";
        internal static string te() => "Bild20";
        internal static string tf() => "Bild21";
        internal static string tg() => "Bild22";

        // Settings: property names
        internal static string th() => "FullScreen";
        /// <summary>
        /// Each string must equal the name it stands for exactly, because a name given as text is
        /// matched only at run time, not checked when compiling.
        /// </summary>
        internal static string ti() => "Width";
        internal static string tj() => "Height";
        internal static string tk() => "WidthFileName";
        internal static string tl() => "WidthPath";
        internal static string tm() => "Top";
        internal static string tn() => "Left";
        internal static string to() => "AutoNew";
        internal static string tp() => "XrechnungInDirectory";
        internal static string tq() => "XrechnungOutDirectory";
        internal static string tr() => "PDFsDirectory";
    }
}
