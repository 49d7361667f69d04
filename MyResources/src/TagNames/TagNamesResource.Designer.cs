namespace MyResources.TagNames {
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
    public class TagNamesResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TagNamesResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MyResources.TagNames.TagNamesResource", typeof(TagNamesResource).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Abstand Resektionsrand ähnelt. 
        /// </summary>
        public static string AbstandResektionsrand {
            get {
                return ResourceManager.GetString("AbstandResektionsrand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alter ähnelt. 
        /// </summary>
        public static string Alter {
            get {
                return ResourceManager.GetString("Alter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Axilla ähnelt. 
        /// </summary>
        public static string Axilla {
            get {
                return ResourceManager.GetString("Axilla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beratung Sozialdienst ähnelt. 
        /// </summary>
        public static string BeratungSozialdienst {
            get {
                return ResourceManager.GetString("BeratungSozialdienst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Beginn Strahlentherapie ähnelt. 
        /// </summary>
        public static string DatumBeginnStrahlentherapie {
            get {
                return ResourceManager.GetString("DatumBeginnStrahlentherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Beginn Systemische Therapie ähnelt. 
        /// </summary>
        public static string DatumBeginnSystemischeTherapie {
            get {
                return ResourceManager.GetString("DatumBeginnSystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum BET ähnelt. 
        /// </summary>
        public static string DatumBET {
            get {
                return ResourceManager.GetString("DatumBET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Diagnose ähnelt. 
        /// </summary>
        public static string DatumDiagnose {
            get {
                return ResourceManager.GetString("DatumDiagnose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Ende Systemische Therapie ähnelt. 
        /// </summary>
        public static string DatumEndeSystemischeTherapie {
            get {
                return ResourceManager.GetString("DatumEndeSystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Follow Up ähnelt. 
        /// </summary>
        public static string DatumFollowUp {
            get {
                return ResourceManager.GetString("DatumFollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum MAS ähnelt. 
        /// </summary>
        public static string DatumMAS {
            get {
                return ResourceManager.GetString("DatumMAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum Tumorkonferenz ähnelt. 
        /// </summary>
        public static string DatumTumorkonferenz {
            get {
                return ResourceManager.GetString("DatumTumorkonferenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnosesicherheit ähnelt. 
        /// </summary>
        public static string Diagnosesicherheit {
            get {
                return ResourceManager.GetString("Diagnosesicherheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drathmarkierung Intra ähnelt. 
        /// </summary>
        public static string DrathmarkierungIntra {
            get {
                return ResourceManager.GetString("DrathmarkierungIntra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drathmarkierung Prae ähnelt. 
        /// </summary>
        public static string DrathmarkierungPrae {
            get {
                return ResourceManager.GetString("DrathmarkierungPrae", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Empfehlung Strahlentherapie ähnelt. 
        /// </summary>
        public static string EmpfehlungStrahlentherapie {
            get {
                return ResourceManager.GetString("EmpfehlungStrahlentherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Empfehlung Systemische Therapie ähnelt. 
        /// </summary>
        public static string EmpfehlungSystemischeTherapie {
            get {
                return ResourceManager.GetString("EmpfehlungSystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Empfehlung Therapie ähnelt. 
        /// </summary>
        public static string EmpfehlungTherapie {
            get {
                return ResourceManager.GetString("EmpfehlungTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fall Nummer ähnelt. 
        /// </summary>
        public static string FallNummer {
            get {
                return ResourceManager.GetString("FallNummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fernmetastasen ähnelt. 
        /// </summary>
        public static string Fernmetastasen {
            get {
                return ResourceManager.GetString("Fernmetastasen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geschlecht ähnelt. 
        /// </summary>
        public static string Geschlecht {
            get {
                return ResourceManager.GetString("Geschlecht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grading Post ähnelt. 
        /// </summary>
        public static string GradingPost {
            get {
                return ResourceManager.GetString("GradingPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grading Prae ähnelt. 
        /// </summary>
        public static string GradingPrae {
            get {
                return ResourceManager.GetString("GradingPrae", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge.
        /// </summary>
        public static string HauptNebenStandort {
            get {
                return ResourceManager.GetString("HauptNebenStandort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Her2 Status ähnelt. 
        /// </summary>
        public static string Her2Status {
            get {
                return ResourceManager.GetString("Her2Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Histologie Post ähnelt. 
        /// </summary>
        public static string HistologiePost {
            get {
                return ResourceManager.GetString("HistologiePost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Histologie Prae ähnelt. 
        /// </summary>
        public static string HistologiePrae {
            get {
                return ResourceManager.GetString("HistologiePrae", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Komplikationen ähnelt. 
        /// </summary>
        public static string Komplikationen {
            get {
                return ResourceManager.GetString("Komplikationen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Krebsvorerkrankungen ähnelt. 
        /// </summary>
        public static string Krebsvorerkrankungen {
            get {
                return ResourceManager.GetString("Krebsvorerkrankungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lymphknoten Rezidiv ähnelt. 
        /// </summary>
        public static string LymphknotenRezidiv {
            get {
                return ResourceManager.GetString("LymphknotenRezidiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldung Krebsregister ähnelt. 
        /// </summary>
        public static string MeldungKrebsregister {
            get {
                return ResourceManager.GetString("MeldungKrebsregister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OP Art ähnelt. 
        /// </summary>
        public static string OPArt {
            get {
                return ResourceManager.GetString("OPArt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organ ähnelt. 
        /// </summary>
        public static string Organ {
            get {
                return ResourceManager.GetString("Organ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Patient Land ähnelt. 
        /// </summary>
        public static string PatientLand {
            get {
                return ResourceManager.GetString("PatientLand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PM ähnelt. 
        /// </summary>
        public static string PM {
            get {
                return ResourceManager.GetString("PM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PN ähnelt. 
        /// </summary>
        public static string PN {
            get {
                return ResourceManager.GetString("PN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prae M ähnelt. 
        /// </summary>
        public static string PraeM {
            get {
                return ResourceManager.GetString("PraeM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die prae Mcp ähnelt. 
        /// </summary>
        public static string praeMcp {
            get {
                return ResourceManager.GetString("praeMcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prae N ähnelt. 
        /// </summary>
        public static string PraeN {
            get {
                return ResourceManager.GetString("PraeN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die prae Ncp ähnelt. 
        /// </summary>
        public static string praeNcp {
            get {
                return ResourceManager.GetString("praeNcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prae T ähnelt. 
        /// </summary>
        public static string PraeT {
            get {
                return ResourceManager.GetString("PraeT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die prae Tcp ähnelt. 
        /// </summary>
        public static string praeTcp {
            get {
                return ResourceManager.GetString("praeTcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Primaertumor ähnelt. 
        /// </summary>
        public static string Primaertumor {
            get {
                return ResourceManager.GetString("Primaertumor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PSR Lokal Nach Allen OPs ähnelt. 
        /// </summary>
        public static string PSRLokalNachAllenOPs {
            get {
                return ResourceManager.GetString("PSRLokalNachAllenOPs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Psychoonkologische Betreuung ähnelt. 
        /// </summary>
        public static string PsychoonkologischeBetreuung {
            get {
                return ResourceManager.GetString("PsychoonkologischeBetreuung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PT ähnelt. 
        /// </summary>
        public static string PT {
            get {
                return ResourceManager.GetString("PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Quelle Follow Up ähnelt. 
        /// </summary>
        public static string QuelleFollowUp {
            get {
                return ResourceManager.GetString("QuelleFollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reg. Nr. ähnelt. 
        /// </summary>
        public static string RegNr {
            get {
                return ResourceManager.GetString("RegNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rekonstruktion ähnelt. 
        /// </summary>
        public static string Rekonstruktion {
            get {
                return ResourceManager.GetString("Rekonstruktion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revisionseingriff ähnelt. 
        /// </summary>
        public static string Revisionseingriff {
            get {
                return ResourceManager.GetString("Revisionseingriff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rezeptor Status ähnelt. 
        /// </summary>
        public static string RezeptorStatus {
            get {
                return ResourceManager.GetString("RezeptorStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seitenlokalisation ähnelt. 
        /// </summary>
        public static string Seitenlokalisation {
            get {
                return ResourceManager.GetString("Seitenlokalisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sentinel ähnelt. 
        /// </summary>
        public static string Sentinel {
            get {
                return ResourceManager.GetString("Sentinel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sicherheitsabstand ähnelt. 
        /// </summary>
        public static string Sicherheitsabstand {
            get {
                return ResourceManager.GetString("Sicherheitsabstand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sterbedatum ähnelt. 
        /// </summary>
        public static string Sterbedatum {
            get {
                return ResourceManager.GetString("Sterbedatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Synchron ähnelt. 
        /// </summary>
        public static string Synchron {
            get {
                return ResourceManager.GetString("Synchron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Therapie Art ähnelt. 
        /// </summary>
        public static string TherapieArt {
            get {
                return ResourceManager.GetString("TherapieArt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Therapie Art Systemische Therapie ähnelt. 
        /// </summary>
        public static string TherapieArtSystemischeTherapie {
            get {
                return ResourceManager.GetString("TherapieArtSystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Therapiezeitpunkt ähnelt. 
        /// </summary>
        public static string Therapiezeitpunkt {
            get {
                return ResourceManager.GetString("Therapiezeitpunkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Therapiezeitpunkt Strahlentherapie ähnelt. 
        /// </summary>
        public static string TherapiezeitpunktStrahlentherapie {
            get {
                return ResourceManager.GetString("TherapiezeitpunktStrahlentherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Therapiezeitpunkt Systemische Therapie ähnelt. 
        /// </summary>
        public static string TherapiezeitpunktSystemischeTherapie {
            get {
                return ResourceManager.GetString("TherapiezeitpunktSystemischeTherapie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tumordiagnose ICD-10 ähnelt. 
        /// </summary>
        public static string TumordiagnoseICD10 {
            get {
                return ResourceManager.GetString("TumordiagnoseICD10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tumorkonferenz Zeitpunkt ähnelt. 
        /// </summary>
        public static string TumorkonferenzZeitpunkt {
            get {
                return ResourceManager.GetString("TumorkonferenzZeitpunkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tumorstatus Gesamt ähnelt. 
        /// </summary>
        public static string TumorstatusGesamt {
            get {
                return ResourceManager.GetString("TumorstatusGesamt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tumorstatus Lokal ähnelt. 
        /// </summary>
        public static string TumorstatusLokal {
            get {
                return ResourceManager.GetString("TumorstatusLokal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vitalstatus ähnelt. 
        /// </summary>
        public static string Vitalstatus {
            get {
                return ResourceManager.GetString("Vitalstatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vitalstatus Follow Up ähnelt. 
        /// </summary>
        public static string VitalstatusFollowUp {
            get {
                return ResourceManager.GetString("VitalstatusFollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die y TNM ähnelt. 
        /// </summary>
        public static string yTNM {
            get {
                return ResourceManager.GetString("yTNM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zentrumsfall ähnelt. 
        /// </summary>
        public static string Zentrumsfall {
            get {
                return ResourceManager.GetString("Zentrumsfall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zweittumor ähnelt. 
        /// </summary>
        public static string Zweittumor {
            get {
                return ResourceManager.GetString("Zweittumor", resourceCulture);
            }
        }
    }
}
