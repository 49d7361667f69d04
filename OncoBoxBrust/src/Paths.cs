/*
 * Collects file locations used elsewhere: manifest resource names for the embedded schema and
 * reference XML files, and full paths to the Excel templates. Each template path is built once,
 * when Paths is first used, by joining the executing assembly's folder with a relative path under
 * Document_Templates.
 */
using System.IO;
using System.Reflection;

namespace OncoBoxBrust
{
    public class Paths
    {
        public Paths() { }

        /// <summary>
        /// These are manifest resource names, not file paths. They are the kind of name
        /// ValidateXMLfile passes to GetManifestResourceStream.
        /// </summary>
        public static string XmlSchemaFileEmbedded = "OncoBoxBrust.XmlRelatedFiles.XMLSchema_Brust.xsd";
        public static string XmlZertifizierteBzEmbedded = "OncoBoxBrust.XmlRelatedFiles.zertifizierte_bz.xml";
        public static string XmlKennzahlenbogenEmbedded = "OncoBoxBrust.XmlRelatedFiles.Kennzahlenbogen.xml";

        /// <summary>
        /// With the assembly at C:\App\OncoBoxBrust.exe, this becomes
        /// C:\App\Document_Templates\eb_brust_de.xlsx.
        /// </summary>
        public static string EB_brust_ZertgrundlageTemplate_DE = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\eb_brust_de.xlsx");
        public static string EB_brust_ZertgrundlageTemplate_EN = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\eb_breast_eng.xlsx");
        public static string Basisdaten_Filter_Template = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\basisdaten_filter.xlsx");
        public static string Auffaelligkeiten_Filter_Template = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\auffaelligkeiten_filter.xlsx");
        public static string Kennzahlenbogen_Filter_Template = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\kennzahlenbogen_filter.xlsx");
        public static string Matrix_Filter_Template = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\matrix_filter.xlsx");
        public static string KaplanMeier_Filter_Template = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Document_Templates\kaplanMeier_filter.xlsx");
    }

}
