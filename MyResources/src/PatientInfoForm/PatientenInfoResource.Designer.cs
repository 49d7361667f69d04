namespace MyResources.PatientInfoForm {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PatientenInfoResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PatientenInfoResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MyResources.PatientInfoForm.PatientenInfoResource", typeof(PatientenInfoResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnose ähnelt. 
        /// </summary>
        public static string categoryRow_Diagnose {
            get {
                return ResourceManager.GetString("categoryRow_Diagnose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die  Follow Up  ähnelt.
        /// </summary>
        public static string categoryRow_FollowUp {
            get {
                return ResourceManager.GetString("categoryRow_FollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation ähnelt. 
        /// </summary>
        public static string categoryRow_Operation {
            get {
                return ResourceManager.GetString("categoryRow_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stammdaten ähnelt. 
        /// </summary>
        public static string categoryRow_Stammdaten {
            get {
                return ResourceManager.GetString("categoryRow_Stammdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Strahlentherapie ähnelt. 
        /// </summary>
        public static string categoryRow_Strahlentherapie {
            get {
                return ResourceManager.GetString("categoryRow_Strahlentherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Systemische Therapie ähnelt. 
        /// </summary>
        public static string categoryRow_SystemischeTherapie {
            get {
                return ResourceManager.GetString("categoryRow_SystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum der Primäerfallzuordnung ähnelt. 
        /// </summary>
        public static string datumPrimaerfallzuordnungKey {
            get {
                return ResourceManager.GetString("datumPrimaerfallzuordnungKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adjuvant ähnelt. 
        /// </summary>
        public static string row_Adjuvant {
            get {
                return ResourceManager.GetString("row_Adjuvant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alter bei Diagnosestellung ähnelt. 
        /// </summary>
        public static string row_Age {
            get {
                return ResourceManager.GetString("row_Age", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Axilladissektion ähnelt. 
        /// </summary>
        public static string row_Axilladissektion {
            get {
                return ResourceManager.GetString("row_Axilladissektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum des Therapiebeginns ähnelt. 
        /// </summary>
        public static string row_Beginndatum {
            get {
                return ResourceManager.GetString("row_Beginndatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durchführung einer Brustrekonstruktion ähnelt. 
        /// </summary>
        public static string row_Brustrekonstruktion {
            get {
                return ResourceManager.GetString("row_Brustrekonstruktion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Neo)Adjuvante Chemotherapie ähnelt. 
        /// </summary>
        public static string row_Chemotherapie {
            get {
                return ResourceManager.GetString("row_Chemotherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum der Erstdiagnose ähnelt. 
        /// </summary>
        public static string row_DatumErstdiagnose {
            get {
                return ResourceManager.GetString("row_DatumErstdiagnose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Divers ähnelt. 
        /// </summary>
        public static string row_Divers {
            get {
                return ResourceManager.GetString("row_Divers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge.
        /// </summary>
        public static string row_Empfohlen {
            get {
                return ResourceManager.GetString("row_Empfohlen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Neo)Adjuvante endokrine Therapie ähnelt. 
        /// </summary>
        public static string row_EndokrineThreapie {
            get {
                return ResourceManager.GetString("row_EndokrineThreapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fallart ähnelt. 
        /// </summary>
        public static string row_Fallart {
            get {
                return ResourceManager.GetString("row_Fallart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fallnummer ähnelt. 
        /// </summary>
        public static string row_Fallnummer {
            get {
                return ResourceManager.GetString("row_Fallnummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fernmetastasen ähnelt. 
        /// </summary>
        public static string row_Fernmetastasen {
            get {
                return ResourceManager.GetString("row_Fernmetastasen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geplant ähnelt. 
        /// </summary>
        public static string row_Geplant {
            get {
                return ResourceManager.GetString("row_Geplant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geschlecht ähnelt. 
        /// </summary>
        public static string row_Geschlecht {
            get {
                return ResourceManager.GetString("row_Geschlecht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HER2-Status ähnelt. 
        /// </summary>
        public static string row_Her2Status {
            get {
                return ResourceManager.GetString("row_Her2Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hormonrezeptor-Status ähnelt. 
        /// </summary>
        public static string row_HormonrezeptorStatus {
            get {
                return ResourceManager.GetString("row_HormonrezeptorStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ja ähnelt. 
        /// </summary>
        public static string row_Ja {
            get {
                return ResourceManager.GetString("row_Ja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die links ähnelt. 
        /// </summary>
        public static string row_Links {
            get {
                return ResourceManager.GetString("row_Links", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lokalrezidiv ähnelt. 
        /// </summary>
        public static string row_Lokalrezidiv {
            get {
                return ResourceManager.GetString("row_Lokalrezidiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lymphknotenrezidiv ähnelt. 
        /// </summary>
        public static string row_Lymphknotenrezidiv {
            get {
                return ResourceManager.GetString("row_Lymphknotenrezidiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die männlich ähnelt. 
        /// </summary>
        public static string row_Maennlich {
            get {
                return ResourceManager.GetString("row_Maennlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die negativ ähnelt. 
        /// </summary>
        public static string row_Negativ {
            get {
                return ResourceManager.GetString("row_Negativ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nein ähnelt. 
        /// </summary>
        public static string row_Nein {
            get {
                return ResourceManager.GetString("row_Nein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neoadjuvant ähnelt. 
        /// </summary>
        public static string row_Neoadjuvant {
            get {
                return ResourceManager.GetString("row_Neoadjuvant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht operiert  begründet ähnelt. 
        /// </summary>
        public static string row_NichtOperiert {
            get {
                return ResourceManager.GetString("row_NichtOperiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operationsdatum der Ablatio ähnelt. 
        /// </summary>
        public static string row_OperationsdatumAblatio {
            get {
                return ResourceManager.GetString("row_OperationsdatumAblatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operationdatum der brusterhaltenden Therapie ähnelt. 
        /// </summary>
        public static string row_OperationsdatumBET {
            get {
                return ResourceManager.GetString("row_OperationsdatumBET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die operiert neoadjuvant ähnelt. 
        /// </summary>
        public static string row_OperiertNeoadjuvant {
            get {
                return ResourceManager.GetString("row_OperiertNeoadjuvant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die operiert ähnelt. 
        /// </summary>
        public static string row_OperiertNicht {
            get {
                return ResourceManager.GetString("row_OperiertNicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pathologisches TNM ähnelt. 
        /// </summary>
        public static string row_PathologischesTNM {
            get {
                return ResourceManager.GetString("row_PathologischesTNM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PatientID ähnelt. 
        /// </summary>
        public static string row_PatientID {
            get {
                return ResourceManager.GetString("row_PatientID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die positiv ähnelt. 
        /// </summary>
        public static string row_Positiv {
            get {
                return ResourceManager.GetString("row_Positiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prae TNM ähnelt. 
        /// </summary>
        public static string row_PraeTNM {
            get {
                return ResourceManager.GetString("row_PraeTNM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die rechts ähnelt. 
        /// </summary>
        public static string row_Rechts {
            get {
                return ResourceManager.GetString("row_Rechts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resektionsrand ähnelt. 
        /// </summary>
        public static string row_Resektionsrand {
            get {
                return ResourceManager.GetString("row_Resektionsrand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revisionsoperation ähnelt. 
        /// </summary>
        public static string row_Revisionsoperation {
            get {
                return ResourceManager.GetString("row_Revisionsoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seitenlokalisation ähnelt. 
        /// </summary>
        public static string row_Seitenlokalisation {
            get {
                return ResourceManager.GetString("row_Seitenlokalisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sentinellymphknotenentfernung ähnelt. 
        /// </summary>
        public static string row_SentinellymphknotenEntfernung {
            get {
                return ResourceManager.GetString("row_SentinellymphknotenEntfernung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Strahlentherapie ähnelt. 
        /// </summary>
        public static string row_Strahlentherapie {
            get {
                return ResourceManager.GetString("row_Strahlentherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Studienpatient/-in ähnelt. 
        /// </summary>
        public static string row_Studienpatientin {
            get {
                return ResourceManager.GetString("row_Studienpatientin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die synchrones Vorhandensein ähnelt. 
        /// </summary>
        public static string row_SynchroneBehandlung {
            get {
                return ResourceManager.GetString("row_SynchroneBehandlung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Todesdatum ähnelt. 
        /// </summary>
        public static string row_Todesdatum {
            get {
                return ResourceManager.GetString("row_Todesdatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trastuzumabtherapie ähnelt. 
        /// </summary>
        public static string row_Trastuzumabtherapie {
            get {
                return ResourceManager.GetString("row_Trastuzumabtherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unbekannt ähnelt. 
        /// </summary>
        public static string row_Unbekannt {
            get {
                return ResourceManager.GetString("row_Unbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die weiblich ähnelt. 
        /// </summary>
        public static string row_Weiblich {
            get {
                return ResourceManager.GetString("row_Weiblich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zweittumor ähnelt. 
        /// </summary>
        public static string row_Zweittumor {
            get {
                return ResourceManager.GetString("row_Zweittumor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Patientenprofil ähnelt. 
        /// </summary>
        public static string title_Patientenprofil {
            get {
                return ResourceManager.GetString("title_Patientenprofil", resourceCulture);
            }
        }
    }
}
