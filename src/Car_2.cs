/*
 * Builds the part catalogue for one car type by filling the inherited mUnits list with UnitData
 * entries in a single constructor. It holds no logic beyond these calls. Entries come in blocks by
 * name prefix: four K groups, then O, P, R, S and W. Within a block, the third argument names
 * other entries of the same block, and those lists nest inside one another. Every name that
 * appears in such a list is the first argument of some entry added here.
 */
using UnityEngine;

/// <summary>
/// Derives from CarData, and its only member is the constructor, so every difference from other car
/// types lies in the values passed below.
/// </summary>
public class Car_2 : CarData
{
    /// <summary>
    /// The base constructor runs before this body, and C# field initializers run earlier still, so
    /// mUnits must already be non-null by the time the Add calls run.
    /// </summary>
    public Car_2() : base()
    {
        // The type is set before mTypeName because the next line derives the name from it;
        // swapping the two lines would read a stale value.
        mType = CarState.Car_2;
        // ToString on an enum value gives the member name, so mTypeName becomes "Car_2" unless the
        // enum member is renamed.
        mTypeName = mType.ToString();

        // Every K-group call passes ten arguments: a unique name, a signed axis string, a
        // pipe-separated list of other names, a group string, a small integer, a group-wide
        // integer, a WrenchState, a code, a TranslateState and a shared name. An empty list, as
        // here, means the entry refers to no other entries.
        mUnits.Add(new UnitData("C2_K1_Amortyzator", "-Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K11", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C2_K1_DrazekKierowniczy", "-Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        // The list here contains Kolo, Szczeki, both Klocek entries and both Tarcza entries, which
        // is every K1 name except Amortyzator, DrazekKierowniczy, Wachacz, Mocowanie and this
        // entry itself.
        mUnits.Add(new UnitData("C2_K1_GlowicaOsi", "X", "C2_K1_Kolo|C2_K1_Szczeki|C2_K1_KlocekA|C2_K1_KlocekB|C2_K1_TarczaPrzednia|C2_K1_TarczaTylna", "P", 5, 150, WrenchState.Socket_17, "C2K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
        // KlocekA and KlocekB share "C_K_Klocek" as their last argument but have different codes
        // and TranslateState values, so the shared string does not identify a single entry.
        mUnits.Add(new UnitData("C2_K1_KlocekA", "X", "C2_K1_Kolo|C2_K1_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K14", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K1_KlocekB", "-X", "C2_K1_Kolo|C2_K1_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K15", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K1_Kolo", "X", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K16", TranslateState.PartK5, "C_K_Kolo"));
        // Mocowanie lists all ten other K1 names, and it is the only K1 entry that lists
        // Amortyzator, Wachacz or DrazekKierowniczy.
        mUnits.Add(new UnitData("C2_K1_Mocowanie", "X", "C2_K1_Amortyzator|C2_K1_Wachacz|C2_K1_DrazekKierowniczy|C2_K1_Kolo|C2_K1_Szczeki|C2_K1_KlocekA|C2_K1_KlocekB|C2_K1_TarczaPrzednia|C2_K1_TarczaTylna|C2_K1_GlowicaOsi", "P", 5, 150, WrenchState.Socket_17, "C2K17", TranslateState.PartK9, "C_K_Mocowanie"));
        // The K1 lists form a chain: Kolo lists nothing, Szczeki lists Kolo, each Klocek adds
        // Szczeki, TarczaPrzednia adds both Klocek, TarczaTylna adds TarczaPrzednia and GlowicaOsi
        // adds TarczaTylna. A new entry placed in this chain has to be added to every list further
        // up the chain.
        mUnits.Add(new UnitData("C2_K1_Szczeki", "-Z", "C2_K1_Kolo", "P", 5, 150, WrenchState.Socket_17, "C2K18", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C2_K1_TarczaPrzednia", "X", "C2_K1_Kolo|C2_K1_Szczeki|C2_K1_KlocekA|C2_K1_KlocekB", "P", 5, 150, WrenchState.Socket_17, "C2K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        // The code is "C2K1" followed by the entry index, so the tenth entry gives "C2K110".
        // Because there is no separator, a group numbered 11 would make its first code the same
        // string as "C2K111" below.
        mUnits.Add(new UnitData("C2_K1_TarczaTylna", "X", "C2_K1_Kolo|C2_K1_Szczeki|C2_K1_KlocekA|C2_K1_KlocekB|C2_K1_TarczaPrzednia", "P", 5, 150, WrenchState.Socket_17, "C2K110", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C2_K1_Wachacz", "Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K111", TranslateState.PartK12, "C_K_Wachacz"));

        // K2 repeats K1 with the same TranslateState values and shared names. The axis sign is
        // flipped for DrazekKierowniczy, both Klocek entries, Kolo and Mocowanie.
        mUnits.Add(new UnitData("C2_K2_Amortyzator", "-Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K21", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C2_K2_DrazekKierowniczy", "Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C2_K2_GlowicaOsi", "X", "C2_K2_Kolo|C2_K2_Szczeki|C2_K2_KlocekA|C2_K2_KlocekB|C2_K2_TarczaPrzednia|C2_K2_TarczaTylna", "P", 5, 150, WrenchState.Socket_17, "C2K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C2_K2_KlocekA", "-X", "C2_K2_Kolo|C2_K2_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K24", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K2_KlocekB", "X", "C2_K2_Kolo|C2_K2_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K25", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K2_Kolo", "-X", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K26", TranslateState.PartK5, "C_K_Kolo"));
        mUnits.Add(new UnitData("C2_K2_Mocowanie", "-X", "C2_K2_Amortyzator|C2_K2_Wachacz|C2_K2_DrazekKierowniczy|C2_K2_Kolo|C2_K2_Szczeki|C2_K2_KlocekA|C2_K2_KlocekB|C2_K2_TarczaPrzednia|C2_K2_TarczaTylna|C2_K2_GlowicaOsi", "P", 5, 150, WrenchState.Socket_17, "C2K27", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C2_K2_Szczeki", "-Z", "C2_K2_Kolo", "P", 5, 150, WrenchState.Socket_17, "C2K28", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C2_K2_TarczaPrzednia", "X", "C2_K2_Kolo|C2_K2_Szczeki|C2_K2_KlocekA|C2_K2_KlocekB", "P", 5, 150, WrenchState.Socket_17, "C2K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C2_K2_TarczaTylna", "X", "C2_K2_Kolo|C2_K2_Szczeki|C2_K2_KlocekA|C2_K2_KlocekB|C2_K2_TarczaPrzednia", "P", 5, 150, WrenchState.Socket_17, "C2K210", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C2_K2_Wachacz", "Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K211", TranslateState.PartK12, "C_K_Wachacz"));

        // K3 has no DrazekKierowniczy and uses two wheel entries, KoloWewnetrzne and
        // KoloZewnetrzne, where K1 uses Kolo. Every list that names Kolo in K1 names both of them
        // here.
        mUnits.Add(new UnitData("C2_K3_Amortyzator", "-Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K31", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C2_K3_GlowicaOsi", "X", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki|C2_K3_KlocekA|C2_K3_KlocekB|C2_K3_TarczaPrzednia|C2_K3_TarczaTylna", "P", 5, 150, WrenchState.Socket_17, "C2K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C2_K3_KlocekA", "X", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K33", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K3_KlocekB", "-X", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K34", TranslateState.PartK4, "C_K_Klocek"));
        // KoloWewnetrzne lists KoloZewnetrzne and passes 6 as its fifth argument, where its outer
        // partner passes 5. Both pass "C_K_Kolo" as their shared name but different TranslateState
        // values, PartK13 and PartK14.
        mUnits.Add(new UnitData("C2_K3_KoloWewnetrzne", "X", "C2_K3_KoloZewnetrzne", "P", 6, 150, WrenchState.Socket_17, "C2K35", TranslateState.PartK13, "C_K_Kolo"));
        mUnits.Add(new UnitData("C2_K3_KoloZewnetrzne", "X", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K36", TranslateState.PartK14, "C_K_Kolo"));
        mUnits.Add(new UnitData("C2_K3_Mocowanie", "X", "C2_K3_Amortyzator|C2_K3_Wachacz|C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki|C2_K3_KlocekA|C2_K3_KlocekB|C2_K3_TarczaPrzednia|C2_K3_TarczaTylna|C2_K3_GlowicaOsi", "P", 5, 150, WrenchState.Socket_17, "C2K37", TranslateState.PartK9, "C_K_Mocowanie"));
        // Szczeki lists both wheels, so the nesting is one level deeper than in K1:
        // KoloZewnetrzne, then KoloWewnetrzne, then Szczeki.
        mUnits.Add(new UnitData("C2_K3_Szczeki", "-Z", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne", "P", 5, 150, WrenchState.Socket_17, "C2K38", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C2_K3_TarczaPrzednia", "X", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki|C2_K3_KlocekA|C2_K3_KlocekB", "P", 5, 150, WrenchState.Socket_17, "C2K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C2_K3_TarczaTylna", "X", "C2_K3_KoloZewnetrzne|C2_K3_KoloWewnetrzne|C2_K3_Szczeki|C2_K3_KlocekA|C2_K3_KlocekB|C2_K3_TarczaPrzednia", "P", 5, 150, WrenchState.Socket_17, "C2K310", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C2_K3_Wachacz", "Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K311", TranslateState.PartK12, "C_K_Wachacz"));

        // K4 repeats K3. Both Klocek entries, both wheels and Mocowanie have the opposite axis
        // sign to K3; GlowicaOsi, Szczeki, both Tarcza entries, Amortyzator and Wachacz keep the
        // same axis as K3.
        mUnits.Add(new UnitData("C2_K4_Amortyzator", "-Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K41", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C2_K4_GlowicaOsi", "X", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki|C2_K4_KlocekA|C2_K4_KlocekB|C2_K4_TarczaPrzednia|C2_K4_TarczaTylna", "P", 5, 150, WrenchState.Socket_17, "C2K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C2_K4_KlocekA", "-X", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K43", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K4_KlocekB", "X", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki", "P", 5, 150, WrenchState.Socket_17, "C2K44", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C2_K4_KoloWewnetrzne", "-X", "C2_K4_KoloZewnetrzne", "P", 6, 150, WrenchState.Socket_17, "C2K45", TranslateState.PartK13, "C_K_Kolo"));
        mUnits.Add(new UnitData("C2_K4_KoloZewnetrzne", "-X", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K46", TranslateState.PartK14, "C_K_Kolo"));
        mUnits.Add(new UnitData("C2_K4_Mocowanie", "-X", "C2_K4_Amortyzator|C2_K4_Wachacz|C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki|C2_K4_KlocekA|C2_K4_KlocekB|C2_K4_TarczaPrzednia|C2_K4_TarczaTylna|C2_K4_GlowicaOsi", "P", 5, 150, WrenchState.Socket_17, "C2K47", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C2_K4_Szczeki", "-Z", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne", "P", 5, 150, WrenchState.Socket_17, "C2K48", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C2_K4_TarczaPrzednia", "X", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki|C2_K4_KlocekA|C2_K4_KlocekB", "P", 5, 150, WrenchState.Socket_17, "C2K49", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C2_K4_TarczaTylna", "X", "C2_K4_KoloZewnetrzne|C2_K4_KoloWewnetrzne|C2_K4_Szczeki|C2_K4_KlocekA|C2_K4_KlocekB|C2_K4_TarczaPrzednia", "P", 5, 150, WrenchState.Socket_17, "C2K410", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C2_K4_Wachacz", "Y", string.Empty, "P", 5, 150, WrenchState.Socket_17, "C2K411", TranslateState.PartK12, "C_K_Wachacz"));

        // O-group calls use the nine-argument form with no WrenchState. Their group string is "c"
        // and their sixth argument is 150, and every list in the block is empty.
        mUnits.Add(new UnitData("C2_O_SzybaLewa1", "X", string.Empty, "c", 5, 150, "C2O1", TranslateState.PartO6, "C2_O_SzybyKierowcy"));
        mUnits.Add(new UnitData("C2_O_SzybaLewa2", "X", string.Empty, "c", 5, 150, "C2O2", TranslateState.PartO7, "C2_O_SzybaBocznaDluga"));
        // Several window entries share "C2_O_SzybaBocznaDluga" as their last argument while
        // keeping their own code and TranslateState. SzybaLewa4 is the only entry in this block
        // whose shared name starts with "C_" rather than "C2_".
        mUnits.Add(new UnitData("C2_O_SzybaLewa3", "X", string.Empty, "c", 6, 150, "C2O3", TranslateState.PartO8, "C2_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C2_O_SzybaLewa4", "X", string.Empty, "c", 6, 150, "C2O4", TranslateState.PartO9, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C2_O_SzybaLewa5", "X", string.Empty, "c", 8, 150, "C2O5", TranslateState.PartO10, "C2_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C2_O_SzybaLewa6", "X", string.Empty, "c", 8, 150, "C2O6", TranslateState.PartO11, "C2_O_SzybaBocznaDluga"));
        // The Prawa entries use "-X" where the Lewa entries use "X". Their codes carry on the O
        // numbering from C2O7, so the numbering does not restart per side.
        mUnits.Add(new UnitData("C2_O_SzybaPrawa1", "-X", string.Empty, "c", 5, 150, "C2O7", TranslateState.PartO17, "C2_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C2_O_SzybaPrawa2", "-X", string.Empty, "c", 5, 150, "C2O8", TranslateState.PartO18, "C2_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C2_O_SzybaPrawa3", "-X", string.Empty, "c", 7, 150, "C2O9", TranslateState.PartO19, "C2_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C2_O_SzybaPrawa4", "-X", string.Empty, "c", 7, 150, "C2O10", TranslateState.PartO20, "C2_O_SzybaBocznaDluga"));
        // The front and back windows are the only O entries on the Z axis, and they pass the
        // block's largest fifth argument, 9.
        mUnits.Add(new UnitData("C2_O_SzybaPrzednia", "Z", string.Empty, "c", 9, 150, "C2O11", TranslateState.PartO2, "C2_O_SzybaPrzednia"));
        mUnits.Add(new UnitData("C2_O_SzybaTylna", "-Z", string.Empty, "c", 9, 150, "C2O12", TranslateState.PartO1, "C2_O_SzybaTylna"));

        // P-group calls pass "RSTUYZ" as the group string and 1000 as the sixth argument, the
        // largest value in the file. BakPaliwa's shared name starts with "CA_", a prefix used by
        // no other entry here.
        mUnits.Add(new UnitData("C2_P_BakPaliwa", "Y", string.Empty, "RSTUYZ", 9, 1000, "C2P1", TranslateState.PartP1, "CA_P_Bak"));
        mUnits.Add(new UnitData("C2_P_RuraA1", "Y", "C2_P_TlumikA1", "RSTUYZ", 5, 1000, "C2P2", TranslateState.PartP11, "C_P_RuraA"));
        mUnits.Add(new UnitData("C2_P_RuraA2", "-Y", "C2_P_TlumikA2", "RSTUYZ", 5, 1000, "C2P3", TranslateState.PartP12, "C_P_RuraA"));
        // The exhaust lists nest in two parallel chains, one ending in 1 and one ending in 2.
        // TlumikA lists nothing, RuraA lists TlumikA, TlumikB lists TlumikA and RuraA, and RuraB
        // lists those three.
        mUnits.Add(new UnitData("C2_P_RuraB1", "-Y", "C2_P_TlumikA1|C2_P_RuraA1|C2_P_TlumikB1", "RSTUYZ", 5, 1000, "C2P4", TranslateState.PartP13, "C_P_RuraA"));
        mUnits.Add(new UnitData("C2_P_RuraB2", "Y", "C2_P_TlumikA2|C2_P_RuraA2|C2_P_TlumikB2", "RSTUYZ", 5, 1000, "C2P5", TranslateState.PartP14, "C_P_RuraA"));
        // RuraC lists both full chains plus TlumikC, so it is the outermost exhaust entry. TlumikC
        // itself lists both chains but not RuraC.
        mUnits.Add(new UnitData("C2_P_RuraC", "-Z", "C2_P_TlumikA1|C2_P_RuraA1|C2_P_TlumikB1|C2_P_RuraB1|C2_P_TlumikA2|C2_P_RuraA2|C2_P_TlumikB2|C2_P_RuraB2|C2_P_TlumikC", "RSTUYZ", 7, 1000, "C2P6", TranslateState.PartP4, "C_P_RuraB"));
        mUnits.Add(new UnitData("C2_P_TlumikA1", "-Z", string.Empty, "RSTUYZ", 6, 1000, "C2P7", TranslateState.PartP18, "C_P_TlumikA"));
        mUnits.Add(new UnitData("C2_P_TlumikA2", "-Z", string.Empty, "RSTUYZ", 6, 1000, "C2P8", TranslateState.PartP19, "C_P_TlumikA"));
        mUnits.Add(new UnitData("C2_P_TlumikB1", "-Y", "C2_P_TlumikA1|C2_P_RuraA1", "RSTUYZ", 5, 1000, "C2P9", TranslateState.PartP23, "C_P_TlumikB"));
        mUnits.Add(new UnitData("C2_P_TlumikB2", "-Y", "C2_P_TlumikA2|C2_P_RuraA2", "RSTUYZ", 5, 1000, "C2P10", TranslateState.PartP24, "C_P_TlumikB"));
        // TlumikC passes "C_P_TlumikA" as its shared name, the same string as TlumikA1 and
        // TlumikA2. Any lookup by that string can therefore find three entries.
        mUnits.Add(new UnitData("C2_P_TlumikC", "-Z", "C2_P_TlumikA1|C2_P_RuraA1|C2_P_TlumikB1|C2_P_RuraB1|C2_P_TlumikA2|C2_P_RuraA2|C2_P_TlumikB2|C2_P_RuraB2", "RSTUYZ", 8, 1000, "C2P11", TranslateState.PartP10, "C_P_TlumikA"));

        // R-group entries use group string "e" and have empty lists. The front pair share "C2_R_P"
        // and the rear pair share "C2_R_T", and the rear pair pass 6 where the front pair pass 5.
        mUnits.Add(new UnitData("C2_R_PrzednieLewe", "Z", string.Empty, "e", 5, 150, "C2R1", TranslateState.PartR1, "C2_R_P"));
        mUnits.Add(new UnitData("C2_R_PrzedniePrawe", "Z", string.Empty, "e", 5, 150, "C2R2", TranslateState.PartR2, "C2_R_P"));
        mUnits.Add(new UnitData("C2_R_TylneLewe", "-Z", string.Empty, "e", 6, 150, "C2R3", TranslateState.PartR3, "C2_R_T"));
        mUnits.Add(new UnitData("C2_R_TylnePrawe", "-Z", string.Empty, "e", 6, 150, "C2R4", TranslateState.PartR4, "C2_R_T"));

        // S-group calls return to the ten-argument form with WrenchState.Normal_8 and a sixth
        // argument of 350. Their shared names carry the prefix "C1_" rather than "C2_", and the
        // two Akumulator entries differ only in name, code and TranslateState.
        mUnits.Add(new UnitData("C2_S_Akumulator1", "Y", string.Empty, "A", 6, 350, WrenchState.Normal_8, "C2S1", TranslateState.PartS21, "C1_S_Akumulator"));
        mUnits.Add(new UnitData("C2_S_Akumulator2", "Y", string.Empty, "A", 6, 350, WrenchState.Normal_8, "C2S2", TranslateState.PartS22, "C1_S_Akumulator"));
        mUnits.Add(new UnitData("C2_S_Alternator", "-Z", "C2_S_Paski", "A", 5, 350, WrenchState.Normal_8, "C2S3", TranslateState.PartS2, "C1_S_Alternator"));
        // Chlodnica lists ZbiornikPlynuChlodniczego, KolektorWylotowy and Wiatrak. Wiatrak in turn
        // lists the first two, and KolektorWylotowy lists only ZbiornikPlynuChlodniczego, so the
        // cooling entries nest three levels deep.
        mUnits.Add(new UnitData("C2_S_Chlodnica", "-X", "C2_S_ZbiornikPlynuChlodniczego|C2_S_KolektorWylotowy|C2_S_Wiatrak", "A", 8, 350, WrenchState.Normal_8, "C2S4", TranslateState.PartS14, "C1_S_Chlodnic"));
        // FiltrOleju lists Rozrusznik, and Rozrusznik lists nothing, so this pair stands apart
        // from the other S chains.
        mUnits.Add(new UnitData("C2_S_FiltrOleju", "Z", "C2_S_Rozrusznik", "A", 5, 350, WrenchState.Normal_8, "C2S5", TranslateState.PartS23, "C1_S_FiltrOleju"));
        mUnits.Add(new UnitData("C2_S_FiltrPaliwa", "-Z", string.Empty, "A", 5, 350, WrenchState.Normal_8, "C2S6", TranslateState.PartS24, "C1_S_FiltrPaliwa"));
        mUnits.Add(new UnitData("C2_S_FiltrPowietrza", "-X", string.Empty, "A", 5, 350, WrenchState.Normal_8, "C2S7", TranslateState.PartS3, "C1_S_FiltrPowietrza"));
        // KableZasilajace and KolektorDolotowy have identical lists that end with OslonaSilnika.
        // OslonaSilnika lists the intake entries, RuraFiltraPowietrza lists FiltrPowietrza and
        // Przeplywomierz, and Przeplywomierz lists FiltrPowietrza.
        mUnits.Add(new UnitData("C2_S_KableZasilajace", "Y", "C2_S_FiltrPowietrza|C2_S_Przeplywomierz|C2_S_RuraFiltraPowietrza|C2_S_OslonaSilnika", "A", 7, 350, WrenchState.Normal_8, "C2S8", TranslateState.PartS5, "C1_S_Kable"));
        mUnits.Add(new UnitData("C2_S_KolektorDolotowy", "Y", "C2_S_FiltrPowietrza|C2_S_Przeplywomierz|C2_S_RuraFiltraPowietrza|C2_S_OslonaSilnika", "A", 5, 350, WrenchState.Normal_8, "C2S9", TranslateState.PartS25, "C1_S_KolektorDolotowy"));
        mUnits.Add(new UnitData("C2_S_KolektorWylotowy", "-Y", "C2_S_ZbiornikPlynuChlodniczego", "A", 5, 350, WrenchState.Normal_8, "C2S10", TranslateState.PartS26, "C1_S_Kolektor"));
        mUnits.Add(new UnitData("C2_S_MiernikOleju", "X", string.Empty, "A", 5, 350, WrenchState.Normal_8, "C2S11", TranslateState.PartS27, "C1_S_MiernikOleju"));
        mUnits.Add(new UnitData("C2_S_OslonaSilnika", "Y", "C2_S_FiltrPowietrza|C2_S_Przeplywomierz|C2_S_RuraFiltraPowietrza", "A", 9, 350, WrenchState.Normal_8, "C2S12", TranslateState.PartS28, "C1_S_OslonaSilnika"));
        // Paski lists nothing, but both Alternator and Rolki list it, so the same name can appear
        // in several lists without forming a single chain.
        mUnits.Add(new UnitData("C2_S_Paski", "-Z", string.Empty, "A", 5, 350, WrenchState.Normal_8, "C2S13", TranslateState.PartS20, "C1_S_Paski"));
        mUnits.Add(new UnitData("C2_S_Przeplywomierz", "-X", "C2_S_FiltrPowietrza", "A", 5, 350, WrenchState.Normal_8, "C2S14", TranslateState.PartS12, "C1_S_Przeplywomierz"));
        mUnits.Add(new UnitData("C2_S_Rolki", "-Z", "C2_S_Paski", "A", 5, 350, WrenchState.Normal_8, "C2S15", TranslateState.PartS9, "C1_S_Rolki"));
        mUnits.Add(new UnitData("C2_S_Rozrusznik", "Z", string.Empty, "A", 6, 350, WrenchState.Normal_8, "C2S16", TranslateState.PartS10, "C1_S_Rozrusznik"));
        mUnits.Add(new UnitData("C2_S_RuraFiltraPowietrza", "Z", "C2_S_FiltrPowietrza|C2_S_Przeplywomierz", "A", 5, 350, WrenchState.Normal_8, "C2S17", TranslateState.PartS4, "C1_S_RuraFiltraPowietrza"));
        mUnits.Add(new UnitData("C2_S_SkrzyniaBiegow", "Z", string.Empty, "A", 9, 350, WrenchState.Normal_8, "C2S18", TranslateState.PartS11, "C1_S_SkrzyniaBiegow"));
        mUnits.Add(new UnitData("C2_S_Wiatrak", "-X", "C2_S_ZbiornikPlynuChlodniczego|C2_S_KolektorWylotowy", "A", 7, 350, WrenchState.Normal_8, "C2S19", TranslateState.PartS29, "C1_S_Wiatrak"));
        mUnits.Add(new UnitData("C2_S_ZbiornikPlynuChlodniczego", "Z", string.Empty, "A", 5, 350, WrenchState.Normal_8, "C2S20", TranslateState.PartS30, "C1_S_ZbiornikPlynuChlodniczego"));

        // W-group entries use group string "kl" and a sixth argument of 200, and all their lists
        // are empty. These are the last additions, so they take the final positions in mUnits.
        mUnits.Add(new UnitData("C2_W_Fotel", "X", string.Empty, "kl", 5, 200, "C2W1", TranslateState.PartW3, "C_W_Fotel"));
        mUnits.Add(new UnitData("C2_W_Klimatyzacja", "-Y", string.Empty, "kl", 7, 200, "C2W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
        mUnits.Add(new UnitData("C2_W_Komputer", "-Y", string.Empty, "kl", 9, 200, "C2W3", TranslateState.PartW1, "C_W_Komputer"));
    }
}
