/*
 * Holds one loaded export as ten related DataTables whose schemas are built at run time from the
 * row classes' properties, so each row class is the only description of its table. Each
 * Table<TRow> makes its columns by reflection and creates its typed rows through a factory
 * delegate. Each Row reads and writes its columns under the calling property's name, so property
 * and column names match. The constructor links Patient to Fall, and Fall to seven child tables,
 * by relations named Parent_Child, and the row helpers rebuild those names to walk between rows.
 * Patients must be added before their cases, and cases before their child rows, because each Add
 * method copies the parent's key into the child.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace OncoBoxBrust.Entities
{
    /// <summary>
    /// Typed DataSet of the XML export (filled by XmlService) plus the per-case results computed after load
    /// (Properties, VerifizierungErrors). Each table takes its columns from the settable properties of its row
    /// class, in declaration order; columns named ID_… are auto-increment keys.
    /// </summary>
    public class DSPatientBrust : DataSet
    {
        /// <summary>
        /// Each table property is created together with the DataSet and has no setter, so the
        /// instances the constructor puts into Tables stay the ones these properties return.
        /// </summary>
        public PatientDataTable Patient { get; } = new PatientDataTable();
        public FallDataTable Fall { get; } = new FallDataTable();
        public InfoXMLDataTable InfoXML { get; } = new InfoXMLDataTable();
        public TumorkonferenzDataTable Tumorkonferenz { get; } = new TumorkonferenzDataTable();
        public StrahlentherapieDataTable Strahlentherapie { get; } = new StrahlentherapieDataTable();
        public SystemischeTherapieDataTable SystemischeTherapie { get; } = new SystemischeTherapieDataTable();
        public ProzessDataTable Prozess { get; } = new ProzessDataTable();
        public FollowUpDataTable FollowUp { get; } = new FollowUpDataTable();
        /// <summary>
        /// Properties and VerifizierungErrors have no positional Add method; their tables hand out
        /// empty rows that callers fill and then add.
        /// </summary>
        public PropertiesDataTable Properties { get; } = new PropertiesDataTable();
        public VerifizierungErrorsDataTable VerifizierungErrors { get; } = new VerifizierungErrorsDataTable();

        public DSPatientBrust()
        {
            DataSetName = "DSPatientBrust";
            // Tables go in before any relation, because a relation can only join columns of tables
            // that already belong to this DataSet.
            Tables.AddRange(new DataTable[] { Patient, Fall, InfoXML, Tumorkonferenz, Strahlentherapie, SystemischeTherapie, Prozess, FollowUp, Properties, VerifizierungErrors });
            // Adding a relation this way also creates a unique constraint on ID_Patient and a
            // foreign-key constraint on Fall.Patient_ID. While constraints are enforced, a Fall
            // row whose Patient_ID matches no patient is rejected when it is added.
            Relations.Add("Patient_Fall", Patient.Columns["ID_Patient"], Fall.Columns["Patient_ID"]);
            // InfoXML is left out of this loop because it has no Fall_ID column and no parent.
            foreach (DataTable child in new DataTable[] { Tumorkonferenz, Strahlentherapie, SystemischeTherapie, Prozess, FollowUp, Properties, VerifizierungErrors })
            {
                // This gives names such as Fall_Tumorkonferenz and Fall_Properties. Row.Children
                // rebuilds exactly this pattern, and FallRow's GetXxxRows methods pass the child
                // table name as a literal, so those literals must match each TableName.
                Relations.Add("Fall_" + child.TableName, Fall.Columns["ID_Fall"], child.Columns["Fall_ID"]);
            }
        }

        /// <summary>
        /// Base of every table. It fixes the schema from TRow once, in the constructor, and makes
        /// the DataTable build TRow instances instead of plain DataRow objects.
        /// </summary>
        public abstract class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Factory supplied by each concrete table. It lets NewRow return the typed row class,
            /// whose constructors are internal.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> _create;

            protected Table(string name, Func<DataRowBuilder, TRow> create)
            {
                TableName = name;
                _create = create;
                // Only writable properties declared on TRow itself become columns, so read-only
                // navigation such as FallRow or PatientRow, and members inherited from Row or
                // DataRow, are skipped. Ordering by metadata token keeps the columns in the order
                // the properties are written, and the positional Add calls depend on that order;
                // moving a property reorders the columns.
                foreach (PropertyInfo p in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.CanWrite).OrderBy(p => p.MetadataToken))
                {
                    // Only names starting with ID_ become keys. ID_Patient and ID_Fall count up
                    // from the default seed 0 in steps of 1, so the first patient gets 0 and the
                    // second gets 1. Patient_ID and Fall_ID are ordinary columns copied from the
                    // parent.
                    Columns.Add(p.Name, p.PropertyType).AutoIncrement = p.Name.StartsWith("ID_");
                }
            }

            /// <summary>
            /// Reports TRow as the row type, so the DataTable treats its rows as TRow rather than
            /// as DataRow.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);

            /// <summary>
            /// DataTable calls this whenever it creates a row, including through NewRow, so rows
            /// created by this table are the TRow built by the factory.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => _create(builder);

            /// <summary>Adds a row from values in column order; null on an auto-increment key draws the next key.</summary>
            protected TRow Add(params object[] values)
            {
                // The cast holds because NewRowFromBuilder returns the factory's TRow.
                TRow row = (TRow)NewRow();
                // Values are assigned by position in column order, and an array longer than the
                // column list throws. The values are set before the row joins the table, so the
                // key and foreign-key checks see the finished row.
                row.ItemArray = values;
                // A failed unique or foreign-key check throws here, so the row is neither returned
                // nor left in the table.
                Rows.Add(row);
                return row;
            }
        }

        public abstract class Row : DataRow
        {
            protected Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The caller's property name is the column name; for example, FallRow.OPArt reads
            /// column OPArt. The stored value is cast directly, so reading a column that still
            /// holds DBNull throws InvalidCastException.
            /// </summary>
            protected T Get<T>([CallerMemberName] string column = null) => (T)this[column];

            /// <summary>
            /// Writes to the column named after the calling property. Through the typed properties,
            /// only values of the property's type reach this method, and they match the column type
            /// generated from that same property.
            /// </summary>
            protected void Set(object value, [CallerMemberName] string column = null) => this[column] = value;

            /// <summary>
            /// Builds the relation name from this row's table and the child table; for example,
            /// Fall plus Properties gives Fall_Properties. A name with no matching relation makes
            /// GetChildRows throw, and a row with no children gives an empty array.
            /// </summary>
            protected T[] Children<T>(string childTable) where T : DataRow => GetChildRows(Table.TableName + "_" + childTable).Cast<T>().ToArray();
        }

        /// <summary>Row of a table whose only parent is Fall.</summary>
        public abstract class FallChildRow : Row
        {
            protected FallChildRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// This works because each table deriving from this class has exactly one parent
            /// relation, the Fall_ relation added in the DataSet constructor. A row whose Fall_ID
            /// matches no case, or is still DBNull, gives null.
            /// </summary>
            public FallRow FallRow => (FallRow)GetParentRow(Table.ParentRelations[0]);
        }

        public class PatientDataTable : Table<PatientRow>
        {
            public PatientDataTable() : base("Patient", b => new PatientRow(b)) { }

            /// <summary>
            /// The leading null stands for ID_Patient, which then takes the next auto-increment
            /// key. The remaining arguments must stay in the order of PatientRow's properties.
            /// </summary>
            public PatientRow AddPatientRow(string PatientID, string PatientLand, string PatientPLZ, string Alter, string Geschlecht, string Synchron)
                => Add(null, PatientID, PatientLand, PatientPLZ, Alter, Geschlecht, Synchron);
        }

        public class PatientRow : Row
        {
            internal PatientRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// First declared property, so it is the first column and the slot the null in
            /// AddPatientRow fills.
            /// </summary>
            public int ID_Patient { get => Get<int>(); set => Set(value); }
            public string PatientID { get => Get<string>(); set => Set(value); }
            public string PatientLand { get => Get<string>(); set => Set(value); }
            public string PatientPLZ { get => Get<string>(); set => Set(value); }
            public string Alter { get => Get<string>(); set => Set(value); }
            public string Geschlecht { get => Get<string>(); set => Set(value); }
            public string Synchron { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Follows the Patient_Fall relation and gives an empty array when no case points at
            /// this patient.
            /// </summary>
            public FallRow[] GetFallRows() => Children<FallRow>("Fall");
        }

        public class FallDataTable : Table<FallRow>
        {
            public FallDataTable() : base("Fall", b => new FallRow(b)) { }

            /// <summary>
            /// Writes null for ID_Fall and copies the parent's ID_Patient into Patient_ID, so the
            /// parent row must already be in the Patient table; a null parent throws before any row
            /// is created. Every later argument fills the FallRow column at the same position, so
            /// this list and the property order must change together.
            /// </summary>
            public FallRow AddFallRow(PatientRow parentPatientRowByPatient_Fall, string Zentrumsfall, string Primaertumor, string Krebsvorerkrankungen, string Organ, string RegNr, string HauptNebenStandort, string FallNummer,
                DateTime DatumDiagnose, DateTime DatumDiagnoseOriginal, string Seitenlokalisation, string Diagnosesicherheit, string TumordiagnoseICD10, string HistologiePrae,
                string praeTcp, string praeT, string praeNcp, string praeN, string praeMcp, string praeM, string GradingPrae, string RezeptorStatus, string Her2Status,
                string OPArt, DateTime DatumBET, DateTime DatumMas, string DrathmarkierungPrae, string DrathmarkierungIntra, string Komplikationen, string Revisionseingriff, string Rekonstruktion, string Sentinel, string Axilla,
                string yTNM, string pT, string pN, string pM, string GradingPost, string HistologiePost, string PSRLokalNachAllenOPs, string AbstandResektionsrand, string Sicherheitsabstand,
                string PsychoonkologischeBetreuung, string BeratungSozialdienst, string MeldungKrebsregister, DateTime Sterbedatum)
                => Add(null, parentPatientRowByPatient_Fall.ID_Patient, Zentrumsfall, Primaertumor, Krebsvorerkrankungen, Organ, RegNr, HauptNebenStandort, FallNummer,
                    DatumDiagnose, DatumDiagnoseOriginal, Seitenlokalisation, Diagnosesicherheit, TumordiagnoseICD10, HistologiePrae,
                    praeTcp, praeT, praeNcp, praeN, praeMcp, praeM, GradingPrae, RezeptorStatus, Her2Status,
                    OPArt, DatumBET, DatumMas, DrathmarkierungPrae, DrathmarkierungIntra, Komplikationen, Revisionseingriff, Rekonstruktion, Sentinel, Axilla,
                    yTNM, pT, pN, pM, GradingPost, HistologiePost, PSRLokalNachAllenOPs, AbstandResektionsrand, Sicherheitsabstand,
                    PsychoonkologischeBetreuung, BeratungSozialdienst, MeldungKrebsregister, Sterbedatum);
        }

        public class FallRow : Row
        {
            internal FallRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Auto-increment key of the case, referenced by Fall_ID in all seven child tables.
            /// </summary>
            public int ID_Fall { get => Get<int>(); set => Set(value); }
            public int Patient_ID { get => Get<int>(); set => Set(value); }
            public string Zentrumsfall { get => Get<string>(); set => Set(value); }
            public string Primaertumor { get => Get<string>(); set => Set(value); }
            public string Krebsvorerkrankungen { get => Get<string>(); set => Set(value); }
            public string Organ { get => Get<string>(); set => Set(value); }
            public string RegNr { get => Get<string>(); set => Set(value); }
            public string HauptNebenStandort { get => Get<string>(); set => Set(value); }
            public string FallNummer { get => Get<string>(); set => Set(value); }
            public DateTime DatumDiagnose { get => Get<DateTime>(); set => Set(value); }
            public DateTime DatumDiagnoseOriginal { get => Get<DateTime>(); set => Set(value); }
            public string Seitenlokalisation { get => Get<string>(); set => Set(value); }
            public string Diagnosesicherheit { get => Get<string>(); set => Set(value); }
            public string TumordiagnoseICD10 { get => Get<string>(); set => Set(value); }
            public string HistologiePrae { get => Get<string>(); set => Set(value); }
            public string praeTcp { get => Get<string>(); set => Set(value); }
            public string praeT { get => Get<string>(); set => Set(value); }
            public string praeNcp { get => Get<string>(); set => Set(value); }
            public string praeN { get => Get<string>(); set => Set(value); }
            public string praeMcp { get => Get<string>(); set => Set(value); }
            public string praeM { get => Get<string>(); set => Set(value); }
            public string GradingPrae { get => Get<string>(); set => Set(value); }
            public string RezeptorStatus { get => Get<string>(); set => Set(value); }
            public string Her2Status { get => Get<string>(); set => Set(value); }
            public string OPArt { get => Get<string>(); set => Set(value); }
            public DateTime DatumBET { get => Get<DateTime>(); set => Set(value); }
            public DateTime DatumMas { get => Get<DateTime>(); set => Set(value); }
            public string DrathmarkierungPrae { get => Get<string>(); set => Set(value); }
            public string DrathmarkierungIntra { get => Get<string>(); set => Set(value); }
            public string Komplikationen { get => Get<string>(); set => Set(value); }
            public string Revisionseingriff { get => Get<string>(); set => Set(value); }
            public string Rekonstruktion { get => Get<string>(); set => Set(value); }
            public string Sentinel { get => Get<string>(); set => Set(value); }
            public string Axilla { get => Get<string>(); set => Set(value); }
            public string yTNM { get => Get<string>(); set => Set(value); }
            public string pT { get => Get<string>(); set => Set(value); }
            public string pN { get => Get<string>(); set => Set(value); }
            public string pM { get => Get<string>(); set => Set(value); }
            public string GradingPost { get => Get<string>(); set => Set(value); }
            public string HistologiePost { get => Get<string>(); set => Set(value); }
            public string PSRLokalNachAllenOPs { get => Get<string>(); set => Set(value); }
            public string AbstandResektionsrand { get => Get<string>(); set => Set(value); }
            public string Sicherheitsabstand { get => Get<string>(); set => Set(value); }
            public string PsychoonkologischeBetreuung { get => Get<string>(); set => Set(value); }
            public string BeratungSozialdienst { get => Get<string>(); set => Set(value); }
            public string MeldungKrebsregister { get => Get<string>(); set => Set(value); }
            public DateTime Sterbedatum { get => Get<DateTime>(); set => Set(value); }
            /// <summary>
            /// The relation name is given literally, because Patient is the parent table and not
            /// this row's own table. Returns null when Patient_ID matches no patient.
            /// </summary>
            public PatientRow PatientRow => (PatientRow)GetParentRow("Patient_Fall");
            /// <summary>
            /// Each of these passes the child TableName the constructor used when it named the
            /// Fall_ relation.
            /// </summary>
            public PropertiesRow[] GetPropertiesRows() => Children<PropertiesRow>("Properties");
            public FollowUpRow[] GetFollowUpRows() => Children<FollowUpRow>("FollowUp");
            public TumorkonferenzRow[] GetTumorkonferenzRows() => Children<TumorkonferenzRow>("Tumorkonferenz");
            public StrahlentherapieRow[] GetStrahlentherapieRows() => Children<StrahlentherapieRow>("Strahlentherapie");
            public SystemischeTherapieRow[] GetSystemischeTherapieRows() => Children<SystemischeTherapieRow>("SystemischeTherapie");
            public ProzessRow[] GetProzessRows() => Children<ProzessRow>("Prozess");
            public VerifizierungErrorsRow[] GetVerifizierungErrorsRows() => Children<VerifizierungErrorsRow>("VerifizierungErrors");
        }

        public class InfoXMLDataTable : Table<InfoXMLRow>
        {
            public InfoXMLDataTable() : base("InfoXML", b => new InfoXMLRow(b)) { }

            /// <summary>
            /// No null goes first because InfoXML has no ID_ column. The three values map by
            /// position to DatumXML, NameTudokusys and VersionTudokusys.
            /// </summary>
            public InfoXMLRow AddInfoXMLRow(DateTime DatumXML, string NameTudokusys, string VersionTudokusys) => Add(DatumXML, NameTudokusys, VersionTudokusys);
        }

        public class InfoXMLRow : Row
        {
            internal InfoXMLRow(DataRowBuilder builder) : base(builder) { }
            public DateTime DatumXML { get => Get<DateTime>(); set => Set(value); }
            public string NameTudokusys { get => Get<string>(); set => Set(value); }
            public string VersionTudokusys { get => Get<string>(); set => Set(value); }
        }

        public class TumorkonferenzDataTable : Table<TumorkonferenzRow>
        {
            public TumorkonferenzDataTable() : base("Tumorkonferenz", b => new TumorkonferenzRow(b)) { }

            /// <summary>
            /// Child tables have no key of their own, so the first value is the parent's ID_Fall,
            /// written into Fall_ID. The parent must already be in the Fall table for the
            /// foreign-key check to pass.
            /// </summary>
            public TumorkonferenzRow AddTumorkonferenzRow(FallRow parentFallRowByFall_Tumorkonferenz, DateTime DatumTK, string ZeitpunktTK)
                => Add(parentFallRowByFall_Tumorkonferenz.ID_Fall, DatumTK, ZeitpunktTK);
        }

        public class TumorkonferenzRow : FallChildRow
        {
            internal TumorkonferenzRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Fall_ID is declared first so it becomes the first column and matches the first value
            /// AddTumorkonferenzRow passes. Every Fall child table follows the same rule.
            /// </summary>
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public DateTime DatumTK { get => Get<DateTime>(); set => Set(value); }
            public string ZeitpunktTK { get => Get<string>(); set => Set(value); }
        }

        public class StrahlentherapieDataTable : Table<StrahlentherapieRow>
        {
            public StrahlentherapieDataTable() : base("Strahlentherapie", b => new StrahlentherapieRow(b)) { }

            public StrahlentherapieRow AddStrahlentherapieRow(FallRow parentFallRowByFall_Strahlentherapie, string EmpfehlungStrahlentherapie, string TherapiezeitpunktStrahlentherapie, DateTime DatumBeginnStrahlentherapie, DateTime DatumEndeStrahlentherapie)
                => Add(parentFallRowByFall_Strahlentherapie.ID_Fall, EmpfehlungStrahlentherapie, TherapiezeitpunktStrahlentherapie, DatumBeginnStrahlentherapie, DatumEndeStrahlentherapie);
        }

        public class StrahlentherapieRow : FallChildRow
        {
            internal StrahlentherapieRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public string EmpfehlungStrahlentherapie { get => Get<string>(); set => Set(value); }
            public string TherapiezeitpunktStrahlentherapie { get => Get<string>(); set => Set(value); }
            public DateTime DatumBeginnStrahlentherapie { get => Get<DateTime>(); set => Set(value); }
            public DateTime DatumEndeStrahlentherapie { get => Get<DateTime>(); set => Set(value); }
        }

        public class SystemischeTherapieDataTable : Table<SystemischeTherapieRow>
        {
            public SystemischeTherapieDataTable() : base("SystemischeTherapie", b => new SystemischeTherapieRow(b)) { }

            public SystemischeTherapieRow AddSystemischeTherapieRow(FallRow parentFallRowByFall_SystemischeTherapie, string EmpfehlungTherapie, string TherapieArt, string Therapiezeitpunkt, DateTime DatumBeginnTherapie, DateTime DatumEndeTherapie)
                => Add(parentFallRowByFall_SystemischeTherapie.ID_Fall, EmpfehlungTherapie, TherapieArt, Therapiezeitpunkt, DatumBeginnTherapie, DatumEndeTherapie);
        }

        public class SystemischeTherapieRow : FallChildRow
        {
            internal SystemischeTherapieRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public string EmpfehlungTherapie { get => Get<string>(); set => Set(value); }
            public string TherapieArt { get => Get<string>(); set => Set(value); }
            public string Therapiezeitpunkt { get => Get<string>(); set => Set(value); }
            public DateTime DatumBeginnTherapie { get => Get<DateTime>(); set => Set(value); }
            public DateTime DatumEndeTherapie { get => Get<DateTime>(); set => Set(value); }
        }

        public class ProzessDataTable : Table<ProzessRow>
        {
            public ProzessDataTable() : base("Prozess", b => new ProzessRow(b)) { }

            /// <summary>
            /// Two values: the parent's ID_Fall, then DatumStudie.
            /// </summary>
            public ProzessRow AddProzessRow(FallRow parentFallRowByFall_Prozess, DateTime DatumStudie) => Add(parentFallRowByFall_Prozess.ID_Fall, DatumStudie);
        }

        public class ProzessRow : FallChildRow
        {
            internal ProzessRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public DateTime DatumStudie { get => Get<DateTime>(); set => Set(value); }
        }

        public class FollowUpDataTable : Table<FollowUpRow>
        {
            public FollowUpDataTable() : base("FollowUp", b => new FollowUpRow(b)) { }

            /// <summary>
            /// Nine values in FollowUpRow's property order, beginning with the parent's ID_Fall.
            /// </summary>
            public FollowUpRow AddFollowUpRow(FallRow parentFallRowByFall_FollowUp, DateTime DatumFollowUp, string Vitalstatus, string TumorstatusLokal, string LymphknotenRezidiv, string Fernmetastasen, string TumorstatusGesamt, string Zweittumor, string QuelleFollowUp)
                => Add(parentFallRowByFall_FollowUp.ID_Fall, DatumFollowUp, Vitalstatus, TumorstatusLokal, LymphknotenRezidiv, Fernmetastasen, TumorstatusGesamt, Zweittumor, QuelleFollowUp);
        }

        public class FollowUpRow : FallChildRow
        {
            internal FollowUpRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public DateTime DatumFollowUp { get => Get<DateTime>(); set => Set(value); }
            public string Vitalstatus { get => Get<string>(); set => Set(value); }
            public string TumorstatusLokal { get => Get<string>(); set => Set(value); }
            public string LymphknotenRezidiv { get => Get<string>(); set => Set(value); }
            public string Fernmetastasen { get => Get<string>(); set => Set(value); }
            public string TumorstatusGesamt { get => Get<string>(); set => Set(value); }
            public string Zweittumor { get => Get<string>(); set => Set(value); }
            public string QuelleFollowUp { get => Get<string>(); set => Set(value); }
        }

        public class PropertiesDataTable : Table<PropertiesRow>
        {
            public PropertiesDataTable() : base("Properties", b => new PropertiesRow(b)) { }

            /// <summary>
            /// Returns a detached row whose columns all hold DBNull. Fall_ID and every field read
            /// later must be set first, because reading an unset bool or int property throws.
            /// </summary>
            public PropertiesRow NewPropertiesRow() => (PropertiesRow)NewRow();

            /// <summary>
            /// The row must come from NewPropertiesRow on this table. Adding it runs the
            /// Fall_Properties foreign-key check on Fall_ID.
            /// </summary>
            public void AddPropertiesRow(PropertiesRow row) => Rows.Add(row);
        }

        public class PropertiesRow : FallChildRow
        {
            internal PropertiesRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// The bool and int columns here have no default value, so each of them must be
            /// assigned before its getter is used.
            /// </summary>
            public bool IsFallBadAtFirstValidation { get => Get<bool>(); set => Set(value); }
            public string GesamtbetrachtungFallart { get => Get<string>(); set => Set(value); }
            public bool IsFallBadForEQ { get => Get<bool>(); set => Set(value); }
            public bool IsFallBadForKB { get => Get<bool>(); set => Set(value); }
            public string FallKJInnerAusserStatus { get => Get<string>(); set => Set(value); }
            public string FallEQInnerAusserStatus { get => Get<string>(); set => Set(value); }
            public string PrimaerFallart { get => Get<string>(); set => Set(value); }
            public int AnzahlFaelle { get => Get<int>(); set => Set(value); }
            public string PFFallart { get => Get<string>(); set => Set(value); }
            public string PosttherapeutischTumorfrei { get => Get<string>(); set => Set(value); }
            public string T { get => Get<string>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
        }

        public class VerifizierungErrorsDataTable : Table<VerifizierungErrorsRow>
        {
            public VerifizierungErrorsDataTable() : base("VerifizierungErrors", b => new VerifizierungErrorsRow(b)) { }

            /// <summary>
            /// Like NewPropertiesRow: a detached row with every column DBNull until the caller sets
            /// it.
            /// </summary>
            public VerifizierungErrorsRow NewVerifizierungErrorsRow() => (VerifizierungErrorsRow)NewRow();

            /// <summary>
            /// Adding runs the Fall_VerifizierungErrors foreign-key check on Fall_ID, so the case
            /// must already be in the Fall table.
            /// </summary>
            public void AddVerifizierungErrorsRow(VerifizierungErrorsRow row) => Rows.Add(row);
        }

        public class VerifizierungErrorsRow : FallChildRow
        {
            internal VerifizierungErrorsRow(DataRowBuilder builder) : base(builder) { }
            public int Fall_ID { get => Get<int>(); set => Set(value); }
            public string PatientID { get => Get<string>(); set => Set(value); }
            public string FallNummer { get => Get<string>(); set => Set(value); }
            public int Kennzahlenjahr { get => Get<int>(); set => Set(value); }
            public string GesamtbetrachtungFallart { get => Get<string>(); set => Set(value); }
            public string ErrorType { get => Get<string>(); set => Set(value); }
            public string FeldName { get => Get<string>(); set => Set(value); }
            public string EintragImXML { get => Get<string>(); set => Set(value); }
            public string Kommentar { get => Get<string>(); set => Set(value); }
        }
    }
}
