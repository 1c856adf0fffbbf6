/*
 * Fills the inherited mText table with the game's English display text. Each message gets its own
 * integer slot, covering store-page copy, dialog prompts, license, workshop and equipment names,
 * achievements, customer remarks, task goals, part names and tutorial steps. All of the work
 * happens in the static Prepare method. It only writes slots and never reads them back, so the
 * order of its assignments matters only for slot 2, which is built up by concatenation. Slots it
 * never writes keep whatever they held before the call, and strings containing %v are stored with
 * that marker untouched.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own. Everything it produces goes into mText, which the code here uses
/// as a store of strings indexed by integer and declared on Localization.
/// </summary>
public class LocalizationEnglish : Localization
{
	/// <summary>
	/// Static, so it needs no instance and writes the shared mText directly. It overwrites rather
	/// than clears: each slot it names gets fresh text, and calling it twice gives the same result
	/// because slot 2 is reset by a plain assignment before its appends. Nothing is read back, so
	/// every assignment except those to slot 2 could be reordered without changing the outcome.
	/// </summary>
	public static void Prepare() // English
    {
       	// Slots 1 to 3 hold storefront-style copy. Slot 1 is a one-line pitch, slot 2 a long
       	// multi-line description, and slot 3 a comma-separated keyword list kept as a single
       	// string and not split here.
       	mText[1] = "BusFix is a must-play game for all fans of motorization.";
		// This plain assignment must come before the appends. It throws away any text left from an
		// earlier call; starting with += instead would stack a second copy of the description onto
		// the first.
		mText[2] = "See for yourself that the job of a bus mechanic is very interesting.";
        // Each append begins with \n, so every bullet ends up on its own line. After this line the
        // slot reads "…very interesting." followed by a newline and "– Perform repairs and gain
        // experience". Each later line adds one more line the same way, so the order of the
        // appends is the order the reader sees.
        mText[2] += "\n– Perform repairs and gain experience";
        mText[2] += "\n– Buy licenses to repair new buses";
        mText[2] += "\n– Participate in auctions to buy used busess";
        mText[2] += "\n– Improve your workshop, its equipment, and tools";
        mText[2] += "\n– Choose the most suitable tasks out of many available";
        mText[2] += "\n– Replace or fix damaged bus parts";
        mText[2] += "\n– Finish special tasks and obtain rewards";
        // This header also starts with \n. It therefore sits on its own line between the list of
        // activities above and the list of features below.
        mText[2] += "\nGame features:";
        mText[2] += "\n– 7 basic buses";
        mText[2] += "\n– 2 different workshops and 24 possible upgrades";
        mText[2] += "\n– Over 200 various parts";
        mText[2] += "\n– An unlimited number of tasks to complete";
        mText[2] += "\n– An unlimited number of special tasks";
		mText[3] = "bus, mechanic, simulator, garage, gearhead, repair, fix";
        // Slots 4 to 7 are short labels: a loading message and three settings names.
        mText[4] = "Loading...";
        mText[5] = "Graphics quality";
        mText[6] = "Music";
        mText[7] = "Audio";
		// Slots 8 to 14 are credit headings.
		mText[8] = "Media";
		mText[9] = "Publisher";
		mText[10] = "Team";
		// These headings are assigned out of numeric order, with 14 before 12, 13 and 11. Each
		// line targets a different slot and nothing is read, so the result is the same as writing
		// them in order.
		mText[14] = "Project managament";
		mText[12] = "Developers";
		mText[13] = "Artists";
		mText[11] = "Special thanks to";
        mText[15] = "Store";
        mText[16] = "Service";
        mText[17] = "Tasks";
        // Slots 18 to 23 are pop-up messages; several start with "Congratulations!" and use \n to
        // push the detail onto a second line.
        mText[18] = "Do you want to watch an advertisement and get a gift?";
        mText[19] = "Congratulations!";
        mText[20] = "Congratulations!\nYou've completed the task!";
        // The %v marker is stored literally. If a caller replaced it with 5, the dialog would show
        // "Congratulations!" and, on the next line, "New Player Level: 5".
        mText[21] = "Congratulations!\nNew Player Level: %v";
        mText[22] = "Congratulations, you've won the auction! Do you want to move the bus to the workshop?";
        mText[23] = "Congratulations!\nYou've received the trophy!";
        mText[24] = "New level elements are available";
        mText[25] = "New parts are available";
        // Like every string here containing %v, this one is stored with the marker in place.
        // Prepare performs no substitution.
        mText[26] = "Perform %v services.";
        mText[27] = "Do you want to start the service?";
		mText[28] = "Do you want to continue the service?";
        mText[29] = "Service:";
        mText[30] = "Parts:";
        mText[31] = "Bonus";
        mText[32] = "Time";
        // Slots 53 to 58 and 59 to 64 are parallel sets holding the same six offers in the same
        // order. The first set is priced in Coins; the second is priced in money, with a $ before
        // the marker. Editing one set without the other makes them drift apart.
        mText[33] = "Workshop";
        mText[34] = "Total:";
        mText[35] = "Workshop bonus:";
        mText[36] = "Additional bonus for the Workshop:";
        mText[37] = "Required Player Level:";
        mText[38] = "Repaired!";
        // In a regular C# string, $ is an ordinary character, so this entry stores "$%v".
        // Replacing %v with 250 would read "$250".
        mText[39] = "You must assemble first";
        mText[40] = "You must disassemble first";
        mText[41] = "You must repair first";
        mText[42] = "You must replace first";
        mText[43] = "You must purchase first";
        mText[44] = "Do you want to move the bus to the parking lot?";
        mText[45] = "Do you want to repair this bus?";
        // Slots 66 to 73 are short feedback lines and labels with no markers.
        mText[46] = "There is already a bus in the workshop! Do you want to move it to the parking lot and replace with the selected one?";
        mText[47] = "Do you want to remove the bus from the workshop?";
        mText[48] = "Are you sure you want to buy %v Coins?";
        mText[49] = "Are you sure you want to buy it for %v Coins?";
        mText[50] = "Do you want to buy this bus for %v Coins?";
        mText[51] = "You don't have enough Coins! Do you want to purchase more?";
        mText[52] = "You don't have enough money!";
        mText[53] = "Quick assembly of all parts costs %v Coins. Do you want to do that?";
        // Slots 74 to 79 are connect and disconnect questions in pairs, one pair per external
        // service named in the text.
        mText[54] = "Automatic vulcanization costs %v Coins. Do you want to do that?";
        mText[55] = "Automatic cleaning costs %v Coins. Do you want to do that?";
        mText[56] = "Automatic repair costs %v Coins. Do you want to do that?";
        mText[57] = "Automatic unscrewing costs %v Coins. Do you want to do that?";
        mText[58] = "Do you want to unlock all the hidden service parts for %v Coins?";
        mText[59] = "Quick assembly of all parts costs $%v. Do you want to do that?";
        // Slots 80 to 83 cover ad removal, restoring earlier purchases and friend invitations.
        mText[60] = "Automatic vulcanization costs $%v. Do you want to do that?";
        mText[61] = "Automatic cleaning costs $%v. Do you want to do that?";
        mText[62] = "Automatic repair costs $%v. Do you want to do that?";
        mText[63] = "Automatic unscrewing costs $%v. Do you want to do that?";
        // License entries come in pairs from 84 to 95. The even slot is the title, where \n puts
        // the bus name on a second line; the following odd slot says which buses the license
        // allows servicing of.
        mText[64] = "Do you want to unlock all the hidden service parts for $%v?";
        mText[65] = "Are you sure you want to buy it?";
        mText[66] = "Wrong wrench!";
        mText[67] = "Wrong part!";
        mText[68] = "You haven't found any broken parts yet.";
        mText[69] = "This part has already been disassembled.";
        mText[70] = "Your Parking Area is empty";
        mText[71] = "Best results";
        mText[72] = "Restore";
        mText[73] = "Touch anywhere to continue";
        mText[74] = "Do you want to connect to Facebook to post achievements and invite your friends to the game?";
        mText[75] = "Do you want to disconnect from Facebook?";
        mText[76] = "Do you want to connect to Google Play to compare your achievements with others?";
        mText[77] = "Do you want to disconnect from Google Play?";
        mText[78] = "Do you want to connect to Game Center to compare your achievements with others?";
        mText[79] = "Do you want to disconnect from Game Center?";
        mText[80] = "Do you want to completely switch off ads in the game?";
        mText[81] = "Do you want to restore items bought earlier?";
        mText[82] = "I'm inviting you to play this game!";
        mText[83] = "Invite your friends to the game!";
		mText[84] = "License\nCity Standard";
		mText[85] = "Allows servicing of City Standard buses.";
        // Slots 106 to 117 alternate between a workshop element's name and a line of the form "…
        // level %v." whose marker takes the level number.
        mText[86] = "License\nDMC Speed";
        mText[87] = "Allows servicing of DMC Speed buses.";
        mText[88] = "License\nTravel Bus";
        mText[89] = "Allows servicing of Travel Bus buses.";
        mText[90] = "License\nAmericano";
        mText[91] = "Allows servicing of Americano buses.";
        mText[92] = "License\nCitizen Electro";
        mText[93] = "Allows servicing of Citizen Electro buses.";
        mText[94] = "License\nEco Style";
        mText[95] = "Allows servicing of Eco Style buses.";
        // Slots 96 to 99 are not written here, so they keep their earlier values. Workshop entries
        // start again at 100 as name and description pairs, followed by a confirmation prompt at
        // 104 and another at 105.
        mText[100] = "Basic workshop";
        mText[101] = "You will start your career of a bus mechanic here.\nGood luck!";
        // Tool sets take slots 118 to 123 as name and description pairs, with their confirmation
        // question at 124.
        mText[102] = "Prestigious workshop";
        mText[103] = "Your business is expanding, so you will need a more prestigious workshop.";
        mText[104] = "Do you want to choose this workshop?";
        mText[105] = "Do you want to choose this equipment?";
        mText[106] = "Entrance gate";
        mText[107] = "Entrance gate level %v.";
        mText[108] = "Floor";
        // Vulcanization tiers follow the same layout: name and description pairs from 125 to 130,
        // then the confirmation at 131.
        mText[109] = "Floor level %v.";
        mText[110] = "Walls";
        mText[111] = "Walls level %v.";
        // The 20% figure is only text. This method neither reads nor applies it.
        mText[112] = "Ceiling";
        mText[113] = "Ceiling level %v.";
        mText[114] = "Cabinets";
        mText[115] = "Cabinets level %v.";
        // Slots 132 to 154 are statistics labels. Slots 143 and 144 are skipped.
        mText[116] = "Ventilation";
        mText[117] = "Ventilation level %v.";
        mText[118] = "A set of basic tools";
        mText[119] = "You won't even fix the simplest things without them.";
        mText[120] = "Semi-professional tools";
        mText[121] = "Repairs won't be difficult anymore.";
        mText[122] = "Professional tools";
        mText[123] = "A professional will work miracles with tools such as these.";
        mText[124] = "Do you want to select these tools?";
        mText[125] = "Basic vulcanization";
        mText[126] = "The service of repair and change of tires is a basic feature of all workshops.";
        mText[127] = "Semi-professional vulcanization";
        mText[128] = "Much faster, but with the same effect. Bonus: 20% faster tire change.";
        mText[129] = "Professional vulcanization";
        mText[130] = "Time is money. Quickly, efficiently and without effort. Bonus: automatic wheel balancing.";
        mText[131] = "Do you want to select this vulcanization?";
        mText[132] = "Total Points";
        mText[133] = "Workshop rank";
        mText[134] = "Completed tasks";
        mText[135] = "Performed services";
        mText[136] = "Performed quick and urgent services";
        mText[137] = "Performed services of City Standard buses";
        mText[138] = "Performed services of DMC  Speed buses";
        // Slot 155 is the generic reward message shown alongside the achievement texts that
        // follow.
        mText[139] = "Performed services of Travel Bus buses";
		// From 156 to 218, each achievement uses three consecutive slots: its title, the
		// requirement phrased as "For …", and the completed statement. The numbers inside are
		// plain text; nothing here connects them to a counter.
		mText[140] = "Performed services of Americano buses";
		mText[141] = "Performed services of Citizen Electro buses";
		mText[142] = "Performed services of Eco Style buses";
        mText[145] = "Auctions won";
        mText[146] = "Money earned";
        mText[147] = "Coins collected";
        mText[148] = "Player Points acquired";
        mText[149] = "Parts fixed";
        mText[150] = "Parts replaced";
        mText[151] = "Performed vulcanizations";
        mText[152] = "Computers fixed";
        mText[153] = "Air conditioners fixed";
        mText[154] = "Rollers fixed";
        mText[155] = "You've earned a reward!";
        mText[156] = "Big Fish";
        mText[157] = "For purchasing all elements of the Workshop.";
        mText[158] = "Purchased all Workshop elements.";
        mText[159] = "Perfectionist";
        mText[160] = "For completing 100 tasks.";
        mText[161] = "100 tasks completed.";
        mText[162] = "Man of Success";
        mText[163] = "For earning $1,000,000.";
        mText[164] = "$1,000,000 earned.";
        mText[165] = "Patient Collector";
        mText[166] = "For gathering 5,000 Coins.";
        mText[167] = "5,000 Coins gathered.";
        mText[168] = "Hard Worker";
        mText[169] = "For earning 10,000 player points.";
        mText[170] = "10,000 player points earned.";
        mText[171] = "Service Master";
        mText[172] = "For performing 500 services.";
        mText[173] = "Performed 500 services.";
        mText[174] = "City Standard Expert";
        mText[175] = "For performing 100 services of City Standard buses.";
        mText[176] = "Performed 100 services of City Standard Buses.";
        mText[177] = "DMC  Speed Expert";
        mText[178] = "For performing 100 services of DMC  Speed buses.";
        mText[179] = "Performed 100 services of DMC  Speed buses.";
        mText[180] = "Travel Bus Expert";
        mText[181] = "For performing 100 services of Travel Bus buses.";
        mText[182] = "Performed 100 services of Travel Bus buses.";
        mText[183] = "Americano Expert";
        // Slots 192 to 197 are not written, so this triple starts at 198 rather than 192, and the
        // three-slot stride resumes from here.
        mText[184] = "For performing 100 services of Americano buses.";
        mText[185] = "Performed 100 services of Americano buses.";
        mText[186] = "Citizen Electro Expert";
        mText[187] = "For performing 100 services of Citizen Electro buses.";
        mText[188] = "Performed 100 services of Citizen Electro buses.";
        mText[189] = "Eco Style Expert";
        mText[190] = "For performing 100 services of Eco Style buses.";
        mText[191] = "Performed 100 services of Eco Style buses.";
        mText[198] = "Hard Player";
        mText[199] = "For winning 100 auctions.";
        mText[200] = "100 auctions won.";
        mText[201] = "Terminator";
        mText[202] = "For replacing 2,000 bus parts.";
        mText[203] = "2,000 bus parts replaced.";
        mText[204] = "Mr. Fix-It";
        mText[205] = "For fixing 500 bus parts.";
        mText[206] = "500 bu parts fixed.";
        mText[207] = "Tire Specialist";
        mText[208] = "For performing 50 vulcanizations.";
        mText[209] = "50 vulcanizations performed.";
        mText[210] = "Computer Savvy";
        // Slots 219 and 220 describe coin packs; %v stands for the amount, so 500 would give "500
        // Coins" and "Buy 500 Coins.".
        mText[211] = "For fixing 50 computers.";
        mText[212] = "50 computers fixed.";
        // The ad-removal product has a title at 221 and a description at 222.
        mText[213] = "Stickler for cleanliness";
        mText[214] = "For fixing 50 air conditioners.";
        // Slots 223 to 260 are first-person customer remarks, stored as plain sentences with no
        // markers.
        mText[215] = "50 air conditioners fixed.";
        mText[216] = "Specialist";
        mText[217] = "For fixing 50 rollers.";
        mText[218] = "50 rollers fixed.";
        mText[219] = "%v Coins";
        mText[220] = "Buy %v Coins.";
        mText[221] = "Remove ads";
        mText[222] = "Removes ads from the game.";
        mText[223] = "I have problems with starting the engine.";
        mText[224] = "The engine never starts after the first try.";
        mText[225] = "I must try several times before it starts.";
        mText[226] = "I need several attempts to start the engine.";
        mText[227] = "I feel some jolting when I start driving.";
        mText[228] = "I start the engine, the indicator lights go off and that's all.";
        mText[229] = "Engine is running rough at low speed.";
        mText[230] = "The engine stops when I'm accelerating.";
        mText[231] = "There's a loud screech in the front of the car when braking.";
        mText[232] = "The car pulls to the right.";
        mText[233] = "There are some screeches in the back of the car, especially when braking.";
        mText[234] = "The car pulls to the left.";
        mText[235] = "Brakes don't work correctly.";
        mText[236] = "The stopping distance is very extended.";
        mText[237] = "I have problems with keeping in lane when cornering.";
        mText[238] = "The steering wheel vibrates when driving.";
        mText[239] = "The windows are shut, but I can smell exhaust fumes.";
        mText[240] = "You can smell exhaust fumes inside the car.";
        mText[241] = "There's some tapping in the chassis, even with the smallest bumps in the road.";
        mText[242] = "I hear loud tapping in the back when the road is uneven.";
        mText[243] = "The car has become very loud.";
        mText[244] = "The car is very noisy.";
        mText[245] = "I feel some vibrations in the chassis.";
        mText[246] = "I keep hearing some tapping in the chassis.";
        mText[247] = "The battery power has dropped below the required level.";
        mText[248] = "Something damaged my windshield.";
        mText[249] = "I have to replace my rear window.";
        mText[250] = "The left windowpane is damaged.";
        mText[251] = "I must replace the right windowpane.";
        mText[252] = "Front lights sometimes don't switch on.";
        // Slots 261 to 265 are single-word money labels.
        mText[253] = "The rear lights don't work.";
        mText[254] = "The right front light is damaged.";
        mText[255] = "The left rear light doesn't work.";
        mText[256] = "You can smell some unpleasant odor from the air-conditioner.";
        mText[257] = "Air-conditioning doesn't work properly.";
        // Slots 266 to 287 are task goals with a %v count. Filling in 10 here would read "Perform
        // repairs 10 times".
        mText[258] = "The are some illegible symbols on the display panel.";
        mText[259] = "The screen of the control panel switches off from time to time.";
        mText[260] = "I would like to have my broken parts replaced with premium ones.";
        mText[261] = "Value";
        mText[262] = "Price";
        mText[263] = "Profit";
        mText[264] = "Costs";
        mText[265] = "Sale";
        mText[266] = "Perform repairs %v times";
        mText[267] = "Perform repairs %v times within the set deadline";
        // Here the $ comes after the marker, so a value of 500 would read "Earn 500$". The 59 to
        // 64 set puts it in front instead.
        mText[268] = "Replace broken parts %v times";
        mText[269] = "Fix parts %v times";
        mText[270] = "Replace broken engine parts %v times";
        mText[271] = "Replace broken chassis parts %v times";
        mText[272] = "Replace broken wheel parts %v times";
        mText[273] = "Fix engine parts %v times";
        mText[274] = "Fix chassis parts %v times";
        mText[275] = "Fix wheel parts %v times";
        mText[276] = "Earn %v$";
        mText[277] = "Buy %v parts";
        mText[278] = "Diagnostics of %v parts";
        mText[279] = "Earn %v Player Points";
        // Slots 288 to 301 are purchase goals naming a fixed item, so they carry no marker.
        mText[280] = "Earn %v Workshop Points";
        mText[281] = "Perform vulcanization %v times";
        mText[282] = "Replace broken windows %v times";
        mText[283] = "Replace broken lights %v times";
        mText[284] = "Fix the on-board computer %v times";
        mText[285] = "Fix broken lights %v times";
        mText[286] = "Earn %v Player Level";
        mText[287] = "Earn Level %v of the Workshop";
        mText[288] = "Buy the DMC  Speed license";
        mText[289] = "Buy the Travel Bus license";
		mText[290] = "Buy the Americano license";
		mText[291] = "Buy the Citizen Electro license";
		mText[292] = "Buy the Eco Style license";
		mText[293] = "Buy the Sport Ranger license";
		mText[294] = "Buy the Mega Offroad license";
        mText[295] = "Buy Semi-professional tools";
        mText[296] = "Buy Professional tools";
        // Slots 302 to 304 are not written. Part names begin here. Some entries, such as 305, 306
        // and 444, end with a space that is part of the stored string and will appear in any
        // concatenation or exact comparison.
        mText[297] = "Buy the Semi-professional vulcanization";
        mText[298] = "Buy the Professional vulcanization";
        mText[299] = "Buy the Prestigious workshop";
        mText[300] = "Buy the Professional workshop";
		mText[301] = "Buy the Specialist workshop";
        // Left side windows 1 to 11 occupy slots 310 to 320, and right side windows 1 to 11 occupy
        // 321 to 331. Left windows 12 and 13 come after those, at 332 and 333, so slot order does
        // not follow window number across the two sides.
        mText[305] = "Rear window ";
        mText[306] = "Front window ";
        mText[307] = "Front window (down)";
        mText[308] = "Front window (up)";
        mText[309] = "Driver's window set";
        mText[310] = "Side window (left) 1";
        mText[311] = "Side window (left) 2";
        mText[312] = "Side window (left) 3";
        mText[313] = "Side window (left) 4";
        mText[314] = "Side window (left) 5";
        mText[315] = "Side window (left) 6";
        mText[316] = "Side window (left) 7";
        mText[317] = "Side window (left) 8";
        mText[318] = "Side window (left) 9";
        mText[319] = "Side window (left) 10";
        mText[320] = "Side window (left) 11";
        mText[321] = "Side window (right) 1";
        mText[322] = "Side window (right) 2";
        mText[323] = "Side window (right) 3";
        mText[324] = "Side window (right) 4";
        mText[325] = "Side window (right) 5";
        mText[326] = "Side window (right) 6";
        mText[327] = "Side window (right) 7";
        mText[328] = "Side window (right) 8";
        mText[329] = "Side window (right) 9";
        mText[330] = "Side window (right) 10";
        // Slots 336 to 364 name individual chassis, wheel, light, exhaust and battery parts.
        mText[331] = "Side window (right) 11";
        mText[332] = "Side window (left) 12";
        mText[333] = "Side window (left) 13";
        mText[334] = "Rear window (left)";
        mText[335] = "Rear window (right)";
        mText[336] = "Steering rod";
        mText[337] = "Block A";
        mText[338] = "Block B";
        mText[339] = "Front wheel";
        mText[340] = "Brake caliper";
        mText[341] = "Damper";
        mText[342] = "Axle head";
        mText[343] = "Mounting";
        mText[344] = "Brake disc (front)";
        mText[345] = "Brake disc (rear)";
        mText[346] = "Swingarm";
        mText[347] = "Inner wheel";
        mText[348] = "Outside wheel";
        mText[349] = "Rear wheel";
        mText[350] = "Wheel";
        mText[351] = "Front lghts (left)";
        mText[352] = "Front lghts (right)";
        mText[353] = "Rear lghts (left)";
        mText[354] = "Rear lghts (right)";
        mText[355] = "Fuel tank";
        mText[356] = "Tee";
        mText[357] = "Exhaust pipe type A";
        mText[358] = "Exhaust pipe type B";
        mText[359] = "Exhaust pipe type C";
        // Slots 365 to 385 are numbered variants marked "#n" of the exhaust, silencer and battery
        // types named just above.
        mText[360] = "Silencer type A1";
        mText[361] = "Silencer type B";
        mText[362] = "Battery type A";
        mText[363] = "Battery type B";
        mText[364] = "Silencer type A2";
        mText[365] = "Exhaust pipe type A #1";
        mText[366] = "Exhaust pipe type A #2";
        mText[367] = "Exhaust pipe type A #3";
        mText[368] = "Exhaust pipe type A #4";
        mText[369] = "Exhaust pipe type B #1";
        mText[370] = "Exhaust pipe type B #2";
        mText[371] = "Exhaust pipe type B #3";
        mText[372] = "Silencer type A1 #1";
        mText[373] = "Silencer type A1 #2";
        mText[374] = "Silencer type A1 #3";
        mText[375] = "Silencer type A2 #1";
        mText[376] = "Silencer type A2 #2";
        mText[377] = "Silencer type B #1";
        mText[378] = "Silencer type B #2";
        mText[379] = "Battery type A #1";
        mText[380] = "Battery type A #2";
        mText[381] = "Battery type A #3";
        mText[382] = "Battery type A #4";
        // Slots 386 and 387 are not written. Naming entries continue from 388 through 457.
        mText[383] = "Exhaust pipe type C #1";
        mText[384] = "Exhaust pipe type C #2";
        mText[385] = "Exhaust pipe type C #3";
        mText[388] = "Akumulator";
        mText[389] = "Alternator";
        mText[390] = "Air filter";
        mText[391] = "Air filter tube";
        mText[392] = "Cables (set)";
        mText[393] = "Kolektor";
        mText[394] = "Pasek";
        mText[395] = "Pokrywa";
        mText[396] = "Rolls (set)";
        mText[397] = "Starter";
        mText[398] = "Transmission";
        mText[399] = "Flowmeter";
        mText[400] = "Pasek (2)";
        mText[401] = "Cooler";
        mText[402] = "Rura turbo-1";
        mText[403] = "Rura turbo-2";
        mText[404] = "Turbosprężarka";
        mText[405] = "Turbo chłodzenie";
        mText[406] = "Rura turbo-3";
        mText[407] = "Strips";
        mText[408] = "Battery A";
        mText[409] = "Battery B";
        mText[410] = "Oil filter";
        mText[411] = "Fuel filter";
        mText[412] = "Inlet mainfold";
        mText[413] = "Exhaust mainfold";
        mText[414] = "Oil meter";
        mText[415] = "Engine cover";
        mText[416] = "Windmill";
        mText[417] = "Coolant tank";
        mText[418] = "Oil sump";
        // Engine A occupies 422 to 429 and Engine B occupies 430 to 437, with the same eight
        // components in the same order. The Engine A entry at slot n therefore matches the Engine
        // B entry at slot n + 8; for example, 425 and 433 are both Turbine.
        mText[419] = "Suport engine";
        mText[420] = "Power assistance reservoir";
        mText[421] = "Coolant expansion tank";
        mText[422] = "Engine A - Envelope";
        mText[423] = "Engine A - Front cover";
        mText[424] = "Engine A - Engine center";
        mText[425] = "Engine A - Turbine";
        mText[426] = "Engine A - Rear cover";
        mText[427] = "Engine A - Shaft";
        mText[428] = "Engine A - Left fan";
        mText[429] = "Engine A - Right fan";
        mText[430] = "Engine B - Envelope";
        mText[431] = "Engine B - Front cover";
        mText[432] = "Engine B - Engine center";
        mText[433] = "Engine B - Turbine";
        mText[434] = "Engine B - Rear cover";
        mText[435] = "Engine B - Shaft";
        mText[436] = "Engine B - Left fan";
        mText[437] = "Engine B - Right fan";
        mText[438] = "Carburetor";
        mText[439] = "A dome of power cables";
        mText[440] = "Power steering pump";
        mText[441] = "Air filter tube type A";
        mText[442] = "Air filter tube type B";
        mText[443] = "Brake servo";
        mText[444] = "Air conditioning compressor ";
        mText[445] = "Turbocharger";
        mText[446] = "Washer fluid reservoir";
        mText[447] = "Brake fluid expansion tank";
        mText[448] = "Flow meter A";
        mText[449] = "Flow meter B";
        mText[450] = "Air-conditioning pump";
        mText[451] = "Fuel lines";
        mText[452] = "Fuel pump";
        mText[453] = "Air filter tube A";
        mText[454] = "Air filter tube B";
        // Slots 458 to 468 are short click instructions. Slot 465 holds the same text as 458 but
        // in its own slot, so either can be changed without affecting the other.
        mText[455] = "Computer";
        mText[456] = "Air conditioner";
        mText[457] = "The driver's seat";
        mText[458] = "Click on the list of available tasks";
        mText[459] = "Click on the first task";
        mText[460] = "Click the return button";
        mText[461] = "Click on the service";
        mText[462] = "Start diagnostics";
        mText[463] = "Click the disassembly button";
        mText[464] = "Click on the disassembled parts";
        mText[465] = "Click on the list of available tasks";
        // Slots 469 to 516 are tutorial narration written as full sentences. None contains a
        // marker or \n, so each is shown as a single block of text.
        mText[466] = "Click on the store";
        mText[467] = "Click on the upper panel";
        mText[468] = "Click the assembly button";
        mText[469] = "Welcome to BusFix 2018!";
        mText[470] = "The upper panel displays information about your Player Level, earned money and Coins.";
        mText[471] = "Let's not waste any time; our first customers are waiting.";
        mText[472] = "Select the first task, read what the customer says and accept the task.";
        mText[473] = "The car is in the workshop. Select it to begin the service.";
        mText[474] = "Parts for repair have been divided into groups: Reflectors, Windows, Interior, Wheels, Engine and Chassis.";
        mText[475] = "In order to move to the Interior group, you must open the door first.";
        mText[476] = "Now select the dashboard.";
        // Slots 480 to 492 walk through diagnosing, removing, replacing and remounting a wheel.
        mText[477] = "You will get access to the Engine group by selecting the hood.";
        mText[478] = "In order to move to the Chassis group, select the chassis of the car.";
        mText[479] = "This car has some problems with wheels.";
        mText[480] = "Let's see the information on the current repair. If the broken parts have already been diagnosed, they will be visible here.";
        mText[481] = "We do not know yet which wheel is broken. We have to find it.";
        mText[482] = "This wheel needs to be replaced, because it's marked with red. Operable parts are marked green, while parts that must be repaired, yellow.";
        mText[483] = "In order to replace a wheel, you must remove it first.";
        mText[484] = "All disassembled parts are put in one place.";
        mText[485] = "We can replace them with new ones or fix them here. Only operable parts can be reinstalled.";
        mText[486] = "Select the wheel, replace it with a new one and mount it in its place.";
        mText[487] = "Choose the wheel from the storage in order to replace it.";
        mText[488] = "Move the parts list to the extreme left to select the correct part to be replaced.";
        mText[489] = "The replaced part can now be mounted in its place.";
        mText[490] = "Excellent! You earn money as well as Player Points for this job.";
        mText[491] = "In the next tasks, you will be able to get a bonus for a quick repair.";
        mText[492] = "Remember! In order to finish the repairs, all the broken parts must be fixed or replaced.";
        mText[493] = "During the game, you can also complete Special Tasks.";
        mText[494] = "For each completed Special Task, you will receive Coins to make your game easier.";
        mText[495] = "For each completed Special Task, you will receive money.";
        mText[496] = "You can check you career progress at any time.";
        mText[497] = "You can also purchase buses on auctions, fix them and sell at a profit.";
        // Slots 501 to 504 cover the tire change, inflation and balancing steps.
        mText[498] = "At any time, you can move a car to your Parking Area and take it back later on in an unchanged condition.";
        mText[499] = "Visit our Store on a regular basis to develop your skills. By achieving higher Player Levels, you will unlock new parts repair option and access to Workshop improvements and licenses for other buses.";
        mText[500] = "That is all you need to start your career of a car mechanic. Good luck!";
        mText[501] = "We will now vulcanize the wheel. Select the rim and rotate it right until the tire is removed.";
        // Slots 505 to 508 explain choosing and turning a wrench.
        mText[502] = "We need to mount a new tire. Let's rotate it in the other way now.";
        mText[503] = "Refill the air. The pressure indicator must stop in the green zone.";
        mText[504] = "The wheel is in the balancer. Select the tire and move it down to make it rotate.";
        mText[505] = "Sometimes, you need tools to remove parts. You need to select the correct type and size of the wrench.";
        mText[506] = "Select the wrench to go to the tool cabinet.";
        mText[507] = "Take the correct wrench from the upper or middle drawer.";
        // Slots 511 to 518 pair up an explanation with an instruction for each repair activity.
        // This method writes only up to 516.
        mText[508] = "Excellent. You will remove the screw by turning the wrench left.";
        mText[509] = "Parts marked yellow need to be fixed.";
        mText[510] = "Follow the pattern by moving or tapping. As repairs progress, the damage level of the part becomes lower.";
        mText[511] = "Bacteria develop rapidly in air-conditioning. To remove them, special preparations are required.";
        mText[512] = "We distinguish two types of bacteria and two types of preparation. Remember to use the correct preparation.";
        // This is the last and highest slot Prepare writes. Any slot above it keeps whatever value
        // it already had.
        mText[513] = "Sometimes, the on-board computer has errors. You must reset it and set the correct parameters.";
        mText[514] = "In order to reset the errors, keep the slider for some time at the level of the moving parameter until the diode lights green.";
        mText[515] = "From time to time, this activity will require fixing the tensioner rollers in the correct places.";
        mText[516] = "In order to mount a roller, take one of them and drag it to the place in which it should be fixed. Remember to mount all the rollers.";
    }
}
