/// <summary>
/// Builds the fixed parts list for the Car_3 type. The constructor first tags the instance with its
/// CarState value and that value's text form, then appends one UnitData per part to the inherited
/// mUnits list, reading nothing from outside. Entries come in groups with a shared name prefix (six
/// numbered K groups, then O, P, R, S and W), and within a group they mostly share the fourth and
/// sixth arguments. K and S entries use a ten-argument UnitData overload that carries a
/// WrenchState; the rest use a nine-argument one without it. A non-empty third argument names other
/// entries of the same group, separated by '|', and each such name matches the first argument of an
/// entry added here.
/// </summary>
public class Car_3 : CarData
{
    /// <summary>
    /// In C#, the CarData constructor and field initializers run before this body, so mUnits must
    /// already exist when the first Add runs. The body only appends to mUnits and never clears it,
    /// so after construction the list holds whatever CarData put in, followed by these entries in
    /// source order.
    /// </summary>
    public Car_3()
    {
        // mType is assigned first because the next line reads it. Swapping the two lines would
        // store the text of whatever mType held before this assignment.
        mType = CarState.Car_3;
        // The string is derived from mType rather than written out by hand, so for this car the
        // name and the type value cannot disagree.
        mTypeName = mType.ToString();

        // front left wheel

        this.mUnits.Add(new UnitData("C3_K1_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K11", TranslateState.PartK7, "C_K_Amortyzator"));
        // DrazekKierowniczy appears only in K1 and K2; K3 to K6 have no such entry, and their
        // Mocowanie lists leave it out. Its direction here is "-Y", while the K2 counterpart uses
        // "Y".
        this.mUnits.Add(new UnitData("C3_K1_DrazekKierowniczy", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K12", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        // This list holds every brake and wheel entry of the group. The lists nest: each listed
        // entry's own list is a subset of this one. For example, TarczaTylna names Kolo, Szczeki,
        // KlocekA, KlocekB and TarczaPrzednia, and every one of those is also named here.
        this.mUnits.Add(new UnitData("C3_K1_GlowicaOsi", "X", "C3_K1_Kolo|C3_K1_Szczeki|C3_K1_KlocekA|C3_K1_KlocekB|C3_K1_TarczaPrzednia|C3_K1_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K13", TranslateState.PartK8, "C_K_GlowicaOsi"));
        // KlocekA and KlocekB share the last argument C_K_Klocek and use neighbouring
        // TranslateState values, PartK3 and PartK4. They differ in direction: "X" here and "-X"
        // for KlocekB, with the signs swapped in K2.
        this.mUnits.Add(new UnitData("C3_K1_KlocekA", "X", "C3_K1_Kolo|C3_K1_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K14", TranslateState.PartK3, "C_K_Klocek"));
        this.mUnits.Add(new UnitData("C3_K1_KlocekB", "-X", "C3_K1_Kolo|C3_K1_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K15", TranslateState.PartK4, "C_K_Klocek"));
        // Kolo has an empty list and sits at the bottom of the nesting. Szczeki, both Klocek
        // entries, both Tarcza entries, GlowicaOsi and Mocowanie all name it, but it names nothing
        // itself.
        this.mUnits.Add(new UnitData("C3_K1_Kolo", "X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K16", TranslateState.PartK5, "C_K_Kolo"));
        // Mocowanie has the widest list in the group, naming all ten other K1 entries, and no
        // entry names Mocowanie in turn. Its code follows C3K + group number + position, so
        // positions 10 and 11 give C3K110 and C3K111. All codes in this constructor stay distinct.
        this.mUnits.Add(new UnitData("C3_K1_Mocowanie", "X", "C3_K1_Amortyzator|C3_K1_Wachacz|C3_K1_DrazekKierowniczy|C3_K1_Kolo|C3_K1_Szczeki|C3_K1_KlocekA|C3_K1_KlocekB|C3_K1_TarczaPrzednia|C3_K1_TarczaTylna|C3_K1_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K17", TranslateState.PartK9, "C_K_Mocowanie"));
        // Szczeki is the only wheel entry pointing along Z, with "-Z" in every K group. Its list
        // names only the group's wheel entries, which here is just Kolo.
        this.mUnits.Add(new UnitData("C3_K1_Szczeki", "-Z", "C3_K1_Kolo", "P", 10, 150, WrenchState.Socket_17, "C3K18", TranslateState.PartK6, "C_K_Szczeki"));
        this.mUnits.Add(new UnitData("C3_K1_TarczaPrzednia", "X", "C3_K1_Kolo|C3_K1_Szczeki|C3_K1_KlocekA|C3_K1_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K19", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        // TarczaTylna's list is TarczaPrzednia's list plus TarczaPrzednia itself, which keeps the
        // nesting described at GlowicaOsi intact.
        this.mUnits.Add(new UnitData("C3_K1_TarczaTylna", "X", "C3_K1_Kolo|C3_K1_Szczeki|C3_K1_KlocekA|C3_K1_KlocekB|C3_K1_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K110", TranslateState.PartK11, "C_K_TarczaTylna"));
        // Wachacz ("Y") and Amortyzator ("-Y") both have empty lists. Only Mocowanie names them,
        // so they sit outside the brake and wheel chain.
        this.mUnits.Add(new UnitData("C3_K1_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K111", TranslateState.PartK12, "C_K_Wachacz"));

        // front right wheel

        this.mUnits.Add(new UnitData("C3_K2_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K21", TranslateState.PartK7, "C_K_Amortyzator"));
        // K2 keeps K1's TranslateState and last argument for each role, and its codes run C3K21 to
        // C3K211. Only some directions change sign: DrazekKierowniczy, KlocekA, KlocekB, Kolo and
        // Mocowanie. Amortyzator, GlowicaOsi, Szczeki, both Tarcza entries and Wachacz keep K1's
        // values.
        this.mUnits.Add(new UnitData("C3_K2_DrazekKierowniczy", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K22", TranslateState.PartK1, "C_K_DrazekKierowniczy"));
        this.mUnits.Add(new UnitData("C3_K2_GlowicaOsi", "X", "C3_K2_Kolo|C3_K2_Szczeki|C3_K2_KlocekA|C3_K2_KlocekB|C3_K2_TarczaPrzednia|C3_K2_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K23", TranslateState.PartK8, "C_K_GlowicaOsi"));
        this.mUnits.Add(new UnitData("C3_K2_KlocekA", "-X", "C3_K2_Kolo|C3_K2_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K24", TranslateState.PartK3, "C_K_Klocek"));
        this.mUnits.Add(new UnitData("C3_K2_KlocekB", "X", "C3_K2_Kolo|C3_K2_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K25", TranslateState.PartK4, "C_K_Klocek"));
        // Kolo and Mocowanie take "-X" here against "X" in K1. The same split holds for the wheel
        // and Mocowanie entries of every later group: odd groups use "X", even groups use "-X".
        this.mUnits.Add(new UnitData("C3_K2_Kolo", "-X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K26", TranslateState.PartK5, "C_K_Kolo"));
        this.mUnits.Add(new UnitData("C3_K2_Mocowanie", "-X", "C3_K2_Amortyzator|C3_K2_Wachacz|C3_K2_DrazekKierowniczy|C3_K2_Kolo|C3_K2_Szczeki|C3_K2_KlocekA|C3_K2_KlocekB|C3_K2_TarczaPrzednia|C3_K2_TarczaTylna|C3_K2_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K27", TranslateState.PartK9, "C_K_Mocowanie"));
        this.mUnits.Add(new UnitData("C3_K2_Szczeki", "-Z", "C3_K2_Kolo", "P", 10, 150, WrenchState.Socket_17, "C3K28", TranslateState.PartK6, "C_K_Szczeki"));
        this.mUnits.Add(new UnitData("C3_K2_TarczaPrzednia", "X", "C3_K2_Kolo|C3_K2_Szczeki|C3_K2_KlocekA|C3_K2_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K29", TranslateState.PartK10, "C_K_TarczaPrzednia"));
        this.mUnits.Add(new UnitData("C3_K2_TarczaTylna", "X", "C3_K2_Kolo|C3_K2_Szczeki|C3_K2_KlocekA|C3_K2_KlocekB|C3_K2_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K210", TranslateState.PartK11, "C_K_TarczaTylna"));
        this.mUnits.Add(new UnitData("C3_K2_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K211", TranslateState.PartK12, "C_K_Wachacz"));

       // K3 to K6 share a layout that differs from K1 and K2. There is no DrazekKierowniczy, and
       // two wheel entries, KoloZewnetrzne and KoloWewnetrzne, replace the single Kolo, so every
       // list that named Kolo now names both. Each group still has 11 entries, here coded C3K31 to
       // C3K311.
       this.mUnits.Add(new UnitData("C3_K3_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K31", TranslateState.PartK7, "C_K_Amortyzator"));
       // GlowicaOsi now names seven entries rather than six, because both wheel entries appear
       // where K1 had one Kolo.
       this.mUnits.Add(new UnitData("C3_K3_GlowicaOsi", "X", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki|C3_K3_KlocekA|C3_K3_KlocekB|C3_K3_TarczaPrzednia|C3_K3_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K32", TranslateState.PartK8, "C_K_GlowicaOsi"));
       this.mUnits.Add(new UnitData("C3_K3_KlocekA", "X", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K33", TranslateState.PartK3, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K3_KlocekB", "-X", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K34", TranslateState.PartK4, "C_K_Klocek"));
       // KoloWewnetrzne names KoloZewnetrzne, adding one more level of nesting under the brake
       // entries. Its fifth argument is 11 against 10 for KoloZewnetrzne. The two wheel entries
       // share the last argument C_K_Kolo and differ in TranslateState (PartK13 and PartK14).
       this.mUnits.Add(new UnitData("C3_K3_KoloWewnetrzne", "X", "C3_K3_KoloZewnetrzne", "P", 11, 150, WrenchState.Socket_17, "C3K35", TranslateState.PartK13, "C_K_Kolo"));
       // KoloZewnetrzne has an empty list and is the bottom of this group's nesting.
       this.mUnits.Add(new UnitData("C3_K3_KoloZewnetrzne", "X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K36", TranslateState.PartK14, "C_K_Kolo"));
       // Mocowanie again names all ten other entries of the group, now with both wheel entries in
       // place of Kolo and DrazekKierowniczy.
       this.mUnits.Add(new UnitData("C3_K3_Mocowanie", "X", "C3_K3_Amortyzator|C3_K3_Wachacz|C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki|C3_K3_KlocekA|C3_K3_KlocekB|C3_K3_TarczaPrzednia|C3_K3_TarczaTylna|C3_K3_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K37", TranslateState.PartK9, "C_K_Mocowanie"));
       // Szczeki names both wheel entries. Both Klocek entries name those two plus Szczeki, which
       // keeps each list a superset of the lists of the entries it names.
       this.mUnits.Add(new UnitData("C3_K3_Szczeki", "-Z", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne", "P", 10, 150, WrenchState.Socket_17, "C3K38", TranslateState.PartK6, "C_K_Szczeki"));
       this.mUnits.Add(new UnitData("C3_K3_TarczaPrzednia", "X", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki|C3_K3_KlocekA|C3_K3_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K39", TranslateState.PartK10, "C_K_TarczaPrzednia"));
       this.mUnits.Add(new UnitData("C3_K3_TarczaTylna", "X", "C3_K3_KoloZewnetrzne|C3_K3_KoloWewnetrzne|C3_K3_Szczeki|C3_K3_KlocekA|C3_K3_KlocekB|C3_K3_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K310", TranslateState.PartK11, "C_K_TarczaTylna"));
       this.mUnits.Add(new UnitData("C3_K3_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K311", TranslateState.PartK12, "C_K_Wachacz"));

       // K4 relates to K3 the way K2 relates to K1: KlocekA, KlocekB, both wheel entries and
       // Mocowanie change sign, and every other argument pattern is the same.
       this.mUnits.Add(new UnitData("C3_K4_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K41", TranslateState.PartK7, "C_K_Amortyzator"));
       this.mUnits.Add(new UnitData("C3_K4_GlowicaOsi", "X", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki|C3_K4_KlocekA|C3_K4_KlocekB|C3_K4_TarczaPrzednia|C3_K4_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K42", TranslateState.PartK8, "C_K_GlowicaOsi"));
       this.mUnits.Add(new UnitData("C3_K4_KlocekA", "-X", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K43", TranslateState.PartK3, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K4_KlocekB", "X", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K44", TranslateState.PartK4, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K4_KoloWewnetrzne", "-X", "C3_K4_KoloZewnetrzne", "P", 11, 150, WrenchState.Socket_17, "C3K45", TranslateState.PartK13, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K4_KoloZewnetrzne", "-X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K46", TranslateState.PartK14, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K4_Mocowanie", "-X", "C3_K4_Amortyzator|C3_K4_Wachacz|C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki|C3_K4_KlocekA|C3_K4_KlocekB|C3_K4_TarczaPrzednia|C3_K4_TarczaTylna|C3_K4_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K47", TranslateState.PartK9, "C_K_Mocowanie"));
       this.mUnits.Add(new UnitData("C3_K4_Szczeki", "-Z", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne", "P", 10, 150, WrenchState.Socket_17, "C3K48", TranslateState.PartK6, "C_K_Szczeki"));
       this.mUnits.Add(new UnitData("C3_K4_TarczaPrzednia", "X", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki|C3_K4_KlocekA|C3_K4_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K49", TranslateState.PartK10, "C_K_TarczaPrzednia"));
       this.mUnits.Add(new UnitData("C3_K4_TarczaTylna", "X", "C3_K4_KoloZewnetrzne|C3_K4_KoloWewnetrzne|C3_K4_Szczeki|C3_K4_KlocekA|C3_K4_KlocekB|C3_K4_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K410", TranslateState.PartK11, "C_K_TarczaTylna"));
       this.mUnits.Add(new UnitData("C3_K4_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K411", TranslateState.PartK12, "C_K_Wachacz"));

       // K5 matches K3 argument for argument, apart from the K5 prefix in names and the C3K5
       // codes.
       this.mUnits.Add(new UnitData("C3_K5_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K51", TranslateState.PartK7, "C_K_Amortyzator"));
       this.mUnits.Add(new UnitData("C3_K5_GlowicaOsi", "X", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki|C3_K5_KlocekA|C3_K5_KlocekB|C3_K5_TarczaPrzednia|C3_K5_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K52", TranslateState.PartK8, "C_K_GlowicaOsi"));
       this.mUnits.Add(new UnitData("C3_K5_KlocekA", "X", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K53", TranslateState.PartK3, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K5_KlocekB", "-X", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K54", TranslateState.PartK4, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K5_KoloWewnetrzne", "X", "C3_K5_KoloZewnetrzne", "P", 11, 150, WrenchState.Socket_17, "C3K55", TranslateState.PartK13, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K5_KoloZewnetrzne", "X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K56", TranslateState.PartK14, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K5_Mocowanie", "X", "C3_K5_Amortyzator|C3_K5_Wachacz|C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki|C3_K5_KlocekA|C3_K5_KlocekB|C3_K5_TarczaPrzednia|C3_K5_TarczaTylna|C3_K5_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K57", TranslateState.PartK9, "C_K_Mocowanie"));
       this.mUnits.Add(new UnitData("C3_K5_Szczeki", "-Z", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne", "P", 10, 150, WrenchState.Socket_17, "C3K58", TranslateState.PartK6, "C_K_Szczeki"));
       this.mUnits.Add(new UnitData("C3_K5_TarczaPrzednia", "X", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki|C3_K5_KlocekA|C3_K5_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K59", TranslateState.PartK10, "C_K_TarczaPrzednia"));
       this.mUnits.Add(new UnitData("C3_K5_TarczaTylna", "X", "C3_K5_KoloZewnetrzne|C3_K5_KoloWewnetrzne|C3_K5_Szczeki|C3_K5_KlocekA|C3_K5_KlocekB|C3_K5_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K510", TranslateState.PartK11, "C_K_TarczaTylna"));
       this.mUnits.Add(new UnitData("C3_K5_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K511", TranslateState.PartK12, "C_K_Wachacz"));

       // K6 matches K4 argument for argument, apart from the K6 prefix in names and the C3K6
       // codes.
       this.mUnits.Add(new UnitData("C3_K6_Amortyzator", "-Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K61", TranslateState.PartK7, "C_K_Amortyzator"));
       this.mUnits.Add(new UnitData("C3_K6_GlowicaOsi", "X", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki|C3_K6_KlocekA|C3_K6_KlocekB|C3_K6_TarczaPrzednia|C3_K6_TarczaTylna", "P", 10, 150, WrenchState.Socket_17, "C3K62", TranslateState.PartK8, "C_K_GlowicaOsi"));
       this.mUnits.Add(new UnitData("C3_K6_KlocekA", "-X", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K63", TranslateState.PartK3, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K6_KlocekB", "X", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki", "P", 10, 150, WrenchState.Socket_17, "C3K64", TranslateState.PartK4, "C_K_Klocek"));
       this.mUnits.Add(new UnitData("C3_K6_KoloWewnetrzne", "-X", "C3_K6_KoloZewnetrzne", "P", 11, 150, WrenchState.Socket_17, "C3K65", TranslateState.PartK13, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K6_KoloZewnetrzne", "-X", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K66", TranslateState.PartK14, "C_K_Kolo"));
       this.mUnits.Add(new UnitData("C3_K6_Mocowanie", "-X", "C3_K6_Amortyzator|C3_K6_Wachacz|C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki|C3_K6_KlocekA|C3_K6_KlocekB|C3_K6_TarczaPrzednia|C3_K6_TarczaTylna|C3_K6_GlowicaOsi", "P", 10, 150, WrenchState.Socket_17, "C3K67", TranslateState.PartK9, "C_K_Mocowanie"));
       this.mUnits.Add(new UnitData("C3_K6_Szczeki", "-Z", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne", "P", 10, 150, WrenchState.Socket_17, "C3K68", TranslateState.PartK6, "C_K_Szczeki"));
       this.mUnits.Add(new UnitData("C3_K6_TarczaPrzednia", "X", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki|C3_K6_KlocekA|C3_K6_KlocekB", "P", 10, 150, WrenchState.Socket_17, "C3K69", TranslateState.PartK10, "C_K_TarczaPrzednia"));
       this.mUnits.Add(new UnitData("C3_K6_TarczaTylna", "X", "C3_K6_KoloZewnetrzne|C3_K6_KoloWewnetrzne|C3_K6_Szczeki|C3_K6_KlocekA|C3_K6_KlocekB|C3_K6_TarczaPrzednia", "P", 10, 150, WrenchState.Socket_17, "C3K610", TranslateState.PartK11, "C_K_TarczaTylna"));
       this.mUnits.Add(new UnitData("C3_K6_Wachacz", "Y", string.Empty, "P", 10, 150, WrenchState.Socket_17, "C3K611", TranslateState.PartK12, "C_K_Wachacz"));
       

        // left glass

        this.mUnits.Add(new UnitData("C3_O_SzybaLewa1", "X", string.Empty, "c", 10, 150, "C3O1", TranslateState.PartO6, "C3_O_SzybyKierowcyA"));
        // Glass entries use the overload without WrenchState, and all have empty lists, so none
        // names another entry. Panes 1 to 3 on each side take C3_O_SzybyKierowcyA, B and C, shared
        // between left and right. Panes 4 to 11 on both sides all share C4_O_Szyba, whose prefix
        // differs from this car's C3.
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa2", "X", string.Empty, "c", 10, 150, "C3O2", TranslateState.PartO7, "C3_O_SzybyKierowcyB"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa3", "X", string.Empty, "c", 10, 150, "C3O3", TranslateState.PartO8, "C3_O_SzybyKierowcyC"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa4", "X", string.Empty, "c", 10, 150, "C3O4", TranslateState.PartO9, "C4_O_Szyba"));
        // The fifth argument climbs along each side. Left panes use 10 for panes 1–4, 11 for 5–8,
        // 12 for 9–10 and 13 for 11. Right panes use 11 for 1–4, 12 for 5–8 and 13 for 9–11.
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa5", "X", string.Empty, "c", 11, 150, "C3O5", TranslateState.PartO10, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa6", "X", string.Empty, "c", 11, 150, "C3O6", TranslateState.PartO11, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa7", "X", string.Empty, "c", 11, 150, "C3O7", TranslateState.PartO12, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa8", "X", string.Empty, "c", 11, 150, "C3O8", TranslateState.PartO13, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa9", "X", string.Empty, "c", 12, 150, "C3O9", TranslateState.PartO14, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa10", "X", string.Empty, "c", 12, 150, "C3O10", TranslateState.PartO15, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaLewa11", "X", string.Empty, "c", 13, 150, "C3O11", TranslateState.PartO16, "C4_O_Szyba"));

        // right glass

        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa1", "-X", string.Empty, "c", 11, 150, "C3O12", TranslateState.PartO17, "C3_O_SzybyKierowcyA"));
        // The right side mirrors the left with "-X". Its codes continue the left's sequence (C3O12
        // to C3O22 after C3O1 to C3O11), and its TranslateState values likewise continue, from
        // PartO17 to PartO27 after PartO6 to PartO16.
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa2", "-X", string.Empty, "c", 11, 150, "C3O13", TranslateState.PartO18, "C3_O_SzybyKierowcyB"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa3", "-X", string.Empty, "c", 11, 150, "C3O14", TranslateState.PartO19, "C3_O_SzybyKierowcyC"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa4", "-X", string.Empty, "c", 11, 150, "C3O15", TranslateState.PartO20, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa5", "-X", string.Empty, "c", 12, 150, "C3O16", TranslateState.PartO21, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa6", "-X", string.Empty, "c", 12, 150, "C3O17", TranslateState.PartO22, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa7", "-X", string.Empty, "c", 12, 150, "C3O18", TranslateState.PartO23, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa8", "-X", string.Empty, "c", 12, 150, "C3O19", TranslateState.PartO24, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa9", "-X", string.Empty, "c", 13, 150, "C3O20", TranslateState.PartO25, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa10", "-X", string.Empty, "c", 13, 150, "C3O21", TranslateState.PartO26, "C4_O_Szyba"));
        this.mUnits.Add(new UnitData("C3_O_SzybaPrawa11", "-X", string.Empty, "c", 13, 150, "C3O22", TranslateState.PartO27, "C4_O_Szyba"));

        // other glass (3)
        this.mUnits.Add(new UnitData("C3_O_SzybaPrzedniaDolna", "Z", string.Empty, "c", 15, 150, "C3O23", TranslateState.PartO3, "C3_O_SzybaPrzedniaDolna"));
        // The two front panes both point along "Z" with fifth argument 15 and take codes C3O23 and
        // C3O24. Each has its own TranslateState and last argument.
        this.mUnits.Add(new UnitData("C3_O_SzybaPrzedniaGorna", "Z", string.Empty, "c", 15, 150, "C3O24", TranslateState.PartO4, "C3_O_SzybaPrzedniaGorna"));
        // The last glass entry has "-Z" and fifth argument 16, and its code C3O25 closes the O
        // sequence with 25 entries in total.
        this.mUnits.Add(new UnitData("C3_O_SzybaTylna", "-Z", string.Empty, "c", 16, 150, "C3O25", TranslateState.PartO1, "C3_O_SzybaTylna"));

        // The P group uses fourth argument "RSTUYZ", sixth argument 1000 and no WrenchState.
        // BakPaliwa has an empty list, and no other P entry names it.
        this.mUnits.Add(new UnitData("C3_P_BakPaliwa", "Y", string.Empty, "RSTUYZ", 14, 1000, "C3P1", TranslateState.PartP1, "CA_P_Bak"));
        // RuraA1 names only TlumikA2, and RuraA2 names only TlumikA3. Both take the last argument
        // C_P_RuraC, as does RuraC itself.
        this.mUnits.Add(new UnitData("C3_P_RuraA1", "Z", "C3_P_TlumikA2", "RSTUYZ", 12, 1000, "C3P2", TranslateState.PartP29, "C_P_RuraC"));
        this.mUnits.Add(new UnitData("C3_P_RuraA2", "-Z", "C3_P_TlumikA3", "RSTUYZ", 12, 1000, "C3P3", TranslateState.PartP30, "C_P_RuraC"));
        // RuraB1 names TlumikA1 and TlumikB1, and TlumikB1 itself names TlumikA1. This gives one
        // nested branch: TlumikA1 inside TlumikB1, inside RuraB1, inside RuraC.
        this.mUnits.Add(new UnitData("C3_P_RuraB1", "-Z", "C3_P_TlumikA1|C3_P_TlumikB1", "RSTUYZ", 13, 1000, "C3P4", TranslateState.PartP15, "C_P_RuraB"));
        // RuraB2 heads the second branch. TlumikB2's list of TlumikA2, RuraA1, TlumikA3 and RuraA2
        // sits inside RuraB2's list, and each Rura in it names its own Tlumik.
        this.mUnits.Add(new UnitData("C3_P_RuraB2", "-Z", "C3_P_TlumikA2|C3_P_RuraA1|C3_P_TlumikA3|C3_P_RuraA2|C3_P_TlumikB2", "RSTUYZ", 13, 1000, "C3P5", TranslateState.PartP16, "C_P_RuraB"));
        // RuraC closes the first branch, naming TlumikA1, TlumikB1 and RuraB1.
        this.mUnits.Add(new UnitData("C3_P_RuraC", "Z", "C3_P_TlumikA1|C3_P_TlumikB1|C3_P_RuraB1", "RSTUYZ", 12, 1000, "C3P6", TranslateState.PartP31, "C_P_RuraC"));
        this.mUnits.Add(new UnitData("C3_P_TlumikA1", "-Z", string.Empty, "RSTUYZ", 14, 1000, "C3P7", TranslateState.PartP18, "C_P_TlumikA"));
        this.mUnits.Add(new UnitData("C3_P_TlumikA2", "-Z", string.Empty, "RSTUYZ", 14, 1000, "C3P8", TranslateState.PartP19, "C_P_TlumikA"));
        this.mUnits.Add(new UnitData("C3_P_TlumikA3", "-Z", string.Empty, "RSTUYZ", 14, 1000, "C3P9", TranslateState.PartP20, "C_P_TlumikA"));
        // TlumikB1 is the only P entry with direction "Y" and has fifth argument 16. It is also
        // the only entry with last argument C_P_TlumikB.
        this.mUnits.Add(new UnitData("C3_P_TlumikB1", "Y", "C3_P_TlumikA1", "RSTUYZ", 16, 1000, "C3P10", TranslateState.PartP7, "C_P_TlumikB"));
        // TlumikB2, TlumikC and TlumikA1–A3 all take the last argument C_P_TlumikA, despite their
        // differing names.
        this.mUnits.Add(new UnitData("C3_P_TlumikB2", "-Z", "C3_P_TlumikA2|C3_P_RuraA1|C3_P_TlumikA3|C3_P_RuraA2", "RSTUYZ", 14, 1000, "C3P11", TranslateState.PartP21, "C_P_TlumikA"));
        // TlumikC names every P entry except BakPaliwa and itself: both whole branches plus
        // Trojnik. That makes its list the widest in the group.
        this.mUnits.Add(new UnitData("C3_P_TlumikC", "-Z", "C3_P_TlumikA1|C3_P_TlumikB1|C3_P_RuraB1|C3_P_RuraC|C3_P_TlumikA2|C3_P_RuraA1|C3_P_TlumikA3|C3_P_RuraA2|C3_P_TlumikB2|C3_P_RuraB2|C3_P_Trojnik", "RSTUYZ", 14, 1000, "C3P12", TranslateState.PartP22, "C_P_TlumikA"));
        // Trojnik's list equals TlumikC's list minus Trojnik, so the two branches meet here. Its
        // fifth argument, 19, is the highest in the P group.
        this.mUnits.Add(new UnitData("C3_P_Trojnik", "Z", "C3_P_TlumikA1|C3_P_TlumikB1|C3_P_RuraB1|C3_P_RuraC|C3_P_TlumikA2|C3_P_RuraA1|C3_P_TlumikA3|C3_P_RuraA2|C3_P_TlumikB2|C3_P_RuraB2", "RSTUYZ", 19, 1000, "C3P13", TranslateState.PartP2, "C_P_Trojnik"));

        // R entries use fourth argument "e", sixth argument 150, no WrenchState and empty lists.
        // The front pair point "Z" with fifth argument 10, each with its own last argument; the
        // rear pair point "-Z" with 11 and share C3_R_T.
        this.mUnits.Add(new UnitData("C3_R_PrzednieLewe", "Z", string.Empty, "e", 10, 150, "C3R1", TranslateState.PartR1, "C3_R_PL"));
        this.mUnits.Add(new UnitData("C3_R_PrzedniePrawe", "Z", string.Empty, "e", 10, 150, "C3R2", TranslateState.PartR2, "C3_R_PP"));
        this.mUnits.Add(new UnitData("C3_R_TylneLewe", "-Z", string.Empty, "e", 11, 150, "C3R3", TranslateState.PartR3, "C3_R_T"));
        this.mUnits.Add(new UnitData("C3_R_TylnePrawe", "-Z", string.Empty, "e", 11, 150, "C3R4", TranslateState.PartR4, "C3_R_T"));

        // Every S entry uses WrenchState.Normal_8, fourth argument "A" and sixth argument 350.
        // Akumulator1 and Akumulator2 share direction and last argument, and differ only in code
        // and TranslateState.
        this.mUnits.Add(new UnitData("C3_S_Akumulator1", "Y", string.Empty, "A", 11, 350, WrenchState.Normal_8, "C3S1", TranslateState.PartS21, "C3_S_Akumulator"));
        this.mUnits.Add(new UnitData("C3_S_Akumulator2", "Y", string.Empty, "A", 11, 350, WrenchState.Normal_8, "C3S2", TranslateState.PartS22, "C3_S_Akumulator"));
        // Alternator and Rolki both name Paski, which names nothing. Alternator's last argument
        // carries a C1 prefix, as does Wiatrak's.
        this.mUnits.Add(new UnitData("C3_S_Alternator", "Z", "C3_S_Paski", "A", 10, 350, WrenchState.Normal_8, "C3S3", TranslateState.PartS2, "C1_S_Alternator"));
        // Chlodnica names Wiatrak, and both have fifth argument 16.
        this.mUnits.Add(new UnitData("C3_S_Chlodnica", "X", "C3_S_Wiatrak", "A", 16, 350, WrenchState.Normal_8, "C3S4", TranslateState.PartS14, "C3_S_Chlodnica"));
        this.mUnits.Add(new UnitData("C3_S_FiltrOleju", "-X", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S5", TranslateState.PartS23, "C3_S_FiltrOleju"));
        this.mUnits.Add(new UnitData("C3_S_FiltrPaliwa", "-X", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S6", TranslateState.PartS24, "C3_S_FiltrPaliwa"));
        this.mUnits.Add(new UnitData("C3_S_FiltrPowietrza", "-Z", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S7", TranslateState.PartS3, "C3_S_FiltrPowietrza"));
        this.mUnits.Add(new UnitData("C3_S_KableZasilajace", "Y", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S8", TranslateState.PartS5, "C3_S_Kable"));
        // KolektorDolotowy and RuraFiltraPowietrza are the only S entries with fifth argument 1;
        // the rest are 10 or more. Their lists nest: FiltrPowietrza inside Przeplywomierz, inside
        // RuraFiltraPowietrza, inside KolektorDolotowy.
        this.mUnits.Add(new UnitData("C3_S_KolektorDolotowy", "Y", "C3_S_FiltrPowietrza|C3_S_Przeplywomierz|C3_S_RuraFiltraPowietrza", "A", 1, 350, WrenchState.Normal_8, "C3S9", TranslateState.PartS25, "C3_S_Kolektor"));
        // KolektorWylotowy names ZbiornikPlynuChlodniczego, which has an empty list.
        this.mUnits.Add(new UnitData("C3_S_KolektorWylotowy", "-Y", "C3_S_ZbiornikPlynuChlodniczego", "A", 10, 350, WrenchState.Normal_8, "C3S10", TranslateState.PartS26, "C3_S_KolektorWylotowy"));
        // MiernikOleju names KolektorWylotowy alone. It does not repeat the
        // ZbiornikPlynuChlodniczego that KolektorWylotowy names, unlike the fully nested lists of
        // the wheel, exhaust and intake entries.
        this.mUnits.Add(new UnitData("C3_S_MiernikOleju", "-X", "C3_S_KolektorWylotowy", "A", 11, 350, WrenchState.Normal_8, "C3S11", TranslateState.PartS27, "C3_S_MiernikOleju"));
        this.mUnits.Add(new UnitData("C3_S_MiskaOlejowa", "-Y", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S12", TranslateState.PartS31, "C3_S_MiskaOlejowa"));
        // OslonaSilnika names KableZasilajace, which has an empty list.
        this.mUnits.Add(new UnitData("C3_S_OslonaSilnika", "Y", "C3_S_KableZasilajace", "A", 10, 350, WrenchState.Normal_8, "C3S13", TranslateState.PartS28, "C3_S_OslonaSilnika"));
        this.mUnits.Add(new UnitData("C3_S_Paski", "Z", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S14", TranslateState.PartS20, "C3_S_Paski"));
        this.mUnits.Add(new UnitData("C3_S_Przeplywomierz", "-Z", "C3_S_FiltrPowietrza", "A", 10, 350, WrenchState.Normal_8, "C3S15", TranslateState.PartS12, "C3_S_Przeplywomierz"));
        this.mUnits.Add(new UnitData("C3_S_Rolki", "Z", "C3_S_Paski", "A", 10, 350, WrenchState.Normal_8, "C3S16", TranslateState.PartS9, "C3_S_Rolki"));
        this.mUnits.Add(new UnitData("C3_S_Rozrusznik", "X", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S17", TranslateState.PartS10, "C3_S_Rozrusznik"));
        this.mUnits.Add(new UnitData("C3_S_RuraFiltraPowietrza", "Z", "C3_S_FiltrPowietrza|C3_S_Przeplywomierz", "A", 1, 350, WrenchState.Normal_8, "C3S18", TranslateState.PartS4, "C3_S_RuraFiltruPowietrza"));
        this.mUnits.Add(new UnitData("C3_S_SilniczekWspomagania", "-X", string.Empty, "A", 10, 350, WrenchState.Normal_8, "C3S19", TranslateState.PartS32, "C3_S_SilniczekWspomagania"));
        // SkrzyniaBiegow's fifth argument, 19, is the highest in the S group.
        this.mUnits.Add(new UnitData("C3_S_SkrzyniaBiegow", "-Z", string.Empty, "A", 19, 350, WrenchState.Normal_8, "C3S20", TranslateState.PartS11, "C3_S_SkrzyniaBiegow"));
        this.mUnits.Add(new UnitData("C3_S_Wiatrak", "X", string.Empty, "A", 16, 350, WrenchState.Normal_8, "C3S21", TranslateState.PartS29, "C1_S_Wiatrak"));
        this.mUnits.Add(new UnitData("C3_S_ZbiornikPlynuChlodniczego", "X", string.Empty, "A", 12, 350, WrenchState.Normal_8, "C3S22", TranslateState.PartS30, "C3_S_ZbiornikPlynuChlodniczego"));
        this.mUnits.Add(new UnitData("C3_S_ZbiornikPlynuWspomagania", "-X", string.Empty, "A", 12, 350, WrenchState.Normal_8, "C3S23", TranslateState.PartS33, "C3_S_ZbiornikPlynuWspomagania"));
        this.mUnits.Add(new UnitData("C3_S_ZbiornikWyrownawczyPlynuChlodniczego", "-X", string.Empty, "A", 12, 350, WrenchState.Normal_8, "C3S24", TranslateState.PartS34, "C3_S_ZbiornikWyrownawczyPlynuChlodniczego"));
    

        // other (3)
        this.mUnits.Add(new UnitData("C3_W_Fotel", "X", string.Empty, "kl", 11, 200, "C3W1", TranslateState.PartW3, "C_W_Fotel"));
        // W entries use fourth argument "kl", sixth argument 200, no WrenchState and empty lists,
        // with codes C3W1 to C3W3. Their TranslateState values run in reverse order of the codes:
        // PartW2 here, PartW3 before and PartW1 after.
        this.mUnits.Add(new UnitData("C3_W_Klimatyzacja", "-Y", string.Empty, "kl", 15, 200, "C3W2", TranslateState.PartW2, "C_W_Klimatyzacja"));
        // After this line the body has appended 135 entries: 66 K, 25 O, 13 P, 4 R, 24 S and 3 W.
        this.mUnits.Add(new UnitData("C3_W_Komputer", "-Y", string.Empty, "kl", 18, 200, "C3W3", TranslateState.PartW1, "C_W_Komputer"));
    }
}
