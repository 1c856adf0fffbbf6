/*
 * Builds the fixed part catalogue for one car type: the constructor tags the instance with
 * CarState.Car_1 and that value's enum name, then appends one UnitData per part to the inherited
 * mUnits list. Units fall into groups by name prefix: C1_K1 to C1_K4, C1_O, C1_P, C1_R, C1_S and
 * C1_W. Within a group, a unit's third argument is a pipe-separated list naming other units of
 * that same group, and no list crosses groups. Nothing in the class reads the entries back; it
 * only fills the base-class fields in a single pass.
 */
using UnityEngine;

/// <summary>
/// Adds no fields or methods of its own; the car-specific part is entirely the data passed to the
/// base members mType, mTypeName and mUnits.
/// </summary>
public class Car_1 : CarData
{
    public Car_1()
    {
        // mType is set first because the next line derives the display name from it.
        mType = CarState.Car_1;
        // ToString on the enum value yields its member name, so mTypeName becomes "Car_1" and
        // stays in step with mType if the enum member is renamed.
        mTypeName = mType.ToString();
        // Argument layout used throughout the K groups: unit name, a signed letter X, Y or Z, a
        // pipe-separated name list (empty here), a group string, a small integer (1 to 4 in this
        // file), a number shared by the whole group (150 here), a WrenchState, a short code, a
        // TranslateState and a final string. The final string is not unique: left and right or
        // paired parts reuse one value.
        mUnits.Add(new UnitData("C1_K1_Amortyzator", "-Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K11", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C1_K1_DrazekKierowniczy", "-Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        // Each name list already holds the lists of the units it names, so it is transitively
        // closed. For example, TarczaTylna lists Kolo, Szczeki, KlocekA, KlocekB and
        // TarczaPrzednia, and GlowicaOsi repeats all of those and adds TarczaTylna itself.
        mUnits.Add(new UnitData("C1_K1_GlowicaOsi", "X", "C1_K1_Kolo|C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB|C1_K1_TarczaPrzednia|C1_K1_TarczaTylna", "P", 1, 150, WrenchState.Socket_17, "C1K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
        // KlocekA carries "X" and KlocekB "-X" in K1; K2 swaps the two signs, and K3 and K4 repeat
        // that pattern.
        mUnits.Add(new UnitData("C1_K1_KlocekA", "X", "C1_K1_Kolo|C1_K1_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K14", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C1_K1_KlocekB", "-X", "C1_K1_Kolo|C1_K1_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K15", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C1_K1_Kolo", "X", "", "P", 1, 150, WrenchState.Socket_17, "C1K16", TranslateState.PartK5, "C_K_Kolo"));
        // Mocowanie lists all 10 other units of K1 (the group has 11). A unit added to K1 must
        // also be written into this list by hand, and into every other list that should cover it,
        // to keep the closure intact.
        mUnits.Add(new UnitData("C1_K1_Mocowanie", "X", "C1_K1_Amortyzator|C1_K1_Wachacz|C1_K1_DrazekKierowniczy|C1_K1_Kolo|C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB|C1_K1_TarczaPrzednia|C1_K1_TarczaTylna|C1_K1_GlowicaOsi", "P", 1, 150, WrenchState.Socket_17, "C1K17", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C1_K1_Szczeki", "-Z", "C1_K1_Kolo", "P", 1, 150, WrenchState.Socket_17, "C1K18", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C1_K1_TarczaPrzednia", "X", "C1_K1_Kolo|C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB", "P", 1, 150, WrenchState.Socket_17, "C1K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        // The code is "C1K" followed by the group digit and the index with no separator, so K1's
        // tenth unit gets "C1K110" and its eleventh "C1K111".
        mUnits.Add(new UnitData("C1_K1_TarczaTylna", "X", "C1_K1_Kolo|C1_K1_Szczeki|C1_K1_KlocekA|C1_K1_KlocekB|C1_K1_TarczaPrzednia", "P", 1, 150, WrenchState.Socket_17, "C1K110", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C1_K1_Wachacz", "Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K111", TranslateState.PartK12, "C_K_Wachacz"));
        // K2 repeats K1 part for part with the same TranslateState values and final strings; only
        // the names, codes and some sign letters differ.
        mUnits.Add(new UnitData("C1_K2_Amortyzator", "-Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K21", TranslateState.PartK7, "C_K_Amortyzator"));
        // DrazekKierowniczy is "Y" here but "-Y" in K1, while Amortyzator and Wachacz keep the
        // same letter in both groups.
        mUnits.Add(new UnitData("C1_K2_DrazekKierowniczy", "Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C1_K2_GlowicaOsi", "X", "C1_K2_Kolo|C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB|C1_K2_TarczaPrzednia|C1_K2_TarczaTylna", "P", 1, 150, WrenchState.Socket_17, "C1K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C1_K2_KlocekA", "-X", "C1_K2_Kolo|C1_K2_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K24", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C1_K2_KlocekB", "X", "C1_K2_Kolo|C1_K2_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K25", TranslateState.PartK4, "C_K_Klocek"));
        // Kolo and Mocowanie take "-X" in K2 against "X" in K1. GlowicaOsi, TarczaPrzednia and
        // TarczaTylna stay "X" in both groups.
        mUnits.Add(new UnitData("C1_K2_Kolo", "-X", "", "P", 1, 150, WrenchState.Socket_17, "C1K26", TranslateState.PartK5, "C_K_Kolo"));
        mUnits.Add(new UnitData("C1_K2_Mocowanie", "-X", "C1_K2_Amortyzator|C1_K2_Wachacz|C1_K2_DrazekKierowniczy|C1_K2_Kolo|C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB|C1_K2_TarczaPrzednia|C1_K2_TarczaTylna|C1_K2_GlowicaOsi", "P", 1, 150, WrenchState.Socket_17, "C1K27", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C1_K2_Szczeki", "-Z", "C1_K2_Kolo", "P", 1, 150, WrenchState.Socket_17, "C1K28", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C1_K2_TarczaPrzednia", "X", "C1_K2_Kolo|C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB", "P", 1, 150, WrenchState.Socket_17, "C1K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C1_K2_TarczaTylna", "X", "C1_K2_Kolo|C1_K2_Szczeki|C1_K2_KlocekA|C1_K2_KlocekB|C1_K2_TarczaPrzednia", "P", 1, 150, WrenchState.Socket_17, "C1K210", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C1_K2_Wachacz", "Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K211", TranslateState.PartK12, "C_K_Wachacz"));
        // K3 replaces the single Kolo with KoloWewnetrzne and KoloZewnetrzne, which share the
        // final string "C_K_Kolo". The inner one lists the outer one and takes 2 as its integer.
        // Its code C1K35 shows that codes follow part kind, not the order in which units are
        // added.
        mUnits.Add(new UnitData("C1_K3_KoloWewnetrzne", "X", "C1_K3_KoloZewnetrzne", "P", 2, 150, WrenchState.Socket_17, "C1K35", TranslateState.PartK13, "C_K_Kolo"));
        mUnits.Add(new UnitData("C1_K3_KoloZewnetrzne", "X", "", "P", 1, 150, WrenchState.Socket_17, "C1K36", TranslateState.PartK14, "C_K_Kolo"));
        mUnits.Add(new UnitData("C1_K3_Amortyzator", "-Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K31", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C1_K3_GlowicaOsi", "X", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB|C1_K3_TarczaPrzednia|C1_K3_TarczaTylna", "P", 1, 150, WrenchState.Socket_17, "C1K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C1_K3_KlocekA", "X", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K33", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C1_K3_KlocekB", "-X", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K34", TranslateState.PartK4, "C_K_Klocek"));
        // K3 has no DrazekKierowniczy, so Mocowanie's 10 names are the other 10 units of K3, with
        // both wheel units in place of Kolo.
        mUnits.Add(new UnitData("C1_K3_Mocowanie", "X", "C1_K3_Amortyzator|C1_K3_Wachacz|C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB|C1_K3_TarczaPrzednia|C1_K3_TarczaTylna|C1_K3_GlowicaOsi", "P", 1, 150, WrenchState.Socket_17, "C1K37", TranslateState.PartK9, "C_K_Mocowanie"));
        // Szczeki lists both wheel units here, where K1 and K2 list only Kolo.
        mUnits.Add(new UnitData("C1_K3_Szczeki", "-Z", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne", "P", 1, 150, WrenchState.Socket_17, "C1K38", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C1_K3_TarczaPrzednia", "X", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB", "P", 1, 150, WrenchState.Socket_17, "C1K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C1_K3_TarczaTylna", "X", "C1_K3_KoloZewnetrzne|C1_K3_KoloWewnetrzne|C1_K3_Szczeki|C1_K3_KlocekA|C1_K3_KlocekB|C1_K3_TarczaPrzednia", "P", 1, 150, WrenchState.Socket_17, "C1K310", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C1_K3_Wachacz", "Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K311", TranslateState.PartK12, "C_K_Wachacz"));
        // K4 mirrors K3 as K2 mirrors K1: the wheels and Mocowanie take "-X", and KlocekA and
        // KlocekB swap signs.
        mUnits.Add(new UnitData("C1_K4_Amortyzator", "-Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K41", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C1_K4_GlowicaOsi", "X", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB|C1_K4_TarczaPrzednia|C1_K4_TarczaTylna", "P", 1, 150, WrenchState.Socket_17, "C1K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C1_K4_KlocekA", "-X", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K43", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C1_K4_KlocekB", "X", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki", "P", 1, 150, WrenchState.Socket_17, "C1K44", TranslateState.PartK4, "C_K_Klocek"));
        // The inner wheel's list names only the outer wheel of the same corner,
        // "C1_K4_KoloZewnetrzne", never a unit from K3.
        mUnits.Add(new UnitData("C1_K4_KoloWewnetrzne", "-X", "C1_K4_KoloZewnetrzne", "P", 2, 150, WrenchState.Socket_17, "C1K45", TranslateState.PartK13, "C_K_Kolo"));
        mUnits.Add(new UnitData("C1_K4_KoloZewnetrzne", "-X", "", "P", 1, 150, WrenchState.Socket_17, "C1K46", TranslateState.PartK14, "C_K_Kolo"));
        mUnits.Add(new UnitData("C1_K4_Mocowanie", "-X", "C1_K4_Amortyzator|C1_K4_Wachacz|C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB|C1_K4_TarczaPrzednia|C1_K4_TarczaTylna|C1_K4_GlowicaOsi", "P", 1, 150, WrenchState.Socket_17, "C1K47", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C1_K4_Szczeki", "-Z", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne", "P", 1, 150, WrenchState.Socket_17, "C1K48", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C1_K4_TarczaPrzednia", "X", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB", "P", 1, 150, WrenchState.Socket_17, "C1K49", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C1_K4_TarczaTylna", "X", "C1_K4_KoloZewnetrzne|C1_K4_KoloWewnetrzne|C1_K4_Szczeki|C1_K4_KlocekA|C1_K4_KlocekB|C1_K4_TarczaPrzednia", "P", 1, 150, WrenchState.Socket_17, "C1K410", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C1_K4_Wachacz", "Y", "", "P", 1, 150, WrenchState.Socket_17, "C1K411", TranslateState.PartK12, "C_K_Wachacz"));
        // The O units use a constructor overload without the WrenchState argument. Their group
        // string is "c", their lists are empty, and the sixth argument stays at 150.
        mUnits.Add(new UnitData("C1_O_SzybaLewa1", "X", "", "c", 1, 150, "C1O1", TranslateState.PartO6, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa2", "X", "", "c", 1, 150, "C1O2", TranslateState.PartO7, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa3", "X", "", "c", 1, 150, "C1O3", TranslateState.PartO8, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa4", "X", "", "c", 1, 150, "C1O4", TranslateState.PartO9, "C_O_SzybaBocznaDluga"));
        // The integer argument grows along the left side: 1 for Lewa1 to Lewa4, 2 for Lewa5 to
        // Lewa8, and 3 for Lewa9 and Lewa10.
        mUnits.Add(new UnitData("C1_O_SzybaLewa5", "X", "", "c", 2, 150, "C1O5", TranslateState.PartO10, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa6", "X", "", "c", 2, 150, "C1O6", TranslateState.PartO11, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa7", "X", "", "c", 2, 150, "C1O7", TranslateState.PartO12, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa8", "X", "", "c", 2, 150, "C1O8", TranslateState.PartO13, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa9", "X", "", "c", 3, 150, "C1O9", TranslateState.PartO14, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaLewa10", "X", "", "c", 3, 150, "C1O10", TranslateState.PartO15, "C_O_SzybaBocznaDluga"));
        // The right-side units use "-X" where the left side uses "X". The right side has 8 units
        // against the left side's 10, so its codes continue from C1O11 to C1O18.
        mUnits.Add(new UnitData("C1_O_SzybaPrawa1", "-X", "", "c", 1, 150, "C1O11", TranslateState.PartO17, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa2", "-X", "", "c", 1, 150, "C1O12", TranslateState.PartO18, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa3", "-X", "", "c", 1, 150, "C1O13", TranslateState.PartO19, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa4", "-X", "", "c", 1, 150, "C1O14", TranslateState.PartO20, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa5", "-X", "", "c", 2, 150, "C1O15", TranslateState.PartO21, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa6", "-X", "", "c", 2, 150, "C1O16", TranslateState.PartO22, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa7", "-X", "", "c", 2, 150, "C1O17", TranslateState.PartO23, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C1_O_SzybaPrawa8", "-X", "", "c", 2, 150, "C1O18", TranslateState.PartO24, "C_O_SzybaBocznaKrotka"));
        // The three remaining O units all take 4, the highest integer used in this file. The front
        // unit uses "Z" and the rear unit "-Z".
        mUnits.Add(new UnitData("C1_O_ZestawSzybKierowcy", "X", "", "c", 4, 150, "C1O19", TranslateState.PartO5, "C_O_SzybyKierowcy"));
        mUnits.Add(new UnitData("C1_O_SzybaPrzednia", "Z", "", "c", 4, 150, "C1O20", TranslateState.PartO2, "C_O_SzybaPrzednia"));
        mUnits.Add(new UnitData("C1_O_SzybaTylna", "-Z", "", "c", 4, 150, "C1O21", TranslateState.PartO1, "C_O_SzybaTylna"));
        // The P units share the group string "RSTUYZ" and the value 1000. BakPaliwa's list is
        // empty, and no other list names it.
        mUnits.Add(new UnitData("C1_P_BakPaliwa", "X", "", "RSTUYZ", 3, 1000, "C1P1", TranslateState.PartP1, "CA_P_Bak"));
        // Each RuraA unit lists only the TlumikA unit with the same digit, keeping the 1 and 2
        // branches separate until TlumikB.
        mUnits.Add(new UnitData("C1_P_RuraA1", "X", "C1_P_TlumikA1", "RSTUYZ", 1, 1000, "C1P2", TranslateState.PartP11, "C_P_RuraA"));
        mUnits.Add(new UnitData("C1_P_RuraA2", "X", "C1_P_TlumikA2", "RSTUYZ", 1, 1000, "C1P3", TranslateState.PartP12, "C_P_RuraA"));
        mUnits.Add(new UnitData("C1_P_RuraB", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB", "RSTUYZ", 2, 1000, "C1P4", TranslateState.PartP15, "C_P_RuraB"));
        mUnits.Add(new UnitData("C1_P_RuraC", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB|C1_P_RuraB|C1_P_TlumikC", "RSTUYZ", 2, 1000, "C1P5", TranslateState.PartP16, "C_P_RuraB"));
        mUnits.Add(new UnitData("C1_P_RuraD", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB|C1_P_RuraB|C1_P_TlumikC|C1_P_RuraC|C1_P_TlumikD", "RSTUYZ", 2, 1000, "C1P6", TranslateState.PartP17, "C_P_RuraB"));
        mUnits.Add(new UnitData("C1_P_TlumikA1", "X", "", "RSTUYZ", 1, 1000, "C1P7", TranslateState.PartP18, "C_P_TlumikA"));
        mUnits.Add(new UnitData("C1_P_TlumikA2", "X", "", "RSTUYZ", 1, 1000, "C1P8", TranslateState.PartP19, "C_P_TlumikA"));
        // TlumikB joins the two branches. Its list is the union of both branches, TlumikA1,
        // RuraA1, TlumikA2 and RuraA2, and RuraB's list is that union plus TlumikB.
        mUnits.Add(new UnitData("C1_P_TlumikB", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2", "RSTUYZ", 1, 1000, "C1P9", TranslateState.PartP10, "C_P_TlumikA"));
        mUnits.Add(new UnitData("C1_P_TlumikC", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB|C1_P_RuraB", "RSTUYZ", 3, 1000, "C1P10", TranslateState.PartP23, "C_P_TlumikB"));
        mUnits.Add(new UnitData("C1_P_TlumikD", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB|C1_P_RuraB|C1_P_TlumikC|C1_P_RuraC", "RSTUYZ", 3, 1000, "C1P11", TranslateState.PartP24, "C_P_TlumikB"));
        // Trojnik's list covers all 12 P units except BakPaliwa and itself: 10 names, each built
        // up through the RuraB, RuraC and RuraD lists above it.
        mUnits.Add(new UnitData("C1_P_Trojnik", "X", "C1_P_TlumikA1|C1_P_RuraA1|C1_P_TlumikA2|C1_P_RuraA2|C1_P_TlumikB|C1_P_RuraB|C1_P_TlumikC|C1_P_RuraC|C1_P_TlumikD|C1_P_RuraD", "RSTUYZ", 4, 1000, "C1P12", TranslateState.PartP2, "C_P_Trojnik"));
        // The R units, group "e", are the only ones whose final string carries the "C1_" car
        // prefix instead of a shared "C_" value. Both rear units share "C1_R_T".
        mUnits.Add(new UnitData("C1_R_PrzednieLewe", "Z", "", "e", 1, 150, "C1R1", TranslateState.PartR1, "C1_R_PL"));
        mUnits.Add(new UnitData("C1_R_PrzedniePrawe", "Z", "", "e", 1, 150, "C1R2", TranslateState.PartR2, "C1_R_PP"));
        mUnits.Add(new UnitData("C1_R_TylneLewe", "-Z", "", "e", 2, 150, "C1R3", TranslateState.PartR3, "C1_R_T"));
        mUnits.Add(new UnitData("C1_R_TylnePrawe", "-Z", "", "e", 2, 150, "C1R4", TranslateState.PartR4, "C1_R_T"));
        // The S units take WrenchState.Normal_8, the group string "A" and the value 350. Both
        // Akumulator units share one final string and take 3.
        mUnits.Add(new UnitData("C1_S_Akumulator1", "Y", "", "A", 3, 350, WrenchState.Normal_8, "C1S1", TranslateState.PartS21, "C1_S_Akumulator"));
        mUnits.Add(new UnitData("C1_S_Akumulator2", "Y", "", "A", 3, 350, WrenchState.Normal_8, "C1S2", TranslateState.PartS22, "C1_S_Akumulator"));
        // Alternator and Rolki both list only Paski, and Paski's own list is empty.
        mUnits.Add(new UnitData("C1_S_Alternator", "-Z", "C1_S_Paski", "A", 1, 350, WrenchState.Normal_8, "C1S3", TranslateState.PartS2, "C1_S_Alternator"));
        // Chlodnica has the longest S list and closes over Wiatrak, which lists
        // ZbiornikPlynuChlodniczego and KolektorWylotowy. KolektorWylotowy in turn lists only
        // ZbiornikPlynuChlodniczego.
        mUnits.Add(new UnitData("C1_S_Chlodnica", "-X", "C1_S_ZbiornikPlynuChlodniczego|C1_S_KolektorWylotowy|C1_S_Wiatrak", "A", 4, 350, WrenchState.Normal_8, "C1S4", TranslateState.PartS14, "C1_S_Chlodnic"));
        mUnits.Add(new UnitData("C1_S_FiltrOleju", "Z", "C1_S_Rozrusznik", "A", 1, 350, WrenchState.Normal_8, "C1S5", TranslateState.PartS23, "C1_S_FiltrOleju"));
        mUnits.Add(new UnitData("C1_S_FiltrPaliwa", "-Z", "", "A", 2, 350, WrenchState.Normal_8, "C1S6", TranslateState.PartS24, "C1_S_FiltrPaliwa"));
        mUnits.Add(new UnitData("C1_S_FiltrPowietrza", "-X", "", "A", 2, 350, WrenchState.Normal_8, "C1S7", TranslateState.PartS3, "C1_S_FiltrPowietrza"));
        // KableZasilajace and KolektorDolotowy carry identical lists. OslonaSilnika lists the
        // other three names of that set, RuraFiltraPowietrza lists two, and Przeplywomierz lists
        // one.
        mUnits.Add(new UnitData("C1_S_KableZasilajace", "Y", "C1_S_FiltrPowietrza|C1_S_Przeplywomierz|C1_S_RuraFiltraPowietrza|C1_S_OslonaSilnika", "A", 3, 350, WrenchState.Normal_8, "C1S8", TranslateState.PartS5, "C1_S_Kable"));
        mUnits.Add(new UnitData("C1_S_KolektorDolotowy", "Y", "C1_S_FiltrPowietrza|C1_S_Przeplywomierz|C1_S_RuraFiltraPowietrza|C1_S_OslonaSilnika", "A", 3, 350, WrenchState.Normal_8, "C1S9", TranslateState.PartS25, "C1_S_KolektorDolotowy"));
        mUnits.Add(new UnitData("C1_S_KolektorWylotowy", "-Y", "C1_S_ZbiornikPlynuChlodniczego", "A", 1, 350, WrenchState.Normal_8, "C1S10", TranslateState.PartS26, "C1_S_Kolektor"));
        mUnits.Add(new UnitData("C1_S_MiernikOleju", "X", "", "A", 1, 350, WrenchState.Normal_8, "C1S11", TranslateState.PartS27, "C1_S_MiernikOleju"));
        mUnits.Add(new UnitData("C1_S_OslonaSilnika", "Y", "C1_S_FiltrPowietrza|C1_S_Przeplywomierz|C1_S_RuraFiltraPowietrza", "A", 2, 350, WrenchState.Normal_8, "C1S12", TranslateState.PartS28, "C1_S_OslonaSilnika"));
        mUnits.Add(new UnitData("C1_S_Paski", "-Z", "", "A", 1, 350, WrenchState.Normal_8, "C1S13", TranslateState.PartS20, "C1_S_Paski"));
        mUnits.Add(new UnitData("C1_S_Przeplywomierz", "-X", "C1_S_FiltrPowietrza", "A", 1, 350, WrenchState.Normal_8, "C1S14", TranslateState.PartS12, "C1_S_Przeplywomierz"));
        mUnits.Add(new UnitData("C1_S_Rolki", "-Z", "C1_S_Paski", "A", 1, 350, WrenchState.Normal_8, "C1S15", TranslateState.PartS9, "C1_S_Rolki"));
        mUnits.Add(new UnitData("C1_S_Rozrusznik", "Z", "", "A", 1, 350, WrenchState.Normal_8, "C1S16", TranslateState.PartS10, "C1_S_Rozrusznik"));
        mUnits.Add(new UnitData("C1_S_RuraFiltraPowietrza", "Z", "C1_S_FiltrPowietrza|C1_S_Przeplywomierz", "A", 2, 350, WrenchState.Normal_8, "C1S17", TranslateState.PartS4, "C1_S_RuraFiltraPowietrza"));
        mUnits.Add(new UnitData("C1_S_SkrzyniaBiegow", "Z", "", "A", 1, 350, WrenchState.Normal_8, "C1S18", TranslateState.PartS11, "C1_S_SkrzyniaBiegow"));
        mUnits.Add(new UnitData("C1_S_Wiatrak", "-X", "C1_S_ZbiornikPlynuChlodniczego|C1_S_KolektorWylotowy", "A", 3, 350, WrenchState.Normal_8, "C1S20", TranslateState.PartS29, "C1_S_Wiatrak"));
        mUnits.Add(new UnitData("C1_S_ZbiornikPlynuChlodniczego", "Z", "", "A", 1, 350, WrenchState.Normal_8, "C1S21", TranslateState.PartS30, "C1_S_ZbiornikPlynuChlodniczego"));
        // The W units use the overload without a wrench, the group string "kl" and the value 200,
        // and none of them has a name list.
        mUnits.Add(new UnitData("C1_W_Fotel", "X", "", "kl", 1, 200, "C1W1", TranslateState.PartW3, "C_W_Fotel"));
        mUnits.Add(new UnitData("C1_W_Klimatyzacja", "-Y", "", "kl", 3, 200, "C1W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
        // This is the last unit added, so mUnits holds every entry in the order written once the
        // constructor returns. Any later code that walks the list sees K1 first and W last.
        mUnits.Add(new UnitData("C1_W_Komputer", "-Y", "", "kl", 4, 200, "C1W3", TranslateState.PartW1, "C_W_Komputer"));
    }
}
