/*
 * Defines Car_6 as a fixed table of units. The constructor tags the object with CarState.Car_6 and
 * adds one UnitData per unit to the inherited mUnits, grouped by the name prefixes K1 to K4, O, P,
 * R, S and W. Each entry's third argument is either empty or names other units of the same group,
 * joined by '|'. K and S entries use the constructor form that takes a WrenchState, and the others
 * use the form without one. Within a group, the fourth argument and the number 150, 200 or 350
 * stay the same.
 */
using UnityEngine;

public class Car_6 : CarData
{
    public Car_6()
    {
        // mType must be set before mTypeName, which is read from it: CarState.Car_6.ToString()
        // gives the enum member's name, "Car_6".
        mType = CarState.Car_6;
        mTypeName = mType.ToString();

        // Every K entry passes Socket_17, "P", 30 and 150. From unit to unit only the name, second
        // argument, third-argument list, code, TranslateState and last argument change.
        mUnits.Add(new UnitData("C6_K1_Amortyzator", "-Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K11", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C6_K1_DrazekKierowniczy", "-Y", "C6_K1_Wachacz", "P", 30, 150, WrenchState.Socket_17, "C6K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        // In K1 the third-argument lists nest. Kolo is empty, Szczeki names Kolo, and both Klocek
        // units add Szczeki. TarczaPrzednia adds both Klocek units, TarczaTylna adds
        // TarczaPrzednia, and GlowicaOsi adds TarczaTylna, so each list contains the one before
        // it.
        mUnits.Add(new UnitData("C6_K1_GlowicaOsi", "X", "C6_K1_Kolo|C6_K1_Szczeki|C6_K1_KlocekA|C6_K1_KlocekB|C6_K1_TarczaPrzednia|C6_K1_TarczaTylna", "P", 30, 150, WrenchState.Socket_17, "C6K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
        // KlocekA and KlocekB share the last argument "C_K_Klocek". They keep their own
        // TranslateState values, PartK3 and PartK4, and opposite signs on X.
        mUnits.Add(new UnitData("C6_K1_KlocekA", "X", "C6_K1_Kolo|C6_K1_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K14", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K1_KlocekB", "-X", "C6_K1_Kolo|C6_K1_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K15", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K1_Kolo", "X", "", "P", 30, 150, WrenchState.Socket_17, "C6K16", TranslateState.PartK5, "C_K_Kolo"));
        // Mocowanie's list names the other ten K1 units, every unit of the group but itself.
        mUnits.Add(new UnitData("C6_K1_Mocowanie", "X", "C6_K1_Amortyzator|C6_K1_Wachacz|C6_K1_DrazekKierowniczy|C6_K1_Kolo|C6_K1_Szczeki|C6_K1_KlocekA|C6_K1_KlocekB|C6_K1_TarczaPrzednia|C6_K1_TarczaTylna|C6_K1_GlowicaOsi", "P", 30, 150, WrenchState.Socket_17, "C6K17", TranslateState.PartK9, "C_K_Mocowanie"));
        // Szczeki is the only unit in each K group whose second argument is on Z, always "-Z".
        mUnits.Add(new UnitData("C6_K1_Szczeki", "-Z", "C6_K1_Kolo", "P", 30, 150, WrenchState.Socket_17, "C6K18", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K1_TarczaPrzednia", "X", "C6_K1_Kolo|C6_K1_Szczeki|C6_K1_KlocekA|C6_K1_KlocekB", "P", 30, 150, WrenchState.Socket_17, "C6K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C6_K1_TarczaTylna", "X", "C6_K1_Kolo|C6_K1_Szczeki|C6_K1_KlocekA|C6_K1_KlocekB|C6_K1_TarczaPrzednia", "P", 30, 150, WrenchState.Socket_17, "C6K110", TranslateState.PartK11, "C_K_TarczaTylna"));
        // Amortyzator is "-Y" and Wachacz "Y" in all four K groups. Both have empty third-argument
        // lists.
        mUnits.Add(new UnitData("C6_K1_Wachacz", "Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K111", TranslateState.PartK12, "C_K_Wachacz"));

        // K2 repeats K1's unit types with the same TranslateState and last argument per type.
        // Codes here are "C6K" followed by the group number and the unit's position, so K2's
        // eleventh unit gets C6K211.
        mUnits.Add(new UnitData("C6_K2_Amortyzator", "-Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K21", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C6_K2_DrazekKierowniczy", "Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        mUnits.Add(new UnitData("C6_K2_GlowicaOsi", "X", "C6_K2_Kolo|C6_K2_Szczeki|C6_K2_KlocekA|C6_K2_KlocekB|C6_K2_TarczaPrzednia|C6_K2_TarczaTylna", "P", 30, 150, WrenchState.Socket_17, "C6K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
        // K2 reverses K1's signs for KlocekA and KlocekB and moves Kolo and Mocowanie to "-X".
        // GlowicaOsi and both Tarcza units stay on "X".
        mUnits.Add(new UnitData("C6_K2_KlocekA", "-X", "C6_K2_Kolo|C6_K2_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K24", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K2_KlocekB", "X", "C6_K2_Kolo|C6_K2_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K25", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K2_Kolo", "-X", "", "P", 30, 150, WrenchState.Socket_17, "C6K26", TranslateState.PartK5, "C_K_Kolo"));
        // As in K1, Mocowanie lists every other unit of its group, ten names.
        mUnits.Add(new UnitData("C6_K2_Mocowanie", "-X", "C6_K2_Amortyzator|C6_K2_Wachacz|C6_K2_DrazekKierowniczy|C6_K2_Kolo|C6_K2_Szczeki|C6_K2_KlocekA|C6_K2_KlocekB|C6_K2_TarczaPrzednia|C6_K2_TarczaTylna|C6_K2_GlowicaOsi", "P", 30, 150, WrenchState.Socket_17, "C6K27", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C6_K2_Szczeki", "-Z", "C6_K2_Kolo", "P", 30, 150, WrenchState.Socket_17, "C6K28", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K2_TarczaPrzednia", "X", "C6_K2_Kolo|C6_K2_Szczeki|C6_K2_KlocekA|C6_K2_KlocekB", "P", 30, 150, WrenchState.Socket_17, "C6K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C6_K2_TarczaTylna", "X", "C6_K2_Kolo|C6_K2_Szczeki|C6_K2_KlocekA|C6_K2_KlocekB|C6_K2_TarczaPrzednia", "P", 30, 150, WrenchState.Socket_17, "C6K210", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C6_K2_Wachacz", "Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K211", TranslateState.PartK12, "C_K_Wachacz"));

        // K3 and K4 have ten units each and no DrazekKierowniczy, so their Mocowanie lists name
        // nine units.
        mUnits.Add(new UnitData("C6_K3_Amortyzator", "-Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K31", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C6_K3_GlowicaOsi", "X", "C6_K3_Kolo|C6_K3_Szczeki|C6_K3_KlocekA|C6_K3_KlocekB|C6_K3_TarczaPrzednia|C6_K3_TarczaTylna", "P", 30, 150, WrenchState.Socket_17, "C6K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C6_K3_KlocekA", "X", "C6_K3_Kolo|C6_K3_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K33", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K3_KlocekB", "-X", "C6_K3_Kolo|C6_K3_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K34", TranslateState.PartK4, "C_K_Klocek"));
        // K3 and K4 Kolo use TranslateState.PartK15 where K1 and K2 use PartK5, while the last
        // argument stays "C_K_Kolo". K3's codes go from C6K34 to C6K36, so a code can't be
        // computed from a unit's position.
        mUnits.Add(new UnitData("C6_K3_Kolo", "X", "", "P", 30, 150, WrenchState.Socket_17, "C6K36", TranslateState.PartK15, "C_K_Kolo"));
        mUnits.Add(new UnitData("C6_K3_Mocowanie", "X", "C6_K3_Amortyzator|C6_K3_Wachacz|C6_K3_Kolo|C6_K3_Szczeki|C6_K3_KlocekA|C6_K3_KlocekB|C6_K3_TarczaPrzednia|C6_K3_TarczaTylna|C6_K3_GlowicaOsi", "P", 30, 150, WrenchState.Socket_17, "C6K37", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C6_K3_Szczeki", "-Z", "C6_K3_Kolo", "P", 30, 150, WrenchState.Socket_17, "C6K38", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K3_TarczaPrzednia", "X", "C6_K3_Kolo|C6_K3_Szczeki|C6_K3_KlocekA|C6_K3_KlocekB", "P", 30, 150, WrenchState.Socket_17, "C6K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C6_K3_TarczaTylna", "X", "C6_K3_Kolo|C6_K3_Szczeki|C6_K3_KlocekA|C6_K3_KlocekB|C6_K3_TarczaPrzednia", "P", 30, 150, WrenchState.Socket_17, "C6K310", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C6_K3_Wachacz", "Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K311", TranslateState.PartK12, "C_K_Wachacz"));

        // K4 follows K3's unit set with K2's signs: KlocekA "-X", KlocekB "X", and Kolo and
        // Mocowanie "-X". Its codes run C6K41 to C6K410.
        mUnits.Add(new UnitData("C6_K4_Amortyzator", "-Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K41", TranslateState.PartK7, "C_K_Amortyzator"));
        mUnits.Add(new UnitData("C6_K4_GlowicaOsi", "X", "C6_K4_Kolo|C6_K4_Szczeki|C6_K4_KlocekA|C6_K4_KlocekB|C6_K4_TarczaPrzednia|C6_K4_TarczaTylna", "P", 30, 150, WrenchState.Socket_17, "C6K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
        mUnits.Add(new UnitData("C6_K4_KlocekA", "-X", "C6_K4_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K43", TranslateState.PartK3, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K4_KlocekB", "X", "C6_K4_Szczeki", "P", 30, 150, WrenchState.Socket_17, "C6K44", TranslateState.PartK4, "C_K_Klocek"));
        mUnits.Add(new UnitData("C6_K4_Kolo", "-X", "", "P", 30, 150, WrenchState.Socket_17, "C6K45", TranslateState.PartK15, "C_K_Kolo"));
        // K4's Mocowanie names the same nine units as K3's; only the order differs, with Kolo
        // first.
        mUnits.Add(new UnitData("C6_K4_Mocowanie", "-X", "C6_K4_Kolo|C6_K4_Amortyzator|C6_K4_Wachacz|C6_K4_Szczeki|C6_K4_KlocekA|C6_K4_KlocekB|C6_K4_TarczaPrzednia|C6_K4_TarczaTylna|C6_K4_GlowicaOsi", "P", 30, 150, WrenchState.Socket_17, "C6K46", TranslateState.PartK9, "C_K_Mocowanie"));
        mUnits.Add(new UnitData("C6_K4_Szczeki", "-Z", "C6_K4_Kolo", "P", 30, 150, WrenchState.Socket_17, "C6K47", TranslateState.PartK6, "C_K_Szczeki"));
        mUnits.Add(new UnitData("C6_K4_TarczaPrzednia", "X", "C6_K4_Kolo|C6_K4_Szczeki|C6_K4_KlocekA|C6_K4_KlocekB", "P", 30, 150, WrenchState.Socket_17, "C6K48", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        mUnits.Add(new UnitData("C6_K4_TarczaTylna", "X", "C6_K4_Kolo|C6_K4_Szczeki|C6_K4_KlocekA|C6_K4_KlocekB|C6_K4_TarczaPrzednia", "P", 30, 150, WrenchState.Socket_17, "C6K49", TranslateState.PartK11, "C_K_TarczaTylna"));
        mUnits.Add(new UnitData("C6_K4_Wachacz", "Y", "", "P", 30, 150, WrenchState.Socket_17, "C6K410", TranslateState.PartK12, "C_K_Wachacz"));

        // O entries use the form without a WrenchState, with "c" and 150 and empty lists. The
        // number before 150 ranges from 30 to 34.
        mUnits.Add(new UnitData("C6_O_SzybaLewa1", "X", "", "c", 30, 150, "C6O1", TranslateState.PartO6, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa2", "X", "", "c", 30, 150, "C6O2", TranslateState.PartO7, "C_O_SzybaBocznaKrotka"));
        // Side entries use one of two last arguments, "C_O_SzybaBocznaKrotka" or
        // "C_O_SzybaBocznaDluga", so many units point at the same name.
        mUnits.Add(new UnitData("C6_O_SzybaLewa3", "X", "", "c", 30, 150, "C6O3", TranslateState.PartO8, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa4", "X", "", "c", 30, 150, "C6O4", TranslateState.PartO9, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa5", "X", "", "c", 31, 150, "C6O5", TranslateState.PartO10, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa6", "X", "", "c", 31, 150, "C6O6", TranslateState.PartO11, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa7", "X", "", "c", 31, 150, "C6O7", TranslateState.PartO12, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa8", "X", "", "c", 31, 150, "C6O8", TranslateState.PartO13, "C_O_SzybaBocznaDluga"));
        // SzybaLewa1 to SzybaLewa10 all take "X" and TranslateState PartO6 to PartO15 in order.
        mUnits.Add(new UnitData("C6_O_SzybaLewa9", "X", "", "c", 33, 150, "C6O9", TranslateState.PartO14, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa10", "X", "", "c", 33, 150, "C6O10", TranslateState.PartO15, "C_O_SzybaBocznaDluga"));
        // SzybaPrawa units take "-X" where SzybaLewa units take "X", and their TranslateState
        // values run PartO17 to PartO24.
        mUnits.Add(new UnitData("C6_O_SzybaPrawa1", "-X", "", "c", 30, 150, "C6O11", TranslateState.PartO17, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa2", "-X", "", "c", 30, 150, "C6O12", TranslateState.PartO18, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa3", "-X", "", "c", 30, 150, "C6O13", TranslateState.PartO19, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa4", "-X", "", "c", 30, 150, "C6O14", TranslateState.PartO20, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa5", "-X", "", "c", 31, 150, "C6O15", TranslateState.PartO21, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa6", "-X", "", "c", 31, 150, "C6O16", TranslateState.PartO22, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa7", "-X", "", "c", 31, 150, "C6O17", TranslateState.PartO23, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaPrawa8", "-X", "", "c", 31, 150, "C6O18", TranslateState.PartO24, "C_O_SzybaBocznaDluga"));
        // SzybaLewa11 to SzybaLewa13 are added after the SzybaPrawa entries and carry codes C6O22
        // to C6O24. The front and rear entries after them take C6O20 and C6O21, so neither the Add
        // order nor the codes follow the name numbers.
        mUnits.Add(new UnitData("C6_O_SzybaLewa11", "X", "", "c", 32, 150, "C6O22", TranslateState.PartO27, "C_O_SzybaBocznaKrotka"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa12", "X", "", "c", 33, 150, "C6O23", TranslateState.PartO28, "C_O_SzybaBocznaDluga"));
        mUnits.Add(new UnitData("C6_O_SzybaLewa13", "X", "", "c", 33, 150, "C6O24", TranslateState.PartO29, "C_O_SzybaBocznaDluga"));
        // The front and rear entries sit on Z with opposite signs and map to PartO2 and PartO1.
        mUnits.Add(new UnitData("C6_O_SzybaPrzednia", "Z", "", "c", 34, 150, "C6O20", TranslateState.PartO2, "C_O_SzybaPrzednia"));
        mUnits.Add(new UnitData("C6_O_SzybaTylna", "-Z", "", "c", 34, 150, "C6O21", TranslateState.PartO1, "C_O_SzybaTylna"));

        // P entries use "g", 150 and empty lists, all on "Y". Bateria1 to Bateria4 share the last
        // argument "C_P_Bateria1" and take PartP25 to PartP28.
        mUnits.Add(new UnitData("C6_P_Bateria1", "Y", "", "g", 31, 150, "C6P1", TranslateState.PartP25, "C_P_Bateria1"));
        mUnits.Add(new UnitData("C6_P_Bateria2", "Y", "", "g", 31, 150, "C6P2", TranslateState.PartP26, "C_P_Bateria1"));
        mUnits.Add(new UnitData("C6_P_Bateria3", "Y", "", "g", 31, 150, "C6P3", TranslateState.PartP27, "C_P_Bateria1"));
        mUnits.Add(new UnitData("C6_P_Bateria4", "Y", "", "g", 31, 150, "C6P4", TranslateState.PartP28, "C_P_Bateria1"));
        // Bateria5 differs from the other four: its number before 150 is 33, its TranslateState is
        // PartP9, and its last argument is "C_P_Bateria2".
        mUnits.Add(new UnitData("C6_P_Bateria5", "Y", "", "g", 33, 150, "C6P5", TranslateState.PartP9, "C_P_Bateria2"));

        // R entries use "e" and 150. The front pair are "Z" with distinct last arguments, and the
        // rear pair are "-Z" and share "C56_R_T".
        mUnits.Add(new UnitData("C6_R_PrzednieLewe", "Z", "", "e", 30, 150, "C6R1", TranslateState.PartR1, "C56_R_PL"));
        mUnits.Add(new UnitData("C6_R_PrzedniePrawe", "Z", "", "e", 30, 150, "C6R2", TranslateState.PartR2, "C56_R_PP"));
        mUnits.Add(new UnitData("C6_R_TylneLewe", "-Z", "", "e", 31, 150, "C6R3", TranslateState.PartR3, "C56_R_T"));
        mUnits.Add(new UnitData("C6_R_TylnePrawe", "-Z", "", "e", 31, 150, "C6R4", TranslateState.PartR4, "C56_R_T"));

        // S entries use "A" and 350, and the WrenchState varies by unit. Obwiednia and Turbina
        // take Normal_10, both Oslona units Socket_17, SrodekSilnika Socket_19, Wal Normal_8 and
        // the two Wentylator units Normal_6.
        mUnits.Add(new UnitData("C6_S_Silnik1Obwiednia", "X", "C6_S_Silnik1PrzedniaOslona", "A", 30, 350, WrenchState.Normal_10, "C6S2", TranslateState.PartS35, "C6_S_SilnikObwiednia"));
        mUnits.Add(new UnitData("C6_S_Silnik1PrzedniaOslona", "Z", "", "A", 30, 350, WrenchState.Socket_17, "C6S3", TranslateState.PartS36, "C6_S_SilnikPrzedniaOslona"));
        // SrodekSilnika's list names both Oslona units and both Wentylator units. TylnaOslona's
        // list names only the two Wentylator units, so it is contained in this one.
        mUnits.Add(new UnitData("C6_S_Silnik1SrodekSilnika", "X", "C6_S_Silnik1PrzedniaOslona|C6_S_Silnik1WentylatorLewy|C6_S_Silnik1WentylatorPrawy|C6_S_Silnik1TylnaOslona", "A", 31, 350, WrenchState.Socket_19, "C6S4", TranslateState.PartS37, "C6_S_SilnikSrodekSilnika"));
        // Turbina and both Wentylator units have empty lists. The Turbina name appears in no list
        // of this class.
        mUnits.Add(new UnitData("C6_S_Silnik1Turbina", "-X", "", "A", 31, 350, WrenchState.Normal_10, "C6S5", TranslateState.PartS38, "C6_S_SilnikTurbina"));
        mUnits.Add(new UnitData("C6_S_Silnik1TylnaOslona", "Z", "C6_S_Silnik1WentylatorLewy|C6_S_Silnik1WentylatorPrawy", "A", 30, 350, WrenchState.Socket_17, "C6S6", TranslateState.PartS39, "C6_S_SilnikTylnaOslona"));
        // Wal lists both Oslona units. It is "X" here but "-X" in Silnik2, the only second
        // argument that differs between the two engine blocks.
        mUnits.Add(new UnitData("C6_S_Silnik1Wal", "X", "C6_S_Silnik1PrzedniaOslona|C6_S_Silnik1TylnaOslona", "A", 33, 350, WrenchState.Normal_8, "C6S7", TranslateState.PartS40, "C6_S_SilnikWal"));
        // WentylatorLewy is "-Z" and WentylatorPrawy "Z", both at 34, the highest number in the S
        // group.
        mUnits.Add(new UnitData("C6_S_Silnik1WentylatorLewy", "-Z", "", "A", 34, 350, WrenchState.Normal_6, "C6S8", TranslateState.PartS41, "C6_S_SilnikWentylatorLewy"));
        mUnits.Add(new UnitData("C6_S_Silnik1WentylatorPrawy", "Z", "", "A", 34, 350, WrenchState.Normal_6, "C6S9", TranslateState.PartS42, "C6_S_SilnikWentylatorPrawy"));

        // Silnik2 repeats Silnik1 with TranslateState PartS43 to PartS50 instead of PartS35 to
        // PartS42. It keeps the same last arguments, so both engines point at the same C6_S names.
        mUnits.Add(new UnitData("C6_S_Silnik2Obwiednia", "X", "C6_S_Silnik2PrzedniaOslona", "A", 30, 350, WrenchState.Normal_10, "C6S11", TranslateState.PartS43, "C6_S_SilnikObwiednia"));
        mUnits.Add(new UnitData("C6_S_Silnik2PrzedniaOslona", "Z", "", "A", 30, 350, WrenchState.Socket_17, "C6S12", TranslateState.PartS44, "C6_S_SilnikPrzedniaOslona"));
        mUnits.Add(new UnitData("C6_S_Silnik2SrodekSilnika", "X", "C6_S_Silnik2PrzedniaOslona|C6_S_Silnik2WentylatorLewy|C6_S_Silnik2WentylatorPrawy|C6_S_Silnik2TylnaOslona", "A", 31, 350, WrenchState.Socket_19, "C6S13", TranslateState.PartS45, "C6_S_SilnikSrodekSilnika"));
        mUnits.Add(new UnitData("C6_S_Silnik2Turbina", "-X", "", "A", 31, 350, WrenchState.Normal_10, "C6S14", TranslateState.PartS46, "C6_S_SilnikTurbina"));
        mUnits.Add(new UnitData("C6_S_Silnik2TylnaOslona", "Z", "C6_S_Silnik2WentylatorLewy|C6_S_Silnik2WentylatorPrawy", "A", 30, 350, WrenchState.Socket_17, "C6S15", TranslateState.PartS47, "C6_S_SilnikTylnaOslona"));
        // Apart from the TranslateState and code, this "-X" is the only argument where a Silnik2
        // entry differs from its Silnik1 counterpart.
        mUnits.Add(new UnitData("C6_S_Silnik2Wal", "-X", "C6_S_Silnik2PrzedniaOslona|C6_S_Silnik2TylnaOslona", "A", 33, 350, WrenchState.Normal_8, "C6S16", TranslateState.PartS48, "C6_S_SilnikWal"));
        mUnits.Add(new UnitData("C6_S_Silnik2WentylatorLewy", "-Z", "", "A", 34, 350, WrenchState.Normal_6, "C6S17", TranslateState.PartS49, "C6_S_SilnikWentylatorLewy"));
        mUnits.Add(new UnitData("C6_S_Silnik2WentylatorPrawy", "Z", "", "A", 34, 350, WrenchState.Normal_6, "C6S19", TranslateState.PartS50, "C6_S_SilnikWentylatorPrawy"));

        // W entries use "kl", 200, empty lists and no WrenchState. The number before 200 is 30, 32
        // and 34 for the three units.
        mUnits.Add(new UnitData("C6_W_Fotel", "X", "", "kl", 30, 200, "C6W1", TranslateState.PartW3, "C_W_FotelA"));
        mUnits.Add(new UnitData("C6_W_Klimatyzacja", "-Y", "", "kl", 32, 200, "C6W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
        mUnits.Add(new UnitData("C6_W_Komputer", "-Y", "", "kl", 34, 200, "C6W3", TranslateState.PartW1, "C_W_Komputer"));

    }
}
