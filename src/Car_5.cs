/*
 * Builds the fixed part list for one car type. The constructor tags the instance with
 * CarState.Car_5 and then adds one UnitData per part to the inherited mUnits collection. Parts are
 * grouped by name prefix: four K groups, then O, P, R, S and W. Every value is a literal, and
 * units refer to each other only through the pipe-separated name strings in their third argument.
 * Each of those names matches a unit added in this same constructor. mTypeName is derived from
 * mType, so the order of those two assignments matters.
 */
using UnityEngine;

/// <summary>
/// Subclasses CarData and fills its mType, mTypeName and mUnits members; it adds no members of its
/// own beyond the constructor.
/// </summary>
public class Car_5 : CarData
{
        /// <summary>
        /// Everything is set at construction, so each new Car_5 builds its own unit entries.
        /// Renaming a part means editing its Add call and every reference string elsewhere in this
        /// constructor that names it.
        /// </summary>
        public Car_5()
        {
                // mType must be assigned before the next line, which reads it.
                mType = CarState.Car_5;
                // Swapping this with the line above would derive the name from whatever mType held
                // before this constructor body ran.
                mTypeName = mType.ToString();
                // K entries use the eleven-argument UnitData form that includes a WrenchState.
                // Every K unit passes Socket_17, 25 and 150. The third argument is a
                // pipe-separated list of other unit names, or string.Empty when there are none.
                mUnits.Add(new UnitData("C5_K1_Amortyzator", "-Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K11", TranslateState.PartK7, "C_K_Amortyzator"));
                mUnits.Add(new UnitData("C5_K1_DrazekKierowniczy", "-Y", "C5_K1_Wachacz", "P", 25, 150, WrenchState.Socket_17, "C5K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
                // Within a K group the reference lists nest. Szczeki names Kolo, each Klocek adds
                // Szczeki, TarczaPrzednia adds both Kloceks, TarczaTylna adds TarczaPrzednia and
                // GlowicaOsi adds TarczaTylna. Each list is the previous one plus the unit that
                // owned it, so a part inserted into this chain would have to appear in every list
                // above it to keep the nesting.
                mUnits.Add(new UnitData("C5_K1_GlowicaOsi", "X", "C5_K1_Kolo|C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB|C5_K1_TarczaPrzednia|C5_K1_TarczaTylna", "P", 25, 150, WrenchState.Socket_17, "C5K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
                // KlocekA and KlocekB share the last argument C_K_Klocek and differ in their
                // direction string: in K1, A is X and B is -X, and the K2 lines swap these signs.
                mUnits.Add(new UnitData("C5_K1_KlocekA", "X", "C5_K1_Kolo|C5_K1_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K14", TranslateState.PartK3, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K1_KlocekB", "-X", "C5_K1_Kolo|C5_K1_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K15", TranslateState.PartK4, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K1_Kolo", "X", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K16", TranslateState.PartK5, "C_K_Kolo"));
                // Mocowanie names every other unit of its group. That is ten names here, since K1
                // has eleven units including a DrazekKierowniczy.
                mUnits.Add(new UnitData("C5_K1_Mocowanie", "X", "C5_K1_Amortyzator|C5_K1_Wachacz|C5_K1_DrazekKierowniczy|C5_K1_Kolo|C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB|C5_K1_TarczaPrzednia|C5_K1_TarczaTylna|C5_K1_GlowicaOsi", "P", 25, 150, WrenchState.Socket_17, "C5K17", TranslateState.PartK9, "C_K_Mocowanie"));
                mUnits.Add(new UnitData("C5_K1_Szczeki", "-Z", "C5_K1_Kolo", "P", 25, 150, WrenchState.Socket_17, "C5K18", TranslateState.PartK6, "C_K_Szczeki"));
                mUnits.Add(new UnitData("C5_K1_TarczaPrzednia", "X", "C5_K1_Kolo|C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB", "P", 25, 150, WrenchState.Socket_17, "C5K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
                mUnits.Add(new UnitData("C5_K1_TarczaTylna", "X", "C5_K1_Kolo|C5_K1_Szczeki|C5_K1_KlocekA|C5_K1_KlocekB|C5_K1_TarczaPrzednia", "P", 25, 150, WrenchState.Socket_17, "C5K110", TranslateState.PartK11, "C_K_TarczaTylna"));
                mUnits.Add(new UnitData("C5_K1_Wachacz", "Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K111", TranslateState.PartK12, "C_K_Wachacz"));
                // K2 repeats K1's structure with K2 names and its own codes. Kolo and Mocowanie
                // use -X where K1 uses X.
                mUnits.Add(new UnitData("C5_K2_Amortyzator", "-Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K21", TranslateState.PartK7, "C_K_Amortyzator"));
                mUnits.Add(new UnitData("C5_K2_DrazekKierowniczy", "Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
                mUnits.Add(new UnitData("C5_K2_GlowicaOsi", "X", "C5_K2_Kolo|C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB|C5_K2_TarczaPrzednia|C5_K2_TarczaTylna", "P", 25, 150, WrenchState.Socket_17, "C5K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
                mUnits.Add(new UnitData("C5_K2_KlocekA", "-X", "C5_K2_Kolo|C5_K2_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K24", TranslateState.PartK3, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K2_KlocekB", "X", "C5_K2_Kolo|C5_K2_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K25", TranslateState.PartK4, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K2_Kolo", "-X", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K26", TranslateState.PartK5, "C_K_Kolo"));
                mUnits.Add(new UnitData("C5_K2_Mocowanie", "-X", "C5_K2_Amortyzator|C5_K2_Wachacz|C5_K2_DrazekKierowniczy|C5_K2_Kolo|C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB|C5_K2_TarczaPrzednia|C5_K2_TarczaTylna|C5_K2_GlowicaOsi", "P", 25, 150, WrenchState.Socket_17, "C5K27", TranslateState.PartK9, "C_K_Mocowanie"));
                mUnits.Add(new UnitData("C5_K2_Szczeki", "-Z", "C5_K2_Kolo", "P", 25, 150, WrenchState.Socket_17, "C5K28", TranslateState.PartK6, "C_K_Szczeki"));
                mUnits.Add(new UnitData("C5_K2_TarczaPrzednia", "X", "C5_K2_Kolo|C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB", "P", 25, 150, WrenchState.Socket_17, "C5K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
                mUnits.Add(new UnitData("C5_K2_TarczaTylna", "X", "C5_K2_Kolo|C5_K2_Szczeki|C5_K2_KlocekA|C5_K2_KlocekB|C5_K2_TarczaPrzednia", "P", 25, 150, WrenchState.Socket_17, "C5K210", TranslateState.PartK11, "C_K_TarczaTylna"));
                mUnits.Add(new UnitData("C5_K2_Wachacz", "Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K211", TranslateState.PartK12, "C_K_Wachacz"));
                // K3 and K4 have no DrazekKierowniczy entry, so their Mocowanie lists name nine
                // units instead of ten.
                mUnits.Add(new UnitData("C5_K3_Amortyzator", "-Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K31", TranslateState.PartK7, "C_K_Amortyzator"));
                mUnits.Add(new UnitData("C5_K3_GlowicaOsi", "X", "C5_K3_Kolo|C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB|C5_K3_TarczaPrzednia|C5_K3_TarczaTylna", "P", 25, 150, WrenchState.Socket_17, "C5K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
                mUnits.Add(new UnitData("C5_K3_KlocekA", "X", "C5_K3_Kolo|C5_K3_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K33", TranslateState.PartK3, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K3_KlocekB", "-X", "C5_K3_Kolo|C5_K3_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K34", TranslateState.PartK4, "C_K_Klocek"));
                // Both K3 and K4 Kolo pass TranslateState.PartK15 where K1 and K2 pass PartK5, so
                // the TranslateState for the same part kind can differ between groups.
                mUnits.Add(new UnitData("C5_K3_Kolo", "X", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K36", TranslateState.PartK15, "C_K_Kolo"));
                mUnits.Add(new UnitData("C5_K3_Mocowanie", "X", "C5_K3_Amortyzator|C5_K3_Wachacz|C5_K3_Kolo|C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB|C5_K3_TarczaPrzednia|C5_K3_TarczaTylna|C5_K3_GlowicaOsi", "P", 25, 150, WrenchState.Socket_17, "C5K37", TranslateState.PartK9, "C_K_Mocowanie"));
                mUnits.Add(new UnitData("C5_K3_Szczeki", "-Z", "C5_K3_Kolo", "P", 25, 150, WrenchState.Socket_17, "C5K38", TranslateState.PartK6, "C_K_Szczeki"));
                mUnits.Add(new UnitData("C5_K3_TarczaPrzednia", "X", "C5_K3_Kolo|C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB", "P", 25, 150, WrenchState.Socket_17, "C5K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
                mUnits.Add(new UnitData("C5_K3_TarczaTylna", "X", "C5_K3_Kolo|C5_K3_Szczeki|C5_K3_KlocekA|C5_K3_KlocekB|C5_K3_TarczaPrzednia", "P", 25, 150, WrenchState.Socket_17, "C5K310", TranslateState.PartK11, "C_K_TarczaTylna"));
                mUnits.Add(new UnitData("C5_K3_Wachacz", "Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K311", TranslateState.PartK12, "C_K_Wachacz"));
                // K4 mirrors K3 with -X on Kolo and Mocowanie, and its codes run from C5K41 to
                // C5K410 in the order the units are added.
                mUnits.Add(new UnitData("C5_K4_Amortyzator", "-Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K41", TranslateState.PartK7, "C_K_Amortyzator"));
                mUnits.Add(new UnitData("C5_K4_GlowicaOsi", "X", "C5_K4_Kolo|C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB|C5_K4_TarczaPrzednia|C5_K4_TarczaTylna", "P", 25, 150, WrenchState.Socket_17, "C5K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
                mUnits.Add(new UnitData("C5_K4_KlocekA", "-X", "C5_K4_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K43", TranslateState.PartK3, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K4_KlocekB", "X", "C5_K4_Szczeki", "P", 25, 150, WrenchState.Socket_17, "C5K44", TranslateState.PartK4, "C_K_Klocek"));
                mUnits.Add(new UnitData("C5_K4_Kolo", "-X", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K45", TranslateState.PartK15, "C_K_Kolo"));
                mUnits.Add(new UnitData("C5_K4_Mocowanie", "-X", "C5_K4_Kolo|C5_K4_Amortyzator|C5_K4_Wachacz|C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB|C5_K4_TarczaPrzednia|C5_K4_TarczaTylna|C5_K4_GlowicaOsi", "P", 25, 150, WrenchState.Socket_17, "C5K46", TranslateState.PartK9, "C_K_Mocowanie"));
                mUnits.Add(new UnitData("C5_K4_Szczeki", "-Z", "C5_K4_Kolo", "P", 25, 150, WrenchState.Socket_17, "C5K47", TranslateState.PartK6, "C_K_Szczeki"));
                mUnits.Add(new UnitData("C5_K4_TarczaPrzednia", "X", "C5_K4_Kolo|C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB", "P", 25, 150, WrenchState.Socket_17, "C5K48", TranslateState.PartK10, "C_K_TarczaPrzednia"));
                mUnits.Add(new UnitData("C5_K4_TarczaTylna", "X", "C5_K4_Kolo|C5_K4_Szczeki|C5_K4_KlocekA|C5_K4_KlocekB|C5_K4_TarczaPrzednia", "P", 25, 150, WrenchState.Socket_17, "C5K49", TranslateState.PartK11, "C_K_TarczaTylna"));
                mUnits.Add(new UnitData("C5_K4_Wachacz", "Y", string.Empty, "P", 25, 150, WrenchState.Socket_17, "C5K410", TranslateState.PartK12, "C_K_Wachacz"));
                // O, P, R and W entries use the ten-argument UnitData form without a WrenchState.
                // The O group shares the string c and the value 150, while the first number varies
                // per unit between 25 and 29.
                mUnits.Add(new UnitData("C5_O_SzybaLewa1", "X", string.Empty, "c", 25, 150, "C5O1", TranslateState.PartO6, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa2", "X", string.Empty, "c", 25, 150, "C5O2", TranslateState.PartO7, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa3", "X", string.Empty, "c", 25, 150, "C5O3", TranslateState.PartO8, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa4", "X", string.Empty, "c", 25, 150, "C5O4", TranslateState.PartO9, "C_O_SzybaBocznaKrotka"));
                // From SzybaLewa5 on, the first number rises: 26 here, then 28 for SzybaLewa9 and
                // 10. This value is set per unit, not per group.
                mUnits.Add(new UnitData("C5_O_SzybaLewa5", "X", string.Empty, "c", 26, 150, "C5O5", TranslateState.PartO10, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa6", "X", string.Empty, "c", 26, 150, "C5O6", TranslateState.PartO11, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa7", "X", string.Empty, "c", 26, 150, "C5O7", TranslateState.PartO12, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa8", "X", string.Empty, "c", 26, 150, "C5O8", TranslateState.PartO13, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa9", "X", string.Empty, "c", 28, 150, "C5O9", TranslateState.PartO14, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa10", "X", string.Empty, "c", 28, 150, "C5O10", TranslateState.PartO15, "C_O_SzybaBocznaDluga"));
                // Prawa entries use -X while Lewa entries use X, so a new entry on either side
                // should follow that sign to match its neighbours.
                mUnits.Add(new UnitData("C5_O_SzybaPrawa1", "-X", string.Empty, "c", 25, 150, "C5O11", TranslateState.PartO17, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa2", "-X", string.Empty, "c", 25, 150, "C5O12", TranslateState.PartO18, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa3", "-X", string.Empty, "c", 25, 150, "C5O13", TranslateState.PartO19, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa4", "-X", string.Empty, "c", 25, 150, "C5O14", TranslateState.PartO20, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa5", "-X", string.Empty, "c", 26, 150, "C5O15", TranslateState.PartO21, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa6", "-X", string.Empty, "c", 26, 150, "C5O16", TranslateState.PartO22, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa7", "-X", string.Empty, "c", 26, 150, "C5O17", TranslateState.PartO23, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaPrawa8", "-X", string.Empty, "c", 26, 150, "C5O18", TranslateState.PartO24, "C_O_SzybaBocznaDluga"));
                // Codes are not tied to the number in the unit name. SzybaLewa11 to 13 carry C5O22
                // to C5O24 and are added after the Prawa entries, so a code cannot be derived from
                // a name.
                mUnits.Add(new UnitData("C5_O_SzybaLewa11", "X", string.Empty, "c", 27, 150, "C5O22", TranslateState.PartO27, "C_O_SzybaBocznaKrotka"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa12", "X", string.Empty, "c", 27, 150, "C5O23", TranslateState.PartO28, "C_O_SzybaBocznaDluga"));
                mUnits.Add(new UnitData("C5_O_SzybaLewa13", "X", string.Empty, "c", 27, 150, "C5O24", TranslateState.PartO29, "C_O_SzybaBocznaDluga"));
                // SzybaPrzednia and SzybaTylna use opposite Z directions and carry C5O20 and
                // C5O21. These codes fall between the Prawa and Lewa11 codes even though the two
                // units are added last in the O group.
                mUnits.Add(new UnitData("C5_O_SzybaPrzednia", "Z", string.Empty, "c", 29, 150, "C5O20", TranslateState.PartO2, "C_O_SzybaPrzednia"));
                mUnits.Add(new UnitData("C5_O_SzybaTylna", "-Z", string.Empty, "c", 29, 150, "C5O21", TranslateState.PartO1, "C_O_SzybaTylna"));
                // P entries share the string RSTUYZ and the value 1000. BakPaliwa references no
                // other unit.
                mUnits.Add(new UnitData("C5_P_BakPaliwa", "Y", string.Empty, "RSTUYZ", 29, 1000, "C5P1", TranslateState.PartP1, "C_P_Bak"));
                mUnits.Add(new UnitData("C5_P_TlumikKoncowyA", "-Z", string.Empty, "RSTUYZ", 27, 1000, "C5P2", TranslateState.PartP18, "C_P_TlumikA"));
                mUnits.Add(new UnitData("C5_P_TlumikKoncowyB", " -Z", string.Empty, "RSTUYZ", 27, 1000, "C5P3", TranslateState.PartP19, "C_P_TlumikA"));
                // Each RuraWylotowa pairs with one TlumikKoncowy by suffix: A names only
                // TlumikKoncowyA and B names only TlumikKoncowyB.
                mUnits.Add(new UnitData("C5_P_RuraWylotowaA", "-Z", "C5_P_TlumikKoncowyA", "RSTUYZ", 25, 1000, "C5P4", TranslateState.PartP11, "C_P_RuraA"));
                mUnits.Add(new UnitData("C5_P_RuraWylotowaB", "-Z", "C5_P_TlumikKoncowyB", "RSTUYZ", 25, 1000, "C5P5", TranslateState.PartP12, "C_P_RuraA"));
                // From here on each P list is the previous one plus the unit that owned it. That
                // gives four names here, five for RuraWylotowaC, six for CylinderRozdzielajacy and
                // seven for Rozgaleznik, which names every P unit except BakPaliwa and itself.
                mUnits.Add(new UnitData("C5_P_TlumikRozdzielajacy", "-Z", "C5_P_TlumikKoncowyA|C5_P_RuraWylotowaA|C5_P_TlumikKoncowyB|C5_P_RuraWylotowaB", "RSTUYZ", 25, 1000, "C5P6", TranslateState.PartP10, "C_P_TlumikA"));
                mUnits.Add(new UnitData("C5_P_RuraWylotowaC", "-Z", "C5_P_TlumikKoncowyA|C5_P_RuraWylotowaA|C5_P_TlumikKoncowyB|C5_P_RuraWylotowaB|C5_P_TlumikRozdzielajacy", "RSTUYZ", 26, 1000, "C5P7", TranslateState.PartP5, "C_P_RuraC"));
                mUnits.Add(new UnitData("C5_P_CylinderRozdzielajacy", "-Z", "C5_P_TlumikKoncowyA|C5_P_RuraWylotowaA|C5_P_TlumikKoncowyB|C5_P_RuraWylotowaB|C5_P_TlumikRozdzielajacy|C5_P_RuraWylotowaC", "RSTUYZ", 26, 1000, "C5P8", TranslateState.PartP7, "C_P_TlumikB"));
                mUnits.Add(new UnitData("C5_P_Rozgaleznik", "-Z", "C5_P_TlumikKoncowyA|C5_P_RuraWylotowaA|C5_P_TlumikKoncowyB|C5_P_RuraWylotowaB|C5_P_TlumikRozdzielajacy|C5_P_RuraWylotowaC|C5_P_CylinderRozdzielajacy", "RSTUYZ", 27, 1000, "C5P9", TranslateState.PartP2, "C_P_Trojnik"));
                // R entries share the string e and the value 150. Both front units pass Z and 25,
                // and each has its own last argument.
                mUnits.Add(new UnitData("C5_R_PrzednieLewe", "Z", string.Empty, "e", 25, 150, "C5R1", TranslateState.PartR1, "C56_R_PL"));
                mUnits.Add(new UnitData("C5_R_PrzedniePrawe", "Z", string.Empty, "e", 25, 150, "C5R2", TranslateState.PartR2, "C56_R_PP"));
                // Both rear units pass -Z and 26 and share the last argument C56_R_T, so changing
                // that string affects both.
                mUnits.Add(new UnitData("C5_R_TylneLewe", "-Z", string.Empty, "e", 26, 150, "C5R3", TranslateState.PartR3, "C56_R_T"));
                mUnits.Add(new UnitData("C5_R_TylnePrawe", "-Z", string.Empty, "e", 26, 150, "C5R4", TranslateState.PartR4, "C56_R_T"));
                // S entries use the eleven-argument form with WrenchState.Normal_8, the string A
                // and the value 350. Akumulator1 and Akumulator2 differ only in name, code and
                // TranslateState.
                mUnits.Add(new UnitData("C5_S_Akumulator1", "Y", string.Empty, "A", 26, 350, WrenchState.Normal_8, "C5S1", TranslateState.PartS21, "C5_S_Akumulator"));
                mUnits.Add(new UnitData("C5_S_Akumulator2", "Y", string.Empty, "A", 26, 350, WrenchState.Normal_8, "C5S2", TranslateState.PartS22, "C5_S_Akumulator"));
                // C5_S_Paski is named by Alternator, Rolki and PompaKlimatyzacji, and Paski itself
                // names Wentylator. Alternator's list stops at Paski, so S lists do not always
                // include the names their referenced units list.
                mUnits.Add(new UnitData("C5_S_Alternator", "Z", "C5_S_Paski", "A", 27, 350, WrenchState.Normal_8, "C5S3", TranslateState.PartS2, "C5_S_Alternator"));
                mUnits.Add(new UnitData("C5_S_Gaznik", "X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S4", TranslateState.PartS51, "C5_S_Gaznik"));
                mUnits.Add(new UnitData("C5_S_FiltrOleju", "-X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S5", TranslateState.PartS23, "C5_S_FiltrOleju"));
                mUnits.Add(new UnitData("C5_S_FiltrPaliwa", "-X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S6", TranslateState.PartS24, "C5_S_FiltrPaliwa"));
                mUnits.Add(new UnitData("C5_S_FiltrPowietrza", "-Z", string.Empty, "A", 28, 350, WrenchState.Normal_8, "C5S7", TranslateState.PartS3, "C5_S_FiltrPowietrza"));
                // PrzewodyPaliwowe names only KolektorWylotowy. PrzewodyPradowe, PokrywaSilnika
                // and PompaPaliwowa list both of those, and KopulkaKabliZasilania adds
                // PrzewodyPradowe on top for three names.
                mUnits.Add(new UnitData("C5_S_PrzewodyPradowe", "Y", "C5_S_KolektorWylotowy|C5_S_PrzewodyPaliwowe", "A", 27, 350, WrenchState.Normal_8, "C5S8", TranslateState.PartS5, "C5_S_PrzewodyPradowe"));
                mUnits.Add(new UnitData("C5_S_KopulkaKabliZasilania", "-X", "C5_S_KolektorWylotowy|C5_S_PrzewodyPaliwowe|C5_S_PrzewodyPradowe", "A", 26, 350, WrenchState.Normal_8, "C5S9", TranslateState.PartS52, "C5_S_KopulkaKabliZasilania"));
                mUnits.Add(new UnitData("C5_S_KolektorWylotowy", "-X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S10", TranslateState.PartS26, "C5_S_KolektorWylotowy"));
                // MiernikOleju and Przeplywomierz1 carry the same three names.
                // RuraFiltruPowietrza1 extends that list with Przeplywomierz1,
                // RuraFiltruPowietrza2 names FiltrPowietrza and Przeplywomierz2, and
                // Przeplywomierz2 names only FiltrPowietrza.
                mUnits.Add(new UnitData("C5_S_MiernikOleju", "-X", "C5_S_FiltrPowietrza|C5_S_Przeplywomierz2|C5_S_RuraFiltruPowietrza2", "A", 25, 350, WrenchState.Normal_8, "C5S11", TranslateState.PartS27, "C5_S_MiernikOleju"));
                mUnits.Add(new UnitData("C5_S_MiskaOlejowa", "-Y", string.Empty, "A", 28, 350, WrenchState.Normal_8, "C5S12", TranslateState.PartS31, "C5_S_MiskaOlejowa"));
                mUnits.Add(new UnitData("C5_S_PokrywaSilnika", "Y", "C5_S_KolektorWylotowy|C5_S_PrzewodyPaliwowe", "A", 29, 350, WrenchState.Normal_8, "C5S13", TranslateState.PartS28, "C5_S_PokrywaSilnika"));
                mUnits.Add(new UnitData("C5_S_Paski", "Z", "C5_S_Wentylator", "A", 25, 350, WrenchState.Normal_8, "C5S14", TranslateState.PartS20, "C5_S_Paski"));
                mUnits.Add(new UnitData("C5_S_Przeplywomierz1", "X", "C5_S_FiltrPowietrza|C5_S_Przeplywomierz2|C5_S_RuraFiltruPowietrza2", "A", 25, 350, WrenchState.Normal_8, "C5S15", TranslateState.PartS12, "C5_S_Przeplywomierz1"));
                mUnits.Add(new UnitData("C5_S_Rolki", "Z", "C5_S_Paski", "A", 26, 350, WrenchState.Normal_8, "C5S16", TranslateState.PartS9, "C5_S_Rolki"));
                mUnits.Add(new UnitData("C5_S_Rozrusznik", "-X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S17", TranslateState.PartS10, "C5_S_Rozrusznik"));
                // With four names this is the longest list in the filter chain. Any unit added to
                // the chain below it would also need to be added here to keep the lists nested.
                mUnits.Add(new UnitData("C5_S_RuraFiltruPowietrza1", "Z", "C5_S_FiltrPowietrza|C5_S_Przeplywomierz2|C5_S_RuraFiltruPowietrza2|C5_S_Przeplywomierz1", "A", 26, 350, WrenchState.Normal_8, "C5S18", TranslateState.PartS4, "C5_S_RuraFiltruPowietrza1"));
                mUnits.Add(new UnitData("C5_S_SkrzyniaBiegow", "Z", string.Empty, "A", 29, 350, WrenchState.Normal_8, "C5S20", TranslateState.PartS11, "C5_S_SkrzyniaBiegow"));
                mUnits.Add(new UnitData("C5_S_Wentylator", "-Z", string.Empty, "A", 28, 350, WrenchState.Normal_8, "C5S21", TranslateState.PartS29, "C5_S_Wentylator"));
                mUnits.Add(new UnitData("C5_S_ZbiornikPlynuHamulcowego", "X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S22", TranslateState.PartS60, "C5_S_ZbiornikPlynuHamulcowego"));
                mUnits.Add(new UnitData("C5_S_ZbiornikPlynuWspomagania", "X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S23", TranslateState.PartS33, "C5_S_ZbiornikPlynuWspomagania"));
                mUnits.Add(new UnitData("C5_S_ZbiornikPlynuChlodzacego", "X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S24", TranslateState.PartS34, "C5_S_Zbiornik_PlynuChlodzacego"));
                mUnits.Add(new UnitData("C5_S_PrzewodyPaliwowe", "-X", "C5_S_KolektorWylotowy", "A", 26, 350, WrenchState.Normal_8, "C5S25", TranslateState.PartS64, "C5_S_PrzewodyPaliwowe"));
                mUnits.Add(new UnitData("C5_S_Turbosprezarka", "X", string.Empty, "A", 28, 350, WrenchState.Normal_8, "C5S26", TranslateState.PartS58, "C5_S_Turbosprezarka"));
                mUnits.Add(new UnitData("C5_S_ZbiornikPlynuSpryskiwaczy", "-X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S27", TranslateState.PartS59, "C5_S_ZbiornikPlynuSpryskiwaczy"));
                mUnits.Add(new UnitData("C5_S_PompaKlimatyzacji", "Z", "C5_S_Paski", "A", 26, 350, WrenchState.Normal_8, "C5S28", TranslateState.PartS63, "C5_S_PompaKlimatyzacji"));
                mUnits.Add(new UnitData("C5_S_PompaWspomagania", "X", string.Empty, "A", 25, 350, WrenchState.Normal_8, "C5S29", TranslateState.PartS53, "C5_S_PompaWspomagania"));
                mUnits.Add(new UnitData("C5_S_Przeplywomierz2", "-Z", "C5_S_FiltrPowietrza", "A", 25, 350, WrenchState.Normal_8, "C5S30", TranslateState.PartS62, "C5_S_Przeplywomierz2"));
                mUnits.Add(new UnitData("C5_S_RuraFiltruPowietrza2", "X", "C5_S_FiltrPowietrza|C5_S_Przeplywomierz2", "A", 27, 350, WrenchState.Normal_8, "C5S31", TranslateState.PartS55, "C5_S_RuraFiltruPowietrza2"));
                mUnits.Add(new UnitData("C5_S_SerwoHamulcowe", "X", string.Empty, "A", 26, 350, WrenchState.Normal_8, "C5S32", TranslateState.PartS56, "C5_S_SerwoHamulcowe"));
                mUnits.Add(new UnitData("C5_S_PompaPaliwowa", "-X", "C5_S_KolektorWylotowy|C5_S_PrzewodyPaliwowe", "A", 25, 350, WrenchState.Normal_8, "C5S33", TranslateState.PartS65, "C5_S_PompaPaliwowa"));
                // W entries return to the ten-argument form with the string kl and the value 200.
                // Their last arguments use the shared C_W_ prefix, like the K group's C_K_ names,
                // rather than the C5_ prefix used in the S group.
                mUnits.Add(new UnitData("C5_W_Fotel", "X", string.Empty, "kl", 25, 200, "C5W1", TranslateState.PartW3, "C_W_FotelA"));
                mUnits.Add(new UnitData("C5_W_Klimatyzacja", "-Y", string.Empty, "kl", 27, 200, "C5W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
                // Klimatyzacja and Komputer both use -Y while Fotel uses X. The 29 here is the top
                // of the 25 to 29 range that every first number in this constructor stays within.
                mUnits.Add(new UnitData("C5_W_Komputer", "-Y", string.Empty, "kl", 29, 200, "C5W3", TranslateState.PartW1, "C_W_Komputer"));
        }
}
