/*
 * Carries sixty-two lists of FallRow rows as one object: five blocks of ten lists, then three
 * blocks of four, each list exposed through a get/set property over a private field. No list is
 * created, filled or checked here. Every field starts as null and holds whatever list a caller
 * assigns, and the getter hands back that same list instance. Nothing in the class links the lists
 * to one another, so any relation between a block's parts and its Gesamt list exists only if the
 * code that fills them keeps it.
 */
using System.Collections.Generic;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    //#####################################################################################################################
    public class BasisdatenEQDTO
    {
        /// <summary>
        /// There is no initializer and no constructor, so this and every other field is null until
        /// its setter runs. A reader that calls Count on PrimaerfaelleTis before it is assigned
        /// gets a NullReferenceException rather than zero.
        /// </summary>
        List<FallRow> primaerfaelleTis;
        /// <summary>
        /// The getter returns the stored reference, not a copy, so Add or Remove on the returned
        /// list changes what the object holds. The setter likewise keeps the caller's list, so
        /// later changes the caller makes to it show up here too.
        /// </summary>
        public List<FallRow> PrimaerfaelleTis { get { return primaerfaelleTis; } set { primaerfaelleTis = value; } }

        List<FallRow> primaerfaelleT1;
        public List<FallRow> PrimaerfaelleT1 { get { return primaerfaelleT1; } set { primaerfaelleT1 = value; } }

        List<FallRow> primaerfaelleT2;
        public List<FallRow> PrimaerfaelleT2 { get { return primaerfaelleT2; } set { primaerfaelleT2 = value; } }

        List<FallRow> primaerfaelleT3;
        public List<FallRow> PrimaerfaelleT3 { get { return primaerfaelleT3; } set { primaerfaelleT3 = value; } }

        List<FallRow> primaerfaelleT4;
        public List<FallRow> PrimaerfaelleT4 { get { return primaerfaelleT4; } set { primaerfaelleT4 = value; } }

        List<FallRow> primaerfaelleNplus;
        public List<FallRow> PrimaerfaelleNplus { get { return primaerfaelleNplus; } set { primaerfaelleNplus = value; } }

        List<FallRow> primaerfaelleM1;
        public List<FallRow> PrimaerfaelleM1 { get { return primaerfaelleM1; } set { primaerfaelleM1 = value; } }

        /// <summary>
        /// NichtZuzuordnen is a list of its own beside the suffixed lists. The class does not stop
        /// a row from being placed both here and in, for example, PrimaerfaelleT2, so a row can be
        /// counted in more than one list of a block.
        /// </summary>
        List<FallRow> primaerfaelleNichtZuzuordnen;
        public List<FallRow> PrimaerfaelleNichtZuzuordnen { get { return primaerfaelleNichtZuzuordnen; } set { primaerfaelleNichtZuzuordnen = value; } }

        /// <summary>
        /// Gesamt is stored, not computed. If PrimaerfaelleT1 holds 3 rows, PrimaerfaelleT2 holds 2
        /// and the other parts are empty, this list still has whatever count it was given, which
        /// may differ from 5; any sum check belongs to the code that fills it.
        /// </summary>
        List<FallRow> primaerfaelleGesamt;
        public List<FallRow> PrimaerfaelleGesamt { get { return primaerfaelleGesamt; } set { primaerfaelleGesamt = value; } }

        /// <summary>
        /// Auffaelligkeiten closes each ten-list block and is an ordinary list like its neighbours,
        /// so it may share rows with them. Being a List, it may also hold the same FallRow twice,
        /// which then counts twice.
        /// </summary>
        List<FallRow> primaerfaelleAuffaelligkeiten;
        public List<FallRow> PrimaerfaelleAuffaelligkeiten { get { return primaerfaelleAuffaelligkeiten; } set { primaerfaelleAuffaelligkeiten = value; } }


        /// <summary>
        /// The next four blocks repeat the first block's ten suffixes in the same order, from Tis
        /// to Auffaelligkeiten. To keep the layout uniform, a suffix added to one block needs a
        /// field and property added in each of the five blocks.
        /// </summary>
        List<FallRow> operiertePrimaerfaelleTis;
        public List<FallRow> OperiertePrimaerfaelleTis { get { return operiertePrimaerfaelleTis; } set { operiertePrimaerfaelleTis = value; } }

        List<FallRow> operiertePrimaerfaelleT1;
        public List<FallRow> OperiertePrimaerfaelleT1 { get { return operiertePrimaerfaelleT1; } set { operiertePrimaerfaelleT1 = value; } }

        List<FallRow> operiertePrimaerfaelleT2;
        public List<FallRow> OperiertePrimaerfaelleT2 { get { return operiertePrimaerfaelleT2; } set { operiertePrimaerfaelleT2 = value; } }

        List<FallRow> operiertePrimaerfaelleT3;
        public List<FallRow> OperiertePrimaerfaelleT3 { get { return operiertePrimaerfaelleT3; } set { operiertePrimaerfaelleT3 = value; } }

        List<FallRow> operiertePrimaerfaelleT4;
        public List<FallRow> OperiertePrimaerfaelleT4 { get { return operiertePrimaerfaelleT4; } set { operiertePrimaerfaelleT4 = value; } }

        List<FallRow> operiertePrimaerfaelleNplus;
        public List<FallRow> OperiertePrimaerfaelleNplus { get { return operiertePrimaerfaelleNplus; } set { operiertePrimaerfaelleNplus = value; } }

        List<FallRow> operiertePrimaerfaelleM1;
        public List<FallRow> OperiertePrimaerfaelleM1 { get { return operiertePrimaerfaelleM1; } set { operiertePrimaerfaelleM1 = value; } }

        List<FallRow> operiertePrimaerfaelleNichtZuzuordnen;
        public List<FallRow> OperiertePrimaerfaelleNichtZuzuordnen { get { return operiertePrimaerfaelleNichtZuzuordnen; } set { operiertePrimaerfaelleNichtZuzuordnen = value; } }

        List<FallRow> operiertePrimaerfaelleGesamt;
        public List<FallRow> OperiertePrimaerfaelleGesamt { get { return operiertePrimaerfaelleGesamt; } set { operiertePrimaerfaelleGesamt = value; } }

        List<FallRow> operiertePrimaerfaelleAuffaelligkeiten;
        public List<FallRow> OperiertePrimaerfaelleAuffaelligkeiten { get { return operiertePrimaerfaelleAuffaelligkeiten; } set { operiertePrimaerfaelleAuffaelligkeiten = value; } }


        /// <summary>
        /// The field name starts with a lower-case b followed by capital ET, so the property
        /// differs from it only in the first letter, the same scheme every other pair here follows.
        /// </summary>
        List<FallRow> bETfaelleTis;
        public List<FallRow> BETfaelleTis { get { return bETfaelleTis; } set { bETfaelleTis = value; } }

        List<FallRow> bETfaelleT1;
        public List<FallRow> BETfaelleT1 { get { return bETfaelleT1; } set { bETfaelleT1 = value; } }

        List<FallRow> bETfaelleT2;
        public List<FallRow> BETfaelleT2 { get { return bETfaelleT2; } set { bETfaelleT2 = value; } }

        List<FallRow> bETfaelleT3;
        public List<FallRow> BETfaelleT3 { get { return bETfaelleT3; } set { bETfaelleT3 = value; } }

        List<FallRow> bETfaelleT4;
        public List<FallRow> BETfaelleT4 { get { return bETfaelleT4; } set { bETfaelleT4 = value; } }

        List<FallRow> bETfaelleNplus;
        public List<FallRow> BETfaelleNplus { get { return bETfaelleNplus; } set { bETfaelleNplus = value; } }

        List<FallRow> bETfaelleM1;
        public List<FallRow> BETfaelleM1 { get { return bETfaelleM1; } set { bETfaelleM1 = value; } }

        List<FallRow> bETfaelleNichtZuzuordnen;
        public List<FallRow> BETfaelleNichtZuzuordnen { get { return bETfaelleNichtZuzuordnen; } set { bETfaelleNichtZuzuordnen = value; } }

        List<FallRow> bETfaelleGesamt;
        public List<FallRow> BETfaelleGesamt { get { return bETfaelleGesamt; } set { bETfaelleGesamt = value; } }

        List<FallRow> bETfaelleAuffaelligkeiten;
        public List<FallRow> BETfaelleAuffaelligkeiten { get { return bETfaelleAuffaelligkeiten; } set { bETfaelleAuffaelligkeiten = value; } }


        /// <summary>
        /// Field and property names in this block share the spelling Mastetoktemien, and any code
        /// that refers to these properties by name must use that exact spelling.
        /// </summary>
        List<FallRow> mastetoktemienfaelleTis;
        public List<FallRow> MastetoktemienfaelleTis { get { return mastetoktemienfaelleTis; } set { mastetoktemienfaelleTis = value; } }

        List<FallRow> mastetoktemienfaelleT1;
        public List<FallRow> MastetoktemienfaelleT1 { get { return mastetoktemienfaelleT1; } set { mastetoktemienfaelleT1 = value; } }

        List<FallRow> mastetoktemienfaelleT2;
        public List<FallRow> MastetoktemienfaelleT2 { get { return mastetoktemienfaelleT2; } set { mastetoktemienfaelleT2 = value; } }

        List<FallRow> mastetoktemienfaelleT3;
        public List<FallRow> MastetoktemienfaelleT3 { get { return mastetoktemienfaelleT3; } set { mastetoktemienfaelleT3 = value; } }

        List<FallRow> mastetoktemienfaelleT4;
        public List<FallRow> MastetoktemienfaelleT4 { get { return mastetoktemienfaelleT4; } set { mastetoktemienfaelleT4 = value; } }

        List<FallRow> mastetoktemienfaelleNplus;
        public List<FallRow> MastetoktemienfaelleNplus { get { return mastetoktemienfaelleNplus; } set { mastetoktemienfaelleNplus = value; } }

        List<FallRow> mastetoktemienfaelleM1;
        public List<FallRow> MastetoktemienfaelleM1 { get { return mastetoktemienfaelleM1; } set { mastetoktemienfaelleM1 = value; } }

        List<FallRow> mastetoktemienfaelleNichtZuzuordnen;
        public List<FallRow> MastetoktemienfaelleNichtZuzuordnen { get { return mastetoktemienfaelleNichtZuzuordnen; } set { mastetoktemienfaelleNichtZuzuordnen = value; } }

        List<FallRow> mastetoktemienfaelleGesamt;
        public List<FallRow> MastetoktemienfaelleGesamt { get { return mastetoktemienfaelleGesamt; } set { mastetoktemienfaelleGesamt = value; } }

        List<FallRow> mastetoktemienfaelleAuffaelligkeiten;
        public List<FallRow> MastetoktemienfaelleAuffaelligkeiten { get { return mastetoktemienfaelleAuffaelligkeiten; } set { mastetoktemienfaelleAuffaelligkeiten = value; } }


        /// <summary>
        /// Neoadjuvantefaelle is the last of the five ten-list blocks; after it the layout changes
        /// to three blocks of four lists each.
        /// </summary>
        List<FallRow> neoadjuvantefaelleTis;
        public List<FallRow> NeoadjuvantefaelleTis { get { return neoadjuvantefaelleTis; } set { neoadjuvantefaelleTis = value; } }

        List<FallRow> neoadjuvantefaelleT1;
        public List<FallRow> NeoadjuvantefaelleT1 { get { return neoadjuvantefaelleT1; } set { neoadjuvantefaelleT1 = value; } }

        List<FallRow> neoadjuvantefaelleT2;
        public List<FallRow> NeoadjuvantefaelleT2 { get { return neoadjuvantefaelleT2; } set { neoadjuvantefaelleT2 = value; } }

        List<FallRow> neoadjuvantefaelleT3;
        public List<FallRow> NeoadjuvantefaelleT3 { get { return neoadjuvantefaelleT3; } set { neoadjuvantefaelleT3 = value; } }

        List<FallRow> neoadjuvantefaelleT4;
        public List<FallRow> NeoadjuvantefaelleT4 { get { return neoadjuvantefaelleT4; } set { neoadjuvantefaelleT4 = value; } }

        List<FallRow> neoadjuvantefaelleNplus;
        public List<FallRow> NeoadjuvantefaelleNplus { get { return neoadjuvantefaelleNplus; } set { neoadjuvantefaelleNplus = value; } }

        List<FallRow> neoadjuvantefaelleM1;
        public List<FallRow> NeoadjuvantefaelleM1 { get { return neoadjuvantefaelleM1; } set { neoadjuvantefaelleM1 = value; } }

        List<FallRow> neoadjuvantefaelleNichtZuzuordnen;
        public List<FallRow> NeoadjuvantefaelleNichtZuzuordnen { get { return neoadjuvantefaelleNichtZuzuordnen; } set { neoadjuvantefaelleNichtZuzuordnen = value; } }

        List<FallRow> neoadjuvantefaelleGesamt;
        public List<FallRow> NeoadjuvantefaelleGesamt { get { return neoadjuvantefaelleGesamt; } set { neoadjuvantefaelleGesamt = value; } }

        List<FallRow> neoadjuvantefaelleAuffaelligkeiten;
        public List<FallRow> NeoadjuvantefaelleAuffaelligkeiten { get { return neoadjuvantefaelleAuffaelligkeiten; } set { neoadjuvantefaelleAuffaelligkeiten = value; } }


        /// <summary>
        /// The last three blocks use four suffixes instead of ten (Frauen, Maenner,
        /// PrimaerfaelleGesamt and Auffaelligkeiten) and have no Tis to NichtZuzuordnen split.
        /// </summary>
        List<FallRow> einseitigFrauen;
        public List<FallRow> EinseitigFrauen { get { return einseitigFrauen; } set { einseitigFrauen = value; } }

        List<FallRow> einseitigMaenner;
        public List<FallRow> EinseitigMaenner { get { return einseitigMaenner; } set { einseitigMaenner = value; } }

        /// <summary>
        /// As with the Gesamt lists above, nothing ties this list to EinseitigFrauen and
        /// EinseitigMaenner. With 4 and 1 rows in those two, this list is not made to hold 5.
        /// </summary>
        List<FallRow> einseitigPrimaerfaelleGesamt;
        public List<FallRow> EinseitigPrimaerfaelleGesamt { get { return einseitigPrimaerfaelleGesamt; } set { einseitigPrimaerfaelleGesamt = value; } }

        List<FallRow> einseitigAuffaelligkeiten;
        public List<FallRow> EinseitigAuffaelligkeiten { get { return einseitigAuffaelligkeiten; } set { einseitigAuffaelligkeiten = value; } }


        /// <summary>
        /// Beidseitig mirrors the Einseitig block member for member, so code that reads one block
        /// can read the other by swapping the prefix.
        /// </summary>
        List<FallRow> beidseitigFrauen;
        public List<FallRow> BeidseitigFrauen { get { return beidseitigFrauen; } set { beidseitigFrauen = value; } }

        List<FallRow> beidseitigMaenner;
        public List<FallRow> BeidseitigMaenner { get { return beidseitigMaenner; } set { beidseitigMaenner = value; } }

        List<FallRow> beidseitigPrimaerfaelleGesamt;
        public List<FallRow> BeidseitigPrimaerfaelleGesamt { get { return beidseitigPrimaerfaelleGesamt; } set { beidseitigPrimaerfaelleGesamt = value; } }

        List<FallRow> beidseitigAuffaelligkeiten;
        public List<FallRow> BeidseitigAuffaelligkeiten { get { return beidseitigAuffaelligkeiten; } set { beidseitigAuffaelligkeiten = value; } }


        /// <summary>
        /// The Gesamt block is filled independently of Einseitig and Beidseitig; for example, this
        /// class does not build GesamtFrauen from EinseitigFrauen plus BeidseitigFrauen.
        /// </summary>
        List<FallRow> gesamtFrauen;
        public List<FallRow> GesamtFrauen { get { return gesamtFrauen; } set { gesamtFrauen = value; } }

        List<FallRow> gesamtMaenner;
        public List<FallRow> GesamtMaenner { get { return gesamtMaenner; } set { gesamtMaenner = value; } }

        List<FallRow> gesamtPrimaerfaelleGesamt;
        public List<FallRow> GesamtPrimaerfaelleGesamt { get { return gesamtPrimaerfaelleGesamt; } set { gesamtPrimaerfaelleGesamt = value; } }

        /// <summary>
        /// Like every list here, this last one may be left null, left empty or shared with another
        /// property, so a consumer that wants zero for a missing list must check for null itself.
        /// </summary>
        List<FallRow> gesamtAuffaelligkeiten;
        public List<FallRow> GesamtAuffaelligkeiten { get { return gesamtAuffaelligkeiten; } set { gesamtAuffaelligkeiten = value; } }

    }
}
//#####################################################################################################################
