/*
 * The program's saved settings: user scope, written by Save() and read back at the next start.
 * ConnectionString is application scope and comes from app.config.
 */
namespace BrateTix.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One instance serves the whole process, wrapped by Synchronized so that access from
        /// several threads is serialized. Every form that changes a setting changes this same
        /// object, and one Save writes them all.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Use this rather than new Settings(). A second instance keeps its own copy of the values,
        /// and whichever one saves last overwrites the other's user values.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User scope means the value lives in the per-user settings file, not in app.config. Until
        /// a value is saved, the getter returns the attribute's text converted to the property
        /// type, here the int 20.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p1Top
        {
            // The indexer returns object, so the cast must match the property type. The key must
            // equal the property name exactly, because settings are looked up by that name.
            get { return ((int)(this["p1Top"])); }
            // Setting a value changes it only in memory and raises the change events. It reaches
            // the file only when Save runs.
            set { this["p1Top"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p1Batom
        {
            get { return ((int)(this["p1Batom"])); }
            set { this["p1Batom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p1Righet
        {
            get { return ((int)(this["p1Righet"])); }
            set { this["p1Righet"] = value; }
        }

        /// <summary>
        /// Note the capital P, unlike p1Top. Renaming any of these properties changes its key, so a
        /// value saved under the old name is no longer read and the default comes back.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int P1Left
        {
            get { return ((int)(this["P1Left"])); }
            set { this["P1Left"] = value; }
        }

        /// <summary>
        /// The p2 group has its own keys and the same default of 20, so changing one group leaves
        /// the other as it is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p2Top
        {
            get { return ((int)(this["p2Top"])); }
            set { this["p2Top"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p2Batom
        {
            get { return ((int)(this["p2Batom"])); }
            set { this["p2Batom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int p2Righet
        {
            get { return ((int)(this["p2Righet"])); }
            set { this["p2Righet"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int P2Left
        {
            get { return ((int)(this["P2Left"])); }
            set { this["P2Left"] = value; }
        }

        /// <summary>
        /// These integers default to 100. Like the others they are plain ints with no range check
        /// here, so 0 or a negative value is stored and saved as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int txtLogoWidth
        {
            get { return ((int)(this["txtLogoWidth"])); }
            set { this["txtLogoWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int txtLogoHigh
        {
            get { return ((int)(this["txtLogoHigh"])); }
            set { this["txtLogoHigh"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int lblBarcodeHeight
        {
            get { return ((int)(this["lblBarcodeHeight"])); }
            set { this["lblBarcodeHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int lblBarcodeWeght
        {
            get { return ((int)(this["lblBarcodeWeght"])); }
            set { this["lblBarcodeWeght"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int txtbtnWidth
        {
            get { return ((int)(this["txtbtnWidth"])); }
            set { this["txtbtnWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int txtbtnHeight
        {
            get { return ((int)(this["txtbtnHeight"])); }
            set { this["txtbtnHeight"] = value; }
        }

        /// <summary>
        /// Booleans are kept in the settings file as the text True or False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkAccessRpt
        {
            get { return ((bool)(this["chkAccessRpt"])); }
            set { this["chkAccessRpt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkLogo
        {
            get { return ((bool)(this["chkLogo"])); }
            set { this["chkLogo"] = value; }
        }

        /// <summary>
        /// This is the only boolean here whose default is true, so before any Save the program
        /// starts with it on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool chkTaxInvoice
        {
            get { return ((bool)(this["chkTaxInvoice"])); }
            set { this["chkTaxInvoice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkCastName
        {
            get { return ((bool)(this["chkCastName"])); }
            set { this["chkCastName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkTaxNo
        {
            get { return ((bool)(this["chkTaxNo"])); }
            set { this["chkTaxNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkTel
        {
            get { return ((bool)(this["chkTel"])); }
            set { this["chkTel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkPrintExtraRpt
        {
            get { return ((bool)(this["chkPrintExtraRpt"])); }
            set { this["chkPrintExtraRpt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkPnlPrd
        {
            get { return ((bool)(this["chkPnlPrd"])); }
            set { this["chkPnlPrd"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkTaxCol
        {
            get { return ((bool)(this["chkTaxCol"])); }
            set { this["chkTaxCol"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarcodeQty
        {
            get { return ((bool)(this["BarcodeQty"])); }
            set { this["BarcodeQty"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActiveNetShare
        {
            get { return ((bool)(this["ActiveNetShare"])); }
            set { this["ActiveNetShare"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowItemsImage
        {
            get { return ((bool)(this["ShowItemsImage"])); }
            set { this["ShowItemsImage"] = value; }
        }

        /// <summary>
        /// On first read the font type converter turns the default text into a Font, Tahoma at 9
        /// points. A font that is set is written back as text of the same kind on Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma, 9pt")]
        public global::System.Drawing.Font txtHeadrFont
        {
            get { return ((global::System.Drawing.Font)(this["txtHeadrFont"])); }
            set { this["txtHeadrFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma, 9pt")]
        public global::System.Drawing.Font txtInvoiceFont
        {
            get { return ((global::System.Drawing.Font)(this["txtInvoiceFont"])); }
            set { this["txtInvoiceFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma, 9pt")]
        public global::System.Drawing.Font txtFoterFont
        {
            get { return ((global::System.Drawing.Font)(this["txtFoterFont"])); }
            set { this["txtFoterFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma, 9pt")]
        public global::System.Drawing.Font txtLabelFont
        {
            get { return ((global::System.Drawing.Font)(this["txtLabelFont"])); }
            set { this["txtLabelFont"] = value; }
        }

        /// <summary>
        /// Like the other string settings this is plain text with no check: a saved name is
        /// returned as it was typed, and nothing here tests that it exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PosRPT
        {
            get { return ((string)(this["PosRPT"])); }
            set { this["PosRPT"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string POSPrinter
        {
            get { return ((string)(this["POSPrinter"])); }
            set { this["POSPrinter"] = value; }
        }

        /// <summary>
        /// The value is kept as text with default "27", so callers that need a number must parse it
        /// themselves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("27")]
        public string txt27
        {
            get { return ((string)(this["txt27"])); }
            set { this["txt27"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("27")]
        public string txt27_1
        {
            get { return ((string)(this["txt27_1"])); }
            set { this["txt27_1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Stor
        {
            get { return ((string)(this["Stor"])); }
            set { this["Stor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReporDir
        {
            get { return ((string)(this["ReporDir"])); }
            set { this["ReporDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MizanPrinter
        {
            get { return ((string)(this["MizanPrinter"])); }
            set { this["MizanPrinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lblFsExtraInvRpt
        {
            get { return ((string)(this["lblFsExtraInvRpt"])); }
            set { this["lblFsExtraInvRpt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lblFSPosPrinter
        {
            get { return ((string)(this["lblFSPosPrinter"])); }
            set { this["lblFSPosPrinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lblFSBarcodePrinter
        {
            get { return ((string)(this["lblFSBarcodePrinter"])); }
            set { this["lblFSBarcodePrinter"] = value; }
        }

        /// <summary>
        /// Both report defaults are bare file names with no folder in them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PosInvoice.frx")]
        public string PosFastReport
        {
            get { return ((string)(this["PosFastReport"])); }
            set { this["PosFastReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ScaleBarcode.frx")]
        public string lblFsMizanRpt
        {
            get { return ((string)(this["lblFsMizanRpt"])); }
            set { this["lblFsMizanRpt"] = value; }
        }

        /// <summary>
        /// The default is "ar". Any other text is stored as given; nothing here checks it against
        /// known languages.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ar")]
        public string language
        {
            get { return ((string)(this["language"])); }
            set { this["language"] = value; }
        }

        /// <summary>
        /// Because this is user scope, the last value saved is what the next start reads. Before
        /// any Save it reads "admin".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string CurrentUser
        {
            get { return ((string)(this["CurrentUser"])); }
            set { this["CurrentUser"] = value; }
        }

        /// <summary>
        /// This is application scope with only a getter, so the typed property cannot change it and
        /// Save never writes it. The indexer still takes a new value for the running process, which
        /// the invoice list tests use to point it at an unusable server and then restore it. The
        /// default here applies only when app.config has no entry.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Host=127.0.0.1;Database=bratetix;Username=bratetix;Password=bratetix")]
        public string ConnectionString
        {
            get { return ((string)(this["ConnectionString"])); }
        }

        /// <summary>
        /// Mono writes a user setting that still holds its default as an empty value (a string
        /// setting then reads back empty); giving each one its own value first saves it as it is.
        /// </summary>
        public override void Save()
        {
            // Assigning each user setting to itself makes the settings hold it as set, so
            // base.Save writes every one, including those still at their default. The attribute
            // check leaves out application-scoped entries. Each assignment also raises the change
            // events, so PropertyChanged handlers see every user setting once per Save even when
            // nothing changed.
            foreach (global::System.Configuration.SettingsProperty p in Properties)
                if (p.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                    this[p.Name] = this[p.Name];
            // After this, every user setting is in the user file. A later change of a
            // DefaultSettingValue in code therefore no longer reaches a user who has already
            // saved, because the saved value wins.
            base.Save();
        }
    }
}
