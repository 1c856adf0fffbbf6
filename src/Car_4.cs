/*
 * Builds the fixed part catalogue for one car type: the constructor tags the inherited CarData
 * state with CarState.Car_4 and its name, then appends one UnitData record per part to the
 * inherited mUnits collection. Records come in blocks that share a name prefix after "C4_": four K
 * blocks, then O, P, R, S and W. Records in a block share most constant arguments. The third
 * argument links records as a '|'-separated list of other unit names from this same constructor,
 * so names act as keys across entries and must stay spelled alike wherever they appear.
 */
using UnityEngine;

/// <summary>
/// Declares no fields or methods of its own; the constructor below only fills members inherited
/// from CarData.
/// </summary>
public class Car_4 : CarData {

    /// <summary>
    /// Each construction appends a fresh set of 109 UnitData objects, in the order written here, so
    /// list position follows source order.
    /// </summary>
    public Car_4() {

        // mType is set before mTypeName because the name is computed from it; swapping the two
        // lines would take the name from whatever mType held before.
        mType = CarState.Car_4;
        // Enum ToString yields the member name, so for CarState.Car_4 this stores the string
        // "Car_4".
        mTypeName = mType.ToString();

        // K1 block, eleven records sharing "P", 20, 150 and WrenchState.Socket_17. The ID string
        // is "C4K1" followed by the index 1 to 11, which gives "C4K110" and "C4K111" for the last
        // two.
        mUnits.Add(new UnitData("C4_K1_Amortyzator", "-Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K11", TranslateState.PartK7, "C_K_Amortyzator"));
        // The third argument holds unit names joined by '|', and an empty string means no names.
        // Here it names only C4_K1_Wachacz, while C4_K2_DrazekKierowniczy passes an empty list.
        mUnits.Add(new UnitData("C4_K1_DrazekKierowniczy", "-Y", "C4_K1_Wachacz", "P", 20, 150, WrenchState.Socket_17, "C4K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C4_K1_GlowicaOsi", "X", "C4_K1_Kolo|C4_K1_Szczeki|C4_K1_KlocekA|C4_K1_KlocekB|C4_K1_TarczaPrzednia|C4_K1_TarczaTylna", "P", 20, 150, WrenchState.Socket_17, "C4K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C4_K1_KlocekA", "X", "C4_K1_Kolo|C4_K1_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K14", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K1_KlocekB", "-X", "C4_K1_Kolo|C4_K1_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K15", TranslateState.PartK4, "C_K_Klocek"));
        // Kolo has an empty list and sits at the innermost level of the nested lists that follow.
        mUnits.Add(new UnitData("C4_K1_Kolo", "X", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K16", TranslateState.PartK5, "C_K_Kolo"));
        // Within one wheel block the lists nest. Szczeki names Kolo, and each Klocek adds Szczeki.
        // TarczaPrzednia adds both Klocek entries, and TarczaTylna adds TarczaPrzednia. GlowicaOsi
        // adds TarczaTylna. This Mocowanie list adds GlowicaOsi, Amortyzator, Wachacz and
        // DrazekKierowniczy, so it names all ten other K1 units.
        mUnits.Add(new UnitData("C4_K1_Mocowanie", "X", "C4_K1_Amortyzator|C4_K1_Wachacz|C4_K1_DrazekKierowniczy|C4_K1_Kolo|C4_K1_Szczeki|C4_K1_KlocekA|C4_K1_KlocekB|C4_K1_TarczaPrzednia|C4_K1_TarczaTylna|C4_K1_GlowicaOsi", "P", 20, 150, WrenchState.Socket_17, "C4K17", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C4_K1_Szczeki", "-Z", "C4_K1_Kolo", "P", 20, 150, WrenchState.Socket_17, "C4K18", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C4_K1_TarczaPrzednia", "X", "C4_K1_Kolo|C4_K1_Szczeki|C4_K1_KlocekA|C4_K1_KlocekB", "P", 20, 150, WrenchState.Socket_17, "C4K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        // Records for the same role in different wheel blocks share the same "C_K_" last argument.
        // Except for Kolo, they also share the same TranslateState member. They differ in name
        // prefix, ID string and, for some roles, the sign of the second argument.
        mUnits.Add(new UnitData("C4_K1_TarczaTylna", "X", "C4_K1_Kolo|C4_K1_Szczeki|C4_K1_KlocekA|C4_K1_KlocekB|C4_K1_TarczaPrzednia", "P", 20, 150, WrenchState.Socket_17, "C4K110", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C4_K1_Wachacz", "Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K111", TranslateState.PartK12, "C_K_Wachacz"));

        // K2 repeats K1's eleven roles. Compared with K1, the second argument flips sign for
        // DrazekKierowniczy, KlocekA, KlocekB, Kolo and Mocowanie.
        mUnits.Add(new UnitData("C4_K2_Amortyzator", "-Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K21", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C4_K2_DrazekKierowniczy", "Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C4_K2_GlowicaOsi", "X", "C4_K2_Kolo|C4_K2_Szczeki|C4_K2_KlocekA|C4_K2_KlocekB|C4_K2_TarczaPrzednia|C4_K2_TarczaTylna", "P", 20, 150, WrenchState.Socket_17, "C4K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C4_K2_KlocekA", "-X", "C4_K2_Kolo|C4_K2_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K24", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K2_KlocekB", "X", "C4_K2_Kolo|C4_K2_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K25", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K2_Kolo", "-X", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K26", TranslateState.PartK5, "C_K_Kolo"));
        mUnits.Add(new UnitData("C4_K2_Mocowanie", "-X", "C4_K2_Amortyzator|C4_K2_Wachacz|C4_K2_DrazekKierowniczy|C4_K2_Kolo|C4_K2_Szczeki|C4_K2_KlocekA|C4_K2_KlocekB|C4_K2_TarczaPrzednia|C4_K2_TarczaTylna|C4_K2_GlowicaOsi", "P", 20, 150, WrenchState.Socket_17, "C4K27", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C4_K2_Szczeki", "-Z", "C4_K2_Kolo", "P", 20, 150, WrenchState.Socket_17, "C4K28", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C4_K2_TarczaPrzednia", "X", "C4_K2_Kolo|C4_K2_Szczeki|C4_K2_KlocekA|C4_K2_KlocekB", "P", 20, 150, WrenchState.Socket_17, "C4K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C4_K2_TarczaTylna", "X", "C4_K2_Kolo|C4_K2_Szczeki|C4_K2_KlocekA|C4_K2_KlocekB|C4_K2_TarczaPrzednia", "P", 20, 150, WrenchState.Socket_17, "C4K210", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C4_K2_Wachacz", "Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K211", TranslateState.PartK12, "C_K_Wachacz"));

        // K3 has ten records with no DrazekKierowniczy entry, and C4_K3_Mocowanie's list leaves
        // that name out, giving nine names.
        mUnits.Add(new UnitData("C4_K3_Amortyzator", "-Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K31", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C4_K3_GlowicaOsi", "X", "C4_K3_Kolo|C4_K3_Szczeki|C4_K3_KlocekA|C4_K3_KlocekB|C4_K3_TarczaPrzednia|C4_K3_TarczaTylna", "P", 20, 150, WrenchState.Socket_17, "C4K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C4_K3_KlocekA", "X", "C4_K3_Kolo|C4_K3_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K33", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K3_KlocekB", "-X", "C4_K3_Kolo|C4_K3_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K34", TranslateState.PartK4, "C_K_Klocek"));
        // K3 and K4 Kolo use TranslateState.PartK15 where K1 and K2 use PartK5, while the last
        // argument stays C_K_Kolo.
        mUnits.Add(new UnitData("C4_K3_Kolo", "X", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K36", TranslateState.PartK15, "C_K_Kolo"));
        mUnits.Add(new UnitData("C4_K3_Mocowanie", "X", "C4_K3_Amortyzator|C4_K3_Wachacz|C4_K3_Kolo|C4_K3_Szczeki|C4_K3_KlocekA|C4_K3_KlocekB|C4_K3_TarczaPrzednia|C4_K3_TarczaTylna|C4_K3_GlowicaOsi", "P", 20, 150, WrenchState.Socket_17, "C4K37", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C4_K3_Szczeki", "-Z", "C4_K3_Kolo", "P", 20, 150, WrenchState.Socket_17, "C4K38", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C4_K3_TarczaPrzednia", "X", "C4_K3_Kolo|C4_K3_Szczeki|C4_K3_KlocekA|C4_K3_KlocekB", "P", 20, 150, WrenchState.Socket_17, "C4K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C4_K3_TarczaTylna", "X", "C4_K3_Kolo|C4_K3_Szczeki|C4_K3_KlocekA|C4_K3_KlocekB|C4_K3_TarczaPrzednia", "P", 20, 150, WrenchState.Socket_17, "C4K310", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C4_K3_Wachacz", "Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K311", TranslateState.PartK12, "C_K_Wachacz"));

        // K4 also has ten records and no DrazekKierowniczy. Its ID strings run from C4K41 to
        // C4K410.
        mUnits.Add(new UnitData("C4_K4_Amortyzator", "-Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K41", TranslateState.PartK7, "C_K_Amortyzator"));
        // The K4 front disc unit is named C4_K4_TarczaPrzedni. This list, TarczaTylna's and
        // Mocowanie's use that same spelling, so renaming it means editing all four strings
        // together.
        mUnits.Add(new UnitData("C4_K4_GlowicaOsi", "X", "C4_K4_Kolo|C4_K4_Szczeki|C4_K4_KlocekA|C4_K4_KlocekB|C4_K4_TarczaPrzedni|C4_K4_TarczaTylna", "P", 20, 150, WrenchState.Socket_17, "C4K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C4_K4_KlocekA", "-X", "C4_K4_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K43", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K4_KlocekB", "X", "C4_K4_Szczeki", "P", 20, 150, WrenchState.Socket_17, "C4K44", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C4_K4_Kolo", "-X", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K45", TranslateState.PartK15, "C_K_Kolo"));
        mUnits.Add(new UnitData("C4_K4_Mocowanie", "-X", "C4_K4_Amortyzator|C4_K4_Wachacz|C4_K4_Kolo|C4_K4_Szczeki|C4_K4_KlocekA|C4_K4_KlocekB|C4_K4_TarczaPrzedni|C4_K4_TarczaTylna|C4_K4_GlowicaOsi", "P", 20, 150, WrenchState.Socket_17, "C4K46", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C4_K4_Szczeki", "-Z", "C4_K4_Kolo", "P", 20, 150, WrenchState.Socket_17, "C4K47", TranslateState.PartK6, "C_K_Szczeki"));
        // Its last argument is still C_K_TarczaPrzednia, the same as in the other wheel blocks,
        // even though the unit name differs.
        mUnits.Add(new UnitData("C4_K4_TarczaPrzedni", "X", "C4_K4_Kolo|C4_K4_Szczeki|C4_K4_KlocekA|C4_K4_KlocekB", "P", 20, 150, WrenchState.Socket_17, "C4K48", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C4_K4_TarczaTylna", "X", "C4_K4_Kolo|C4_K4_Szczeki|C4_K4_KlocekA|C4_K4_KlocekB|C4_K4_TarczaPrzedni", "P", 20, 150, WrenchState.Socket_17, "C4K49", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C4_K4_Wachacz", "Y", string.Empty, "P", 20, 150, WrenchState.Socket_17, "C4K410", TranslateState.PartK12, "C_K_Wachacz"));
                
        // O block: 24 records built without a WrenchState, all sharing "c", 1, 150 and an empty
        // link list. Left units pass "X" and map to PartO6 through PartO16.
        mUnits.Add(new UnitData("C4_O_SzybaLewa1", "X", string.Empty, "c", 1, 150, "C4O1", TranslateState.PartO6,"C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa2", "X", string.Empty, "c", 1, 150, "C4O2", TranslateState.PartO7, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa3", "X", string.Empty, "c", 1, 150, "C4O3", TranslateState.PartO8, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa4", "X", string.Empty, "c", 1, 150, "C4O4", TranslateState.PartO9, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa5", "X", string.Empty, "c", 1, 150, "C4O5", TranslateState.PartO10, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa6", "X", string.Empty, "c", 1, 150, "C4O6", TranslateState.PartO11, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa7", "X", string.Empty, "c", 1, 150, "C4O7", TranslateState.PartO12, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa8", "X", string.Empty, "c", 1, 150, "C4O8", TranslateState.PartO13, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa9", "X", string.Empty, "c", 1, 150, "C4O9", TranslateState.PartO14, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa10", "X", string.Empty, "c", 1, 150, "C4O10", TranslateState.PartO15, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaLewa11", "X", string.Empty, "c", 1, 150, "C4O11", TranslateState.PartO16, "C4_O_Szyba"));

        // The right side has ten units passing "-X". Their IDs continue from the left side, C4O12
        // to C4O21, and they map to PartO17 through PartO26.
        mUnits.Add(new UnitData("C4_O_SzybaPrawa1", "-X", string.Empty, "c", 1, 150, "C4O12", TranslateState.PartO17, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa2", "-X", string.Empty, "c", 1, 150, "C4O13", TranslateState.PartO18, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa3", "-X", string.Empty, "c", 1, 150, "C4O14", TranslateState.PartO19, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa4", "-X", string.Empty, "c", 1, 150, "C4O15", TranslateState.PartO20, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa5", "-X", string.Empty, "c", 1, 150, "C4O16", TranslateState.PartO21, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa6", "-X", string.Empty, "c", 1, 150, "C4O17", TranslateState.PartO22, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa7", "-X", string.Empty, "c", 1, 150, "C4O18", TranslateState.PartO23, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa8", "-X", string.Empty, "c", 1, 150, "C4O19", TranslateState.PartO24, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa9", "-X", string.Empty, "c", 1, 150, "C4O20", TranslateState.PartO25, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaPrawa10", "-X", string.Empty, "c", 1, 150, "C4O21", TranslateState.PartO26, "C4_O_Szyba"));

        // This is the only O record whose last argument is not the shared C4_O_Szyba. It also
        // passes "Z" rather than an X value.
        mUnits.Add(new UnitData("C4_O_SzybaPrzednia", "Z", string.Empty, "c", 1, 150, "C4O23", TranslateState.PartO2, "C4_O_SzybaPrzednia"));

        // Both rear units pass "-Z" and map to PartO30 and PartO31.
        mUnits.Add(new UnitData("C4_O_SzybaTylna1", "-Z", string.Empty, "c", 1, 150, "C4O24", TranslateState.PartO30, "C4_O_Szyba"));
        mUnits.Add(new UnitData("C4_O_SzybaTylna2", "-Z", string.Empty, "c", 1, 150, "C4O25", TranslateState.PartO31, "C4_O_Szyba"));

        // P block: seven records with "RSTUYZ" and 1000, and no WrenchState. The fifth argument
        // varies per part between 20 and 24.
        mUnits.Add(new UnitData("C4_P_BakPaliwa", "Y", string.Empty, "RSTUYZ", 24, 1000, "C4P1", TranslateState.PartP1, "C_P_Bak"));
        mUnits.Add(new UnitData("C4_P_RuraA", "Z", "C4_P_TlumikA", "RSTUYZ", 20, 1000, "C4P2", TranslateState.PartP3, "C_P_RuraA"));
        // RuraA names TlumikA, and RuraB names TlumikA, RuraA and TlumikB.
        mUnits.Add(new UnitData("C4_P_RuraB", "-Z", "C4_P_TlumikA|C4_P_RuraA|C4_P_TlumikB", "RSTUYZ", 23, 1000, "C4P3", TranslateState.PartP4, "C_P_RuraB"));
        mUnits.Add(new UnitData("C4_P_TlumikA", "-Z", string.Empty, "RSTUYZ", 20, 1000, "C4P4", TranslateState.PartP6, "C_P_TlumikA"));
        // TlumikB reuses C_P_TlumikA as its last argument, and TlumikC below uses C_P_TlumikB, so
        // the last string is not unique per unit.
        mUnits.Add(new UnitData("C4_P_TlumikB", "Y", "C4_P_TlumikA|C4_P_RuraA|", "RSTUYZ", 20, 1000, "C4P5", TranslateState.PartP10, "C_P_TlumikA"));
        mUnits.Add(new UnitData("C4_P_TlumikC", "-Z", "C4_P_TlumikA|C4_P_RuraA|C4_P_TlumikB|C4_P_RuraB", "RSTUYZ", 21, 1000, "C4P6", TranslateState.PartP7, "C_P_TlumikB"));
        // TlumikC's list already adds RuraB to RuraB's own names. Trojnik adds TlumikC, so its
        // list holds every P unit except BakPaliwa and itself.
        mUnits.Add(new UnitData("C4_P_Trojnik", "Z", "C4_P_TlumikA|C4_P_RuraA|C4_P_TlumikB|C4_P_RuraB|C4_P_TlumikC", "RSTUYZ", 23, 1000, "C4P7", TranslateState.PartP2, "C_P_Trojnik"));
        
        // R block: four records with "e" and 150. The front pair pass "Z", 20 and the shared
        // C4_R_P, and the rear pair pass "-Z", 21 and C4_R_T.
        mUnits.Add(new UnitData("C4_R_PrzednieLewe", "Z", string.Empty, "e", 20, 150, "C4R1", TranslateState.PartR1, "C4_R_P"));
        mUnits.Add(new UnitData("C4_R_PrzedniePrawe", "Z", string.Empty, "e", 20, 150, "C4R2", TranslateState.PartR2, "C4_R_P"));
        mUnits.Add(new UnitData("C4_R_TylneLewe", "-Z", string.Empty, "e", 21, 150, "C4R3", TranslateState.PartR3, "C4_R_T"));
        mUnits.Add(new UnitData("C4_R_TylnePrawe", "-Z", string.Empty, "e", 21, 150, "C4R4", TranslateState.PartR4, "C4_R_T"));

        // S block: 29 records, the only block besides K to pass a WrenchState, here Normal_8 with
        // "A" and 350. The fifth argument ranges from 20 to 24, and IDs run from C4S1 to C4S29.
        mUnits.Add(new UnitData("C4_S_Akumulator1", "Y", string.Empty, "A", 21, 350, WrenchState.Normal_8, "C4S1", TranslateState.PartS21, "C4_S_Akumulator"));
        mUnits.Add(new UnitData("C4_S_Akumulator2", "Y", string.Empty, "A", 21, 350, WrenchState.Normal_8, "C4S2", TranslateState.PartS22, "C4_S_Akumulator"));
        // Alternator names Paski, Paski names Wiatrak, and Rolki names both Wiatrak and Paski.
        mUnits.Add(new UnitData("C4_S_Alternator", "X", "C4_S_Paski", "A", 23, 350, WrenchState.Normal_8, "C4S3", TranslateState.PartS2, "C4_S_Alternator"));
        mUnits.Add(new UnitData("C4_S_FiltrOleju", "X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S4", TranslateState.PartS23, "C4_S_FiltrOleju"));
        mUnits.Add(new UnitData("C4_S_FiltrPaliwa", "X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S5", TranslateState.PartS24, "C4_S_FiltrPaliwa"));
        mUnits.Add(new UnitData("C4_S_FiltrPowietrza", "-Z", string.Empty, "A", 21, 350, WrenchState.Normal_8, "C4S6", TranslateState.PartS3, "C4_S_FiltrPowietrza"));
        mUnits.Add(new UnitData("C4_S_Gaznik", "Z", string.Empty, "A", 21, 350, WrenchState.Normal_8, "C4S7", TranslateState.PartS51, "C4_S_Gaznik"));
        mUnits.Add(new UnitData("C4_S_KableZasilajace", "Y", string.Empty, "A", 23, 350, WrenchState.Normal_8, "C4S8", TranslateState.PartS5, "C4_S_KableZasilajace"));
        // KableZasilajace is named by both this record and PokrywaSilnika. PokrywaSilnika's last
        // argument is C4_S_OslonaSilnika, so the last string need not repeat the unit name.
        mUnits.Add(new UnitData("C4_S_KopulkaKabliZasilajacych", "Z", "C4_S_KableZasilajace", "A", 20, 350, WrenchState.Normal_8, "C4S9", TranslateState.PartS52, "C4_S_KopulkaKabliZasilajacych"));
        // MiernikOleju in turn names this unit, giving a two-step chain ending at
        // ZbiornikPlynuChlodniczego.
        mUnits.Add(new UnitData("C4_S_KolektorWylotowy", "-Y", "C4_S_ZbiornikPlynuChlodniczego", "A", 20, 350, WrenchState.Normal_8, "C4S10", TranslateState.PartS26, "C4_S_KolektorWylotowy"));
        mUnits.Add(new UnitData("C4_S_MiernikOleju", "-X", "C4_S_KolektorWylotowy", "A", 20, 350, WrenchState.Normal_8, "C4S11", TranslateState.PartS27, "C4_S_MiernikOleju"));
        mUnits.Add(new UnitData("C4_S_MiskaOlejowa", "-Y", string.Empty, "A", 22, 350, WrenchState.Normal_8, "C4S12", TranslateState.PartS31, "C4_S_MiskaOlejowa"));
        mUnits.Add(new UnitData("C4_S_PokrywaSilnika", "Y", "C4_S_KableZasilajace", "A", 24, 350, WrenchState.Normal_8, "C4S13", TranslateState.PartS28, "C4_S_OslonaSilnika"));
        mUnits.Add(new UnitData("C4_S_PompaWspomagania", "Z", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S14", TranslateState.PartS53, "C4_S_PompaWspomagania"));
        mUnits.Add(new UnitData("C4_S_Paski", "Z", "C4_S_Wiatrak", "A", 20, 350, WrenchState.Normal_8, "C4S15", TranslateState.PartS20, "C4_S_Paski"));
        // The unit name contains 'ł', and RuraFiltraPowietrzaB lists it with the same character,
        // while the last argument uses a plain 'l'. Both name strings must stay identical if
        // either changes.
        mUnits.Add(new UnitData("C4_S_Przepływomierz", "-Z", "C4_S_FiltrPowietrza|C4_S_RuraFiltraPowietrzaA", "A", 21, 350, WrenchState.Normal_8, "C4S16", TranslateState.PartS12, "C4_S_Przeplywomierz"));
        mUnits.Add(new UnitData("C4_S_Rolki", "Z", "C4_S_Wiatrak|C4_S_Paski", "A", 20, 350, WrenchState.Normal_8, "C4S17", TranslateState.PartS9, "C4_S_Rolki"));
        mUnits.Add(new UnitData("C4_S_Rozrusznik", "X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S18", TranslateState.PartS10, "C4_S_Rozrusznik"));
        // RuraFiltraPowietrzaA names FiltrPowietrza, Przepływomierz names both of those, and
        // RuraFiltraPowietrzaB names all three.
        mUnits.Add(new UnitData("C4_S_RuraFiltraPowietrzaA", "Z", "C4_S_FiltrPowietrza", "A", 21, 350, WrenchState.Normal_8, "C4S19", TranslateState.PartS66, "C4_S_RuraFiltraPowietrzaA"));
        mUnits.Add(new UnitData("C4_S_RuraFiltraPowietrzaB", "Z", "C4_S_FiltrPowietrza|C4_S_RuraFiltraPowietrzaA|C4_S_Przepływomierz", "A", 22, 350, WrenchState.Normal_8, "C4S20", TranslateState.PartS67, "C4_S_RuraFiltraPowietrzaB"));
        mUnits.Add(new UnitData("C4_S_SerwoHamulcowe", "-X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S21", TranslateState.PartS56, "C4_S_SerwoHamulcowe"));
        mUnits.Add(new UnitData("C4_S_SkrzyniaBiegow", "-Z", string.Empty, "A", 24, 350, WrenchState.Normal_8, "C4S22", TranslateState.PartS11, "C4_S_SkrzyniaBiegow"));
        mUnits.Add(new UnitData("C4_S_SprezarkaKlimatyzacji", "Z", string.Empty, "A", 21, 350, WrenchState.Normal_8, "C4S23", TranslateState.PartS57, "C4_S_SprezarkaKlimatyzacji"));
        mUnits.Add(new UnitData("C4_S_Turbosprezarka", "Z", string.Empty, "A", 22, 350, WrenchState.Normal_8, "C4S24", TranslateState.PartS58, "C4_S_Turbosprezarka"));
        mUnits.Add(new UnitData("C4_S_Wiatrak", "X", string.Empty, "A", 24, 350, WrenchState.Normal_8, "C4S25", TranslateState.PartS29, "C4_S_Wiatrak"));
        mUnits.Add(new UnitData("C4_S_ZbiornikPlynuChlodniczego", "X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S26", TranslateState.PartS30, "C4_S_ZbiornikPlynuChlodniczego"));
        mUnits.Add(new UnitData("C4_S_ZbiornikPlynuSpryskiwaczu", "X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S27", TranslateState.PartS59, "C4_S_ZbiornikPlynuSpryskiwaczu"));
        mUnits.Add(new UnitData("C4_S_ZbiornikPlynuWspomagania", "-X", string.Empty, "A", 20, 350, WrenchState.Normal_8, "C4S28", TranslateState.PartS33, "C4_S_ZbiornikPlynuWspomagania"));
        mUnits.Add(new UnitData("C4_S_ZbiorniczekWyrownawczyPlynuHamulcowego", "-X", string.Empty, "A", 23, 350, WrenchState.Normal_8, "C4S29", TranslateState.PartS34, "C4_S_ZbiorniczekWyrownawczyPlynuHamulcowego"));
                
        // W block: three records with "kl", 200, no WrenchState and empty link lists, with fifth
        // arguments 20, 22 and 24.
        mUnits.Add(new UnitData("C4_W_Fotel", "X", string.Empty, "kl", 20, 200, "C4W1", TranslateState.PartW3, "C_W_FotelA"));
        mUnits.Add(new UnitData("C4_W_Klimatyzacja", "-Y", string.Empty, "kl", 22, 200, "C4W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
        // Last record: the constructor has now added 42 K, 24 O, 7 P, 4 R, 29 S and 3 W records,
        // 109 in all.
        mUnits.Add(new UnitData("C4_W_Komputer", "-Y", string.Empty, "kl", 24, 200, "C4W3", TranslateState.PartW1, "C_W_Komputer"));
    }
}
