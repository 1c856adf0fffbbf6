/// <summary>
/// Fills the German text table. The static Prepare method writes one fixed string per numeric id
/// into mText, a static array it reaches through Localization, and the constructor adds no work of
/// its own. The ids fall into blocks: store description, menu labels, confirmation prompts, licence
/// and upgrade names, statistics, achievements, customer complaints, task templates, part names and
/// tutorial lines. Prepare must run before the German text is read; it assumes mText already exists
/// with at least 517 slots. Ids it skips keep whatever the array held before the call.
/// </summary>
public class LocalizationGerman : Localization
{

		/// <summary>
		/// Creating an instance fills no text and adds nothing to what the base constructor does.
		/// All German strings come from the static Prepare, which has to be called separately.
		/// </summary>
		public LocalizationGerman()
		{

		}



		/// <summary>
		/// Each line is a plain indexed store into the shared static array, so the only link
		/// between a string and where it appears is its id. Moving a line to another index moves
		/// the text to whatever reads that slot. A null mText throws NullReferenceException on the
		/// first store. An array shorter than 517 throws IndexOutOfRangeException partway through,
		/// leaving the lower ids already written. Calling Prepare again rewrites the same values.
		/// </summary>
		public static void Prepare()
		{
				// Ids 1 to 3 hold store-listing text: a one-line pitch, a long multi-line
				// description and a keyword list.
				mText[1] = "Car Mechanic Simulator 2016 ist eine obligatorische Position für jeden Fan der Motorisierung.";
				// Entry 2 is built by plain assignment first and then extended with += on the
				// following lines. Starting with = matters. If it began with +=, a second call to
				// Prepare would add the whole list again after the text from the first call.
				mText[2] = "Überzeuge dich, dass die Arbeit als Automechaniker spannend ist.";
				// Each piece starts with "\n", so every feature bullet lands on its own line when
				// the string is shown with line breaks.
				mText[2] += "\n- Mach die Reparaturen und gewinne Erfahrung";
				mText[2] += "\n- Kauf die Lizenz für die Reparaturen der neuen Autos";
				mText[2] += "\n- Niimm an einer Auktion der ausgedienten Autos teil";
				mText[2] += "\n- Verbesser deine Werkstatt,dessen Ausrüstung und Werkzeuge";
				mText[2] += "\n- Wähl aus vielen verfügbaren Aufträgen, die dich interessieren";
				mText[2] += "\n- Wechsle aus oder reparier beschädigte Autoteile";
				mText[2] += "\n- Erfüll spezielle Aufgaben und bekomme einen Preis";
				// This header opens a second bullet list inside the same entry 2. The counts in
				// the following lines are only wording and are not checked against any data here.
				mText[2] += "\nIm Spiel findest du:";
				mText[2] += "\n- 7 Hauptautos";
				mText[2] += "\n- 2 verschiedene Werkstätte und 24 Möglichkeiten der Modernisierung";
				mText[2] += "\n- Über 200 verschiedene Teile";
				mText[2] += "\n- Unbegrenzte Anzahl von Aufträgen zur Erfüllung";
				mText[2] += "\n- Unbegrenzte Anzahl von speziellen Aufgaben";
				// Unlike its neighbours, this entry is an English comma-separated keyword list
				// with no spaces inside each term.
				mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
				// Short interface labels start here. Ids 12 to 14 are never assigned, so those
				// slots keep their earlier contents.
				mText[4] = "Wird geladen...";
				mText[5] = "Grafikqualität";
				mText[6] = "Musik";
				mText[7] = "Sound";
				mText[8] = "Medien";
				mText[9] = "Herausgeber";
				mText[10] = "Team";
				mText[11] = "Besonderer Dank geht an";
				// Ids 15 to 17 are short section titles, each with its German article.
				mText[15] = "Das Geschäft";
				mText[16] = "Der Service";
				mText[17] = "Die Aufgaben";
				// Congratulation and notice messages follow. Some contain "\n", which splits a
				// heading from the detail line, as in entry 20.
				mText[18] = "Möchtest du dir eine Werbung anschauen und einen zusätzlichen Geschenk bekommen?";
				mText[19] = "Glückwunsch!";
				mText[20] = "Glückwunsch!\nDu hast die Aufgabe erfüllt!";
				// %v marks where a value goes in the text. Nothing in this method replaces it, so
				// the stored string keeps the literal "%v".
				mText[21] = "Glückwunsch!\nDie neue Stufe des Spielers: %v";
				mText[22] = "Glückwunsch, du hast die Auktion gewonnen! Möchtest du dein Auto in die Werkstatt bewegen?";
				mText[23] = "Glückwunsch!\nDu bekommst den Pokal!";
				mText[24] = "Neue Elemente der Stufe sind verfügbar";
				mText[25] = "Neue Teile sind verfügbar";
				// Ids 49 to 58 are reward, service-summary and confirmation prompts. Several carry
				// a %v amount of coins.
				mText[26] = "Mach %v Service.";
				mText[27] = "Möchtest du den Service anfangen?";
				mText[28] = "Möchtest du den Service fortsetzen?";
				mText[29] = "Der Service:";
				// Ids 53 to 58 and 59 to 64 are parallel lists of the same six offers. The first
				// set prices in coins ("%v Coins") and the second in dollars ("$%v"). In the
				// second set the dollar sign is fixed text placed before the placeholder.
				mText[30] = "Die Teile:";
				mText[31] = "Bonus";
				mText[32] = "Zeit";
				mText[33] = "Werkstatt";
				mText[34] = "Insgesamt:";
				mText[35] = "Werkstattbonus:";
				mText[36] = "Zusätzliche Werkstattbonuse:";
				mText[37] = "Erforderliches Spielerniveau:";
				mText[38] = "Repariert!";
				mText[39] = "Zuerst musst du montieren";
				mText[40] = "Zuerst musst du abmontiere";
				mText[41] = "Zuerst musst du reparieren";
				mText[42] = "Zuerst musst du auswechseln";
				// Ids 66 to 73 are short error and status messages shown during repairs, and
				// general prompts.
				mText[43] = "Zuerst musst du ankaufen";
				mText[44] = "Möchtest du das Auto auf einem Parkplatz abstellen?";
				mText[45] = "Möchtest du dieses Auto reparieren?";
				mText[46] = "Das Auto ist schon in der Werkstatt! Möchtest du das Auto auf einem Parkplatz abstellen und es mit einem ausgewählten Auto ersetzen?";
				mText[47] = "Möchtest du das Auto von der Werkstatt entfernen?";
				mText[48] = "Bist du sicher, dass du %v Coins kaufen möchtest?";
				mText[49] = "Bist du sicher, dass du das für %v Coins kaufen möchtest?";
				mText[50] = "Möchtest du dieses Auto für %v Coins kaufen?";
				// Ids 74 to 79 come in connect/disconnect pairs, one pair per online service named
				// in the text.
				mText[51] = "Es gibt keine erforderliche Menge von Coins! Möchtest du mehr kaufen?";
				mText[52] = "Es gibt keine erforderliche Menge Geld!";
				mText[53] = "Schnelle Montage von allen Teilen kostet %v Coins. Möchtest du das machen?";
				mText[54] = "Automatische Vulkanisation kostet %v Coins. Möchtest du das machen?";
				mText[55] = "Automatische Reinigung kostet %v Coins. Möchtest du das machen?";
				mText[56] = "Automatische Reparatur kostet %v Coins. Möchtest du das machen?";
				// Ids 80 to 83 cover removing ads, restoring purchases and inviting friends.
				mText[57] = "Automatisches Abschrauben kostet %v Coins. Möchtest du das machen?";
				mText[58] = "Möchtest du alle versteckte Teile für den Service für %v Coins entdecken?";
				mText[59] = "Schnelle Montage von allen Teilen kostet $%v. Möchtest du das machen?";
				mText[60] = "Automatische Vulkanisation kostet $%v. Möchtest du das machen?";
				// Licences come in pairs. The even id is the title, with "\n" putting the model
				// name on its own line. The odd id that follows is the matching description, for
				// example 84 and 85.
				mText[61] = "Automatische Reinigung kostet $%v. Möchtest du das machen?";
				mText[62] = "Automatische Reparatur kostet $%v. Möchtest du das machen?";
				mText[63] = "Automatisches Abschrauben kostet $%v. Möchtest du das machen?";
				mText[64] = "Möchtest du alle versteckte Teile für den Service für $%v entdecken?";
				mText[65] = "Möchtest du das auf jeden Fall kaufen?";
				mText[66] = "Es wurde ein falscher Schlüssel ausgewählt!";
				mText[67] = "Es wurde ein falsches Teil ausgewählt!";
				mText[68] = "Du hast noch kein beschädigtes Teil gefunden.";
				mText[69] = "Diese Teil wurde schon abmontiert.";
				mText[70] = "Dein Parkplatz ist leer";
				mText[71] = "Beste Ergebnisse";
				mText[72] = "Erneuern";
				mText[73] = "Drücke irgendwo, um fortzufahren";
				mText[74] = "Möchtest du dich mit Facebook verbinden, um die Leistungen zugänglich zu machen oder Bekannten ins Spiel einzuladen?";
				mText[75] = "Möchtest du die Verbindung mit Facebook trennen?";
				mText[76] = "Möchtest du dich mit Google Play verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";
				// Workshop choices use the same name/description pairing, followed by a
				// confirmation prompt at 104 and 105.
				mText[77] = "Möchtest du die Verbindung mit Google Play trennen?";
				mText[78] = "Möchtest du dich mit Game Center verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";
				mText[79] = "Möchtest du die Verbindung mit Game Center trennen?";
				mText[80] = "Möchtest du die Werbungen völlig ausschalten?";
				mText[81] = "Möchtest du die früher gekauften Sachen wiederherstellen?";
				mText[82] = "Ich lade dich zu diesem Spiel ein!";
				// Workshop upgrade items alternate a bare name with a "Stufe %v" variant. The %v
				// stands for a level number, so 106 is the name and 107 is its levelled form.
				mText[83] = "Lad deine Bekannten zum Spiel ein!";
				mText[84] = "Lizenz\nCity Standard";
				mText[85] = "Berechtigt zum Service von Fahrzeugart City Standard.";
				mText[86] = "Lizenz\nDMC Speed";
				mText[87] = "Berechtigt zum Service von Fahrzeugart DMC Speed.";
				mText[88] = "Lizenz\nTravel Bus";
				mText[89] = "Berechtigt zum Service von Fahrzeugart Travel Bus.";
				mText[90] = "Lizenz\nCity XL";
				mText[91] = "Berechtigt zum Service von Fahrzeugart City XL.";
				mText[92] = "Lizenz\nStratos";
				mText[93] = "Berechtigt zum Service von Fahrzeugart Stratos.";
				mText[94] = "Lizenz\nFamily Style";
				// Tool tiers are again name/description pairs, from basic to professional, with a
				// confirmation prompt at 124.
				mText[95] = "Berechtigt zum Service von Fahrzeugart Family Style.";
				mText[96] = "Lizenz\nSport Ranger";
				mText[97] = "Berechtigt zum Service von Fahrzeugart Sport Ranger.";
				mText[98] = "Lizenz\nMega Offroad";
				mText[99] = "Berechtigt zum Service von Fahrzeugart Mega Offroad.";
				mText[100] = "Die Grund-Werkstatt";
				mText[101] = "Hier fängst du mit der Karriere als Automechaniker an.\nViel Erfolg!";
				// Tyre-fitting tiers follow the same pairing. The bonuses named in 128 and 130 are
				// descriptive text only; no effect is applied here.
				mText[102] = "Renommierte Werkstatt";
				mText[103] = "Das Geschäft beginnt sich zu entwickeln, also brauchst du schon eine renommierte Werkstatt.";
				mText[104] = "Möchtest du diese Werkstatt auswählen?";
				mText[105] = "Möchtest du diese Ausrüstung auswählen?";
				mText[106] = "Die Toreinfahrt";
				mText[107] = "Die Toreinfahrt Stufe %v.";
				mText[108] = "Der Fußboden";
				// Ids 132 to 154 are statistics labels: totals, per-model service counts, money
				// and coins earned, and repair counts by type.
				mText[109] = "Der Fußboden Stufe %v.";
				mText[110] = "Die Wände";
				mText[111] = "Die Wände Stufe %v.";
				mText[112] = "Die Decke";
				mText[113] = "Die Decke Stufe %v.";
				mText[114] = "Die Schränke";
				mText[115] = "Schränke Stufe %v.";
				mText[116] = "Die Lüftung";
				mText[117] = "Die Lüftung Stufe %v.";
				mText[118] = "Ein Paket der Grundwerkzeuge";
				mText[119] = "Ohne diese Werkzeuge kann man die einfachen Sachen nicht reparieren.";
				mText[120] = "Halbprofessionelle Werkzeuge";
				mText[121] = "Die Reparatur macht jetzt keine Probleme.";
				mText[122] = "Professionelle Werkzeuge";
				mText[123] = "Die Reparatur macht jetzt keine Probleme. Solche Werkzeuge in der Hand eines Fachmannes können Wunder wirken.";
				mText[124] = "Möchtest du diese Werkzeuge auswählen?";
				mText[125] = "Die Hauptvulkanisation";
				mText[126] = "Reparatur und Austausch der Reifen sind eine Basis in jeder Werkstatt.";
				mText[127] = "Die Halbprofessionelle Vulkanisation";
				mText[128] = "Viel schneller und das Ergebnis ist genauso gut wie vorher.  Bonus: 20% schnellerer Austausch der Reifen.";
				mText[129] = "Die professionelle Vulkanisation";
				mText[130] = "Zeit ist Geld. Schnell, problemlos und ohne Sonderanstrengung.  Bonus: Das automatische Auswuchten.";
				mText[131] = "Möchtest du diese Vulkanisation auswählen?";
				// This message is shown when a prize is granted. The achievement block that
				// follows uses it as a general heading.
				mText[132] = "Die Gesamtpunktzahl";
				// Achievements come in triples: a title, the condition text and the message for
				// when it is done. For example, 159 to 161 read "Der Perfektionist", the rule of
				// 100 tasks, and the confirmation. The numbers appear only as words, so changing a
				// threshold elsewhere means editing both text lines of its triple by hand.
				mText[133] = "Das Ansehen der Werkstatt";
				mText[134] = "Die Anzahl der erfüllten Aufgaben";
				mText[135] = "Die Anzahl der durchgeführten Services";
				mText[136] = "Die Anzahl der schnellen, dringend durchgeführten Services";
				mText[137] = "Die Anzahl der durchgeführten Auto-Services Town Active";
				mText[138] = "Die Anzahl der durchgeführten Auto-Services Grand Vision";
				mText[139] = "Die Anzahl der durchgeführten Auto-Services City V3";
				// The amount is typed directly into the string with a space as the thousands
				// separator. It is not produced by number formatting.
				mText[140] = "Die Anzahl der durchgeführten Auto-Services Roadline TL";
				mText[141] = "Die Anzahl der durchgeführten Auto-Service Stratos";
				mText[142] = "Die Anzahl der durchgeführten Auto-Services Family Style";
				mText[143] = "Die Anzahl der durchgeführten Auto-Services Sport Ranger";
				mText[144] = "Die Anzahl der durchgeführten Auto-Services Mega Offroad";
				mText[145] = "Die Menge von gewonnenen Auktionen";
				mText[146] = "Verdientes Geld";
				mText[147] = "Gesammelte Coins";
				mText[148] = "Die Menge gesammelter Punkte des Spielers";
				mText[149] = "Die Menge reparierter Teile";
				mText[150] = "Die Menge ausgewechselter Teile";
				// Ids 174 to 197 repeat one triple pattern for each car model, each tied to 100
				// services of that model.
				mText[151] = "Die Menge ausgeführter Vulkanisationen";
				mText[152] = "Die Menge ausgeführter Reparaturen des Computers";
				mText[153] = "Die Menge ausgeführter Reparaturen der Klimaanlage";
				mText[154] = "Die Menge ausgeführter Reparaturen der Rollen";
				mText[155] = "Du hast den Preis bekommen!";
				mText[156] = "Dicker Fisch";
				mText[157] = "Für den Ankauf von allen Elementen in den Werkstätten.";
				mText[158] = "Man hat alle Elemente aus Werkstätten gekauft.";
				mText[159] = "Der Perfektionist";
				mText[160] = "Für die Erfüllung von 100 Aufgaben.";
				mText[161] = "Es wurden 100 Aufgaben erfüllt.";
				mText[162] = "Der Mann des Erfolges";
				mText[163] = "Für das Verdienen von 1000 000$.";
				mText[164] = "1000 000 $ wurden verdient.";
				mText[165] = "Ausdauernder Sammler";
				mText[166] = "Für den Gewinn von 5000 Coins.";
				mText[167] = "5000 Coins wurden erworben.";
				mText[168] = "Titan der Arbeit";
				mText[169] = "Für den Gewinn von 10 000 Punkten des Spielers.";
				mText[170] = "Es wurden 10 000 Punkten des Spielers erworben.";
				mText[171] = "Meister des Services";
				mText[172] = "Für die Ausführung von 500 Services.";
				mText[173] = "500 Services wurden ausgeführt.";
				mText[174] = "Experte Town Active";
				// The remaining achievement triples, through 218, cover auctions, part
				// replacements and repairs, and the three minigame repair types.
				mText[175] = "Für die Ausführung von 100 Services des Autos Town Active.";
				mText[176] = "100 Services des Autos Town Active wurden ausgeführt.";
				mText[177] = "Experte Grand Vision";
				mText[178] = "Für die Ausführung von 100 Services des Autos Grand Vision.";
				mText[179] = "100 Services des Autos Grand Vision wurden ausgeführt.";
				mText[180] = "Experte City V3";
				mText[181] = "Für die Ausführung von 100 Services des Autos City V3.";
				mText[182] = "100 Services des Autos City V3 wurden ausgeführt.";
				mText[183] = "Experte Roadline TL";
				mText[184] = "Für die Ausführung von 100 Services des Autos Roadline TL.";
				mText[185] = "100 Services des Autos Roadline TL wurden ausgeführt.";
				mText[186] = "Experte Stratos";
				mText[187] = "Für die Ausführung von 100 Services des Autos Stratos.";
				mText[188] = "100 Services des Autos Stratos wurden ausgeführt.";
				mText[189] = "Experte Family Style";
				mText[190] = "Für die Ausführung von 100 Services des Autos Family Style.";
				mText[191] = "100 Service des Autos Family Style wurden ausgeführt.";
				mText[192] = "Experte Sport Ranger";
				mText[193] = "Für die Ausführung von 100 Services des Autos Sport Ranger.";
				mText[194] = "100 Services des Autos Sport Ranger wurden ausgeführt.";
				mText[195] = "Experte Mega Offroad";
				// Ids 219 to 222 are shop item labels: a coin pack with %v as the amount, its
				// purchase line, and the ad-removal item with its description.
				mText[196] = "Für die Ausführung von 100 Service des Autos Mega Offroad.";
				mText[197] = "100 Service des Autos Mega Offroad wurden ausgeführt.";
				mText[198] = "Harter Spieler";
				mText[199] = "Für den Gewinn von 100 Auktionen.";
				// Ids 223 to 260 are customer complaints describing symptoms, grouped roughly by
				// engine, brakes, steering, exhaust, chassis, windows, lights, air conditioning
				// and dashboard.
				mText[200] = "Es wurden 100 Auktionen gewonnen.";
				mText[201] = "Terminator";
				mText[202] = "Für die Ausführung von 2000 Auswechslungen der Autoteile.";
				mText[203] = "Es wurden 2000 Autoteile ausgewechselt.";
				mText[204] = "Allerweltskerl";
				mText[205] = "Für die Ausführung von 500 Reparaturen der Autoteile.";
				mText[206] = "Es wurden 500 Autoteilen repariert.";
				mText[207] = "Vulkanisateur";
				mText[208] = "Für die Ausführung von 50 Vulkanisationen.";
				mText[209] = "Es wurden 50 Vulkanisationen ausgeführt.";
				mText[210] = "Computerfreak";
				mText[211] = "Für die Ausführung von 50 Reparaturen des Computers.";
				mText[212] = "Es wurden 50 Computers repariert.";
				mText[213] = "Putzteufel";
				mText[214] = "Für die Ausführung von 50 Reparaturen der Klimaanlage.";
				mText[215] = "Es wurden 50 Klimaanlage repariert.";
				mText[216] = "Fachmann";
				mText[217] = "Für die Ausführung von 50 Reparaturen der Rollen.";
				mText[218] = "Es wurden 50 Rollen repariert.";
				mText[219] = "%v Coins";
				mText[220] = "Kauf %v Coins.";
				mText[221] = "Werbungen ausschalten";
				mText[222] = "Werbungen ausschalten, die im Spiel angezeigt werden.";
				mText[223] = "Wir haben Probleme bei der Inbetriebnahme des Motors.";
				mText[224] = "Der Motor startet niemals sofort.";
				// Id 247 is skipped, so the complaint list has a hole between 246 and 248 that
				// keeps its previous contents.
				mText[225] = "Ich starte den Motor ein paar Mal, bevor er gelaufen wird.";
				mText[226] = "Ich brauche ein paar Proben, bevor ich den Motor starte.";
				mText[227] = "Ich spüre ein Ruckeln beim Starten.";
				mText[228] = "Ich starte den Motor, die Kontrollleuchten erlöschen und dabei bleibt es.";
				mText[229] = "Auf langsamer Drehzahl läuft der Motor ungleichmäßig.";
				mText[230] = "Der Motor stockt, wenn ich beschleunige.";
				mText[231] = "Während des Bremsens kann man ein deutliches Quietschen im vorderen Bereich des Autos hören.";
				mText[232] = "Während der Fahrt zieht das Auto nach rechts.";
				mText[233] = "Man hört ein Quietschen von hinten des Autos, besonders während des Bremsens.";
				mText[234] = "Während der Fahrt zieht das Auto nach links.";
				mText[235] = "Die Bremsen funktionieren nicht richtig.";
				mText[236] = "Der Bremsweg hat sich erheblich verlängert.";
				// This complaint asks for premium parts instead of describing a fault.
				mText[237] = "Ich habe ein Problem mit der Abweichung des Fahrzeuges in Kurven.";
				// Ids 261 to 265 are single-word money labels: value, price, profit, cost and
				// sale.
				mText[238] = "Das Lenkrad zittert stark während der Fahrt.";
				mText[239] = "Die Fenster sind geschlossen und trotzdem riecht es nach Abgasen.";
				mText[240] = "Der Geruch von Abgasen ist mitten im Auto deutlich spürbar.";
				mText[241] = "Bei der kleinsten Unebenheit auf der Straße beginnt etwas am Fahrgestell zu klopfen.";
				mText[242] = "Bei größeren Unebenheiten höre ich von hinten laute Anstöße.";
				// Ids 266 to 287 are task templates in which %v is a count or amount. If a caller
				// put 5 in place of %v, entry 266 would read "Führ 5 Mal die Reparatur aus".
				mText[243] = "Das Auto ist sehr laut während der Fahrt.";
				mText[244] = "Das Auto ist sehr laut.";
				mText[245] = "Im Fahrgestell spüre ich Vibrationen.";
				mText[246] = "Die ganze Zeit höre ich ein Klopfen im Fahrgestell.";
				mText[248] = "Etwas hat meine Windschutzscheibe beschädigt.";
				mText[249] = "Ich muss die Heckscheibe auswechseln.";
				mText[250] = "Die linke Scheibe ist beschädigt.";
				mText[251] = "Ich muss die rechte Scheibe auswechseln.";
				mText[252] = "Die Frontscheinwerfer schalten nicht immer ein.";
				mText[253] = "Die Schlussleuchten funktionieren nicht.";
				mText[254] = "Der rechte Frontscheinwerfer ist beschädigt.";
				mText[255] = "Das Linke Schlusslicht funktioniert nicht.";
				mText[256] = "Aus der Klimaanlage riecht es unangenehm.";
				mText[257] = "Die Klimaanlage funktioniert nicht richtig.";
				mText[258] = "Auf der Anzeigetafel sieht man unleserliche Symbole.";
				mText[259] = "Die Anzeigetafel der Steuerung schaltet von Zeit zur Zeit ab.";
				mText[260] = "Ich würde gerne die kaputten Teile durch Premiumteile ersetzt bekommen.";
				mText[261] = "Der Wert";
				mText[262] = "Der Preis";
				mText[263] = "Der Gewinn";
				mText[264] = "Kosten";
				mText[265] = "Verkauf";
				// Ids 288 to 301 are fixed tasks with no placeholder. Each asks for buying a
				// particular licence, tool tier, tyre tier or workshop. Ids 302 to 304 are left
				// unassigned.
				mText[266] = "Führ %v Mal die Reparatur aus";
				mText[267] = "Führ %v Mal die Reparatur in der aufgegebenen Zeit aus";
				mText[268] = "Wechsle %v Mal die beschädigten Teile aus";
				mText[269] = "Reparier %v Mal die Teile";
				mText[270] = "Wechsle %v Mal die beschädigten Teile im Motor aus";
				mText[271] = "Wechsle %v Mal die beschädigten Teile im Fahrgestell aus";
				mText[272] = "Wechsle %v Mal die beschädigten Teile in den Rädern aus"	;
				mText[273] = "Reparier %v Mal die Teile im Motor";
				mText[274] = "Reparier %v Mal die Teile im Fahrgestell";
				mText[275] = "Reparier %v Mal die Teile in den Rädern";
				mText[276] = "Verdien $%v";
				mText[277] = "Kauf %v der Teile an";
				mText[278] = "Diagnostik %v von Teilen";
				mText[279] = "Erwirb %v Spielerpunkte";
				mText[280] = "Erwirb %v Werkstattpunkte";
				mText[281] = "Führ %v Mal die Vulkanisation";
				mText[282] = "Wechsle %v Mal die beschädigten Scheiben aus";
				// Part names begin here with large gaps between groups. Ids 307 to 335, 341 to
				// 350, 355 to 387 and 407 to 454 are not written, so those slots keep their
				// earlier contents.
				mText[283] = "Wechsle %v Mal die beschädigten Leuchten aus";
				mText[284] = "Reparier %v Mal den Bordcomputer";
				mText[285] = "Reparier %v Mal die beschädigte Leuchten";
				mText[286] = "Erwirb %v Spielerstufe";
				mText[287] = "Erwirb %v Werkstattstufe";
				mText[288] = "Kauf die Lizenz Grand Vision an";
				mText[289] = "Kauf die Lizenz City V3 an";
				mText[290] = "Kauf die Lizenz Roadline TL an";
				mText[291] = "Kauf die Lizenz Stratos an";
				mText[292] = "Kauf die Lizenz Family Style an";
				mText[293] = "Kauf die Lizenz Sport Ranger an";
				mText[294] = "Kauf die Lizenz Mega Offroad an";
				mText[295] = "Kauf halbprofessionelle Werkzeuge an";
				mText[296] = "Kauf professionelle Werkzeuge an";
				mText[297] = "Kauf  halbprofessionelle Vulkanisation an";
				mText[298] = "Kauf  professionelle Vulkanisation an";
				mText[299] = "Kauf die renommierte Werkstatt an";
				mText[300] = "Kauf die professionelle Werkstatt an";
				mText[301] = "Kauf die Fachwerkstatt an";
				mText[305] = "Die Glasscheibe hinten";
				mText[306] = "Die Glasscheibe vorne";
				mText[336] = "Die Lenkstange";
				mText[337] = "Der Bremsklotz A";
				mText[338] = "Der Bremsklotz B";
				mText[339] = "Das Rad";
				mText[340] = "Der Bremssattel";
				mText[351] = "Der Vorderscheinwerfer (links)";
				mText[352] = "Der Vorderscheinwerfer (rechts)";
				mText[353] = "Die Rückleuchte (links)";
				mText[354] = "Die Rückleuchte (rechts)";
				mText[388] = "Der Akkumulator";
				// Steering, brake and wheel part names.
				mText[389] = "Der Alternator";
				mText[390] = "Der Luftfilter";
				mText[391] = "Der Luftfilter, Rohr";
				mText[392] = "Die Kabel (Satz)";
				mText[393] = "Der Kollektor";
				mText[394] = "Der Riemen";
				mText[395] = "Der Deckel";
				mText[396] = "Die Rollen (Satz)";
				mText[397] = "Der Anlasser";
				mText[398] = "Das Getriebe";
				mText[399] = "Der Durchflussmesser";
				mText[400] = "Der Riemen (2)";
				mText[401] = "Der Kühler";
				mText[402] = "Das Rohr turbo-1";
				mText[403] = "Das Rohr turbo-2";
				// Light part names, with left and right marked in parentheses.
				mText[404] = "Der Turbolader";
				mText[405] = "Die Turbokühlung";
				mText[406] = "Das Rohr turbo-3";
				mText[455] = "Der Computer";
				mText[456] = "Der Klimatisator";
				mText[458] = "Klick auf die Liste der verfügbaren Aufträge";
				mText[459] = "Klick auf den ersten Auftrag";
				mText[460] = "Klick die Schaltfläche zum Rückkehren";
				mText[461] = "Klick auf den Service";
				mText[462] = "Fang mit der Diagnostik an";
				mText[463] = "Klick die Schaltfläche der Demontage";
				mText[464] = "Klick die Schaltfläche Demontierte Teile";
				mText[465] = "Klick auf die Liste der verfügbaren Aufgaben";
				mText[466] = "Klick auf Geschäft";
				mText[467] = "Klick auf Oberpanel";
				mText[468] = "Klick die Schaltfläche Montage";
				mText[469] = "Herzlich Willkommen im Spiel Car Mechanic Simulator 2016.";
				mText[470] = "Im Oberpanel sind die Informationen über das verdiente Geld, die Spielerstufe und die erworbenen Coins.";
				mText[471] = "Verzetteln wir unsere Zeit nicht, die ersten Kunden warten schon.";
				mText[472] = "Wechsle deine erste Aufgabe aus, lese die Bitte des Kunden und akzeptiere sie.";
				mText[473] = "Das Auto ist schon in der Werkstatt. Markiere es, um mit dem Service anzufangen.";
				mText[474] = "Die Teile für die Reparatur sind in Gruppen geteilt worden: Die Scheinwerfer, die Scheiben, das Innere, die Räder, der Motor und das Fahrgestell.";
				mText[475] = "Um den Zugang zu der Gruppe \"das Innere\" zu bekommen, musst du erst die Türen öffnen.";
				mText[476] = "Jetzt markiere das Armaturenbrett.";
				mText[477] = "Markiere die Motorhaube, um  zu der Gruppe \"der Motor\" zu gelangen.";
				mText[478] = "Markiere das Fahrgestell, um zu der Gruppe \"das Fahrgestell\" zu gelangen.";
				mText[479] = "In diesem Auto gibt es ein Problem mit den Rädern.";
				mText[480] = "Schauen wir uns die Informationen über die aktuellen Reparaturen an. Wenn die kaputten Teile bereits diagnostiziert wurden, wird man es hier sehen.";
				mText[481] = "Wir wissen nicht, welches Rad defekt ist. Wir müssen es herausfinden.";
				mText[482] = "Dieses Rad muss ausgewechselt werden, weil es rot ist. Das funktionsfähige Teil ist grün und das defekte Teil ist gelb.";
				mText[483] = "Um das Rad auszuwechseln, sollte man es erst abmontieren.";
				mText[484] = "Alle abmontierten Teile befinden sich an einem Ort.";
				mText[485] = "Hier können wir die Teile durch neue auswechseln oder sie reparieren. Man kann nur ein funktionsfähiges Teil erneut montieren.";
				mText[486] = "Markier das Rad, wechsel es durch ein neues aus und bringe es an der richtigen Stelle an.";
				mText[487] = "Wähl ein Rad aus dem Lager aus, um es auszuwechseln.";
				mText[488] = ".";
				mText[489] = "Jetzt kann man das ausgewechselte Teil an seiner Stelle anbringen.";
				// Engine-bay part names. Near-duplicate parts are told apart by a suffix in the
				// text, as with "Der Riemen (2)" and the numbered turbo pipes.
				mText[490] = "Prima! Für diese Reparatur bekommst außer dem Geld noch Spielerpunkte.";
				mText[491] = "In den nächsten Aufträgen könnte man den zusätzlichen Bonus für die schnell gemachte Aufgabe bekommen.";
				mText[492] = "Vergiss nicht! Um die Reparatur zu beenden, muss man alle defekten Teile auswechseln oder reparieren.";
				mText[493] = "Während des Spiels kannst du zusätzlich die spezielle Aufgaben ausführen.";
				mText[494] = "Für die Ausführung von jeder speziellen Aufgabe bekommst du Coins, die das Spiel erleichtern.";
				mText[495] = "Für die Ausführung von jeder speziellen Aufgabe bekommst du Geld.";
				mText[496] = "Du kannst dich zu jeder Zeit mit den genauen Statistiken deiner Karriere vertraut machen.";
				mText[497] = "Du kannst auch gebrauchte Autos auf Auktionen versteigern, reparieren und sie viel teurer verkaufen.";
				mText[498] = "Jeden Augenblick kannst du das Auto zum Parkplatz bringen und es im selben Stand wieder zurückbekommen.";
				mText[499] = "Besuchen Sie regelmäßig das Geschäft, um Ihre Möglichkeiten immer wieder weiterzuentwickeln. Wenn Sie höhere Spielerniveaus erreicht haben, können Sie Reparaturmöglichkeiten von neuen Teilen, den Zugang zum Einakuf für Verbesserungen der Werkstatt und die Lizenz für weiteren Autos entsperren.";
				mText[500] = "Das ist alles, was du brauchst, um das Abenteuer als Automechaniker anzufangen. Viel Erfolg!";
				mText[501] = "Wir führen jezt die Vulkanisation des Rades aus. Nimm die Felge und drehe so lange nach rechts, bis das Ras ab ist.";
				mText[502] = "Wir müssen das neue Rad montieren. Wir drehen in der umgekehrten Richtung.";
				mText[503] = "Ergänz die Luft. Der Anzeiger des Luftdrucks muss im grünen Gebiet stoppen.";
				mText[504] = "Das Rad ist auf der Auswuchtmaschine. Markier das Rad und verschiebe es abwärts, damit es sich drehen kann.";
				mText[505] = "Von Zeit zur Zeit muss man die Werkzeuge für das Aufdrehen der Teile benutzen. Du muss die richtige Größe und Art des Schlüssels auswählen.";
				mText[506] = "Markiere den Schlüssel, um den Werkzeugschrank zu öffnen.";
				mText[507] = "Hole den richtigen Schlüssel aus der oberen oder mittleren Schublade heraus.";
				mText[508] = "Prima! Die Schraube kannst du abschrauben, wenn du den Schlüssel nach rechts drehst.";
				mText[509] = "Die gelben Teile benötigen eine Reparatur.";
				mText[510] = "Beweg es laut des angezeigten Beispiels, indem du es verschiebst oder mit dem Finger klopfst. Während der Reparatur wird die Stufe der defekten Teile weniger.";
				mText[511] = "In der Klimaanlage entwickeln sich die Bakterien sehr schnell. Es gibt spezielle Präparate, die die Bakterien entfernen.";
				mText[512] = "Es gibt zwei Arten von Bakterien und zwei Präpara̱te. Vergiss nicht das richtige Bakterienpräpara̱t anzuwenden.";
				mText[513] = "Von Zeit zur Zeit enthält der Bordcomputer Fehler. Du muss ihn mithilfe eines korrekten Parameters neu starten.";
				mText[514] = "Um neu zu starten,musst du den Schieber über einen gewissen Zeitraum auf dem Niveau des bewegten Parameters halten, bis die obere Diode gelb wird.";
				mText[515] = "Bei dieser Tätigkeit sollte man von Zeit zur Zeit die Spannrollen auf der richtigen Stelle anlegen.";
				mText[516] = "Um eine Rolle anzulegen, muss du sie greifen und auf die Stelle ziehen, wo sie angehängt werden soll. Vergiss nicht, alle Rollen anzulegen.";
		}
}
