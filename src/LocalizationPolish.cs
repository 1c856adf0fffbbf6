/*
 * Fills the inherited mText table with the game's Polish interface text, one integer key per
 * entry. The entries cover the store listing, options and credits labels, prompts for the main and
 * work screens, licence and workshop upgrades, statistics and award texts, customer complaints,
 * part names and tutorial steps. Prepare is static: it reads nothing, returns nothing and only
 * assigns entries, so its keys must match the ones the text is later looked up by. Keys run from 1
 * to 516 with some left unassigned. Calling it again rewrites the same keys with the same text,
 * key 2 included.
 */
using UnityEngine;

/// <summary>
/// Derives from Localization so that the static mText member it fills can be named without
/// qualification inside the static Prepare.
/// </summary>
public class LocalizationPolish : Localization
{
	/// <summary>
	/// Each key except 2 gets one plain assignment, so the order of statements does not decide the
	/// result. Nothing here checks the table's size, so mText must accept every key used, the
	/// largest being 516.
	/// </summary>
	public static void Prepare()
	{
		// Key 1 is a one-sentence pitch; key 2 below holds the longer feature list.
		mText[1] = "BusFix to pozycja obowiązkowa dla każdego fana motoryzacji.";

		// The plain = must come before the += lines, or a second call to Prepare would append the
		// list again to the old value. The 13 appends that follow each begin with \n, giving 14
		// lines and no trailing newline.
		mText[2] = "Przekonaj się jak pasjonująca jest praca mechanika autobusów.";
		mText[2] += "\n- Wykonuj naprawy i zdobywaj doświadczenie";
		mText[2] += "\n- Kupuj licencje na naprawy nowych autobusów";
		mText[2] += "\n- Weź udział w aukcjach używanych autobusów";
		mText[2] += "\n- Ulepszaj swój warsztat, jego wyposażenie i narzędzia";
		mText[2] += "\n- Wybieraj interesujące Cię zlecenia z wielu dostępnych";
		mText[2] += "\n- Wymieniaj lub naprawiaj uszkodzone części autobusów";
		mText[2] += "\n- Wykonuj zadania specjalne i odbieraj nagrody";
		// The counts in these lines are literal text. Editing a number here changes only what is
		// shown.
		mText[2] += "\nW grze znajdziesz:";
		mText[2] += "\n- 7 podstawowych autobusów";
		mText[2] += "\n- 2 różne warsztaty i 24 możliwości ich modernizacji";
		mText[2] += "\n- Ponad 200 różnych części";
		mText[2] += "\n- Nieograniczoną liczbę zleceń do wykonania";
		mText[2] += "\n- Nieograniczoną liczbę zadań specjalnych";

		// Unlike the other entries, key 3 is a comma-separated list of English keywords, not
		// Polish prose.
		mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";

		mText[4] = "Ładowanie...";

		// Scena: Options

		mText[5] = "Jakość grafiki";
		mText[6] = "Muzyka";
		mText[7] = "Dźwięki";
		mText[8] = "Media";
		mText[9] = "Wydawca";
		mText[10] = "Zespół";
		mText[11] = "Specjalne podziękowania dla";
		// Key 14 sits between keys 11 and 12 in the source. Each key is assigned once, so it ends
		// up in its own slot whatever its place in the source.
		mText[14] = "Kierownik projektu";
		mText[12] = "Programiści";
		mText[13] = "Artyści";

		// Scena: StageMain

		mText[15] = "Sklep";
		mText[16] = "Serwis";
		mText[17] = "Zadania";
		// Key 18 is phrased as a yes/no question, like keys 27, 28, 44 to 47 and 104, 105.
		mText[18] = "Czy chcesz obejrzeć reklamę i otrzymać dodatkowy prezent?";
		mText[19] = "Gratulacje!";
		mText[20] = "Gratulacje!\nWykonałeś zadanie!";
		// The \n inside keys 20 to 23 splits the text into a headline and a second line. The %v
		// token in key 21 must stay exactly as written when the wording changes.
		mText[21] = "Gratulacje!\nNowy Poziom Gracza: %v";
		mText[22] = "Gratulacje, wygrałeś aukcję! Czy chcesz przenieść autobus do warsztatu?";
		mText[23] = "Gratulacje!\nZdobywasz puchar!";
		mText[24] = "Dostępne są nowe elementy poziomu";
		mText[25] = "Dostępne są nowe części";

		// Scena: StageWork

		mText[26] = "Wykonaj %v serwisów.";
		mText[27] = "Czy chcesz rozpocząć serwis?";
		mText[28] = "Czy chcesz kontynuować serwis?";
		mText[29] = "Serwis:";
		mText[30] = "Części:";
		mText[31] = "Bonus";
		mText[32] = "Czas";
		mText[33] = "Warsztat";
		mText[34] = "Razem:";
		mText[35] = "Bonus za Warsztat:";
		mText[36] = "Dodatkowy Bonus za Warsztat:";
		mText[37] = "Wymagany Poziom Gracza:";
		mText[38] = "Naprawione!";

		// Scena: StageWork - Kontekstowe

		mText[39] = "Wcześniej zamontuj";
		mText[40] = "Wcześniej zdemontuj";
		mText[41] = "Wcześniej napraw";
		mText[42] = "Wcześniej wymień";
		mText[43] = "Wcześniej zakup";
		mText[44] = "Czy chcesz odstawić autobus na parking?";
		mText[45] = "Czy chcesz naprawiać ten autobus?";
		mText[46] = "W warsztacie jest już autobus! Czy chcesz go odstawić na parking i zastąpić wybranym?";
		mText[47] = "Czy chcesz usunąć autobus z warsztatu?";
		mText[48] = "Czy na pewno chcesz kupić %v Coins?";
		mText[49] = "Czy na pewno chcesz to kupić za %v Coins?";
		mText[50] = "Czy chcesz kupić ten autobus za %v Coins?";
		mText[51] = "Nie ma potrzebnej ilości Coins! Czy chcesz je dokupić?";
		mText[52] = "Nie ma potrzebnej ilości pieniędzy!";
		// Keys 53 to 58 and 59 to 64 are the same six questions priced two ways: "%v Coins" in the
		// first group and "$%v" in the second. Each money key is its Coins key plus 6, for example
		// 53 and 59 for the quick fitting, or 58 and 64 for revealing hidden parts.
		mText[53] = "Szybki montaż wszystkich części kosztuje %v Coins. Czy chcesz to zrobić?";
		mText[54] = "Automatyczna wulkanizacja kosztuje %v Coins. Czy chcesz to zrobić?";
		mText[55] = "Automatyczne czyszczenie kosztuje %v Coins. Czy chcesz to zrobić?";
		mText[56] = "Automatyczna naprawa kosztuje %v Coins. Czy chcesz to zrobić?";
		mText[57] = "Automatyczne odkręcenie kosztuje %v Coins. Czy chcesz to zrobić?";
		mText[58] = "Czy chcesz odkryć wszystkie ukryte części do serwisu za %v Coins?";
		mText[59] = "Szybki montaż wszystkich części kosztuje $%v. Czy chcesz to zrobić?";
		mText[60] = "Automatyczna wulkanizacja kosztuje $%v. Czy chcesz to zrobić?";
		mText[61] = "Automatyczne czyszczenie kosztuje $%v. Czy chcesz to zrobić?";
		mText[62] = "Automatyczna naprawa kosztuje $%v. Czy chcesz to zrobić?";
		mText[63] = "Automatyczne odkręcenie kosztuje $%v. Czy chcesz to zrobić?";
		mText[64] = "Czy chcesz odkryć wszystkie ukryte części do serwisu za $%v?";
		// Key 65 is a confirmation with no price. Keys 66 to 70 are short notices that take no
		// value.
		mText[65] = "Na pewno chcesz to kupić?";
		mText[66] = "Wybrano niewłaściwy klucz!";
		mText[67] = "Wybrano niewłaściwą część!";
		mText[68] = "Nie znalazłeś jeszcze żadnej zepsutej części.";
		mText[69] = "Ta część została już zdemontowana.";
		mText[70] = "Twój  parking jest pusty";

		mText[71] = "Najlepsze wyniki";
		mText[72] = "Przywróć";
		mText[73] = "Dotknij gdziekolwiek, aby kontynuować";

		// Keys 74 to 79 are three connect and disconnect pairs for outside services. The connect
		// question sits at the even key and its disconnect question at the next odd key.
		mText[74] = "Czy chcesz połączyć się z Facebook, żeby udostępniać osiągnięcia lub zapraszać znajomych do gry?";
		mText[75] = "Czy chcesz rozłączyć się z Facebook?";
		mText[76] = "Czy chcesz połączyć się z Google Play, żeby śledzić swoje osiągnięcia względem innych?";
		mText[77] = "Czy chcesz rozłączyć się z Google Play?";
		mText[78] = "Czy chcesz połączyć się z Game Center, żeby śledzić swoje osiągnięcia względem innych?";
		mText[79] = "Czy chcesz rozłączyć się z Game Center?";
		// Keys 80 to 83 cover removing ads, restoring purchases and inviting friends.
		mText[80] = "Czy chcesz całkowicie wyłączyć wyświetlanie reklam w grze?";
		mText[81] = "Czy chcesz przywrócić zakupione wcześniej rzeczy?";
		mText[82] = "Zapraszam Cię do zagrania w tą grę!";
		mText[83] = "Zaproś swoich znajomych do gry!";

		// Custom/Stage/Mission/MissionInfo/L

		mText[84] = "Licencja\nCity Standard";
		mText[85] = "Uprawnia do serwisu autobusów typu City Standard.";
		mText[86] = "Licencja\nDMC Speed";
		mText[87] = "Uprawnia do serwisu autobusów typu DMC Speed.";
		mText[88] = "Licencja\nTravel Bus";
		mText[89] = "Uprawnia do serwisu autobusów typu Travel Bus.";
		mText[90] = "Licencja\nAmericano";
		mText[91] = "Uprawnia do serwisu autobusów typu Americano.";
		mText[92] = "Licencja\nCitizen Electro";
		mText[93] = "Uprawnia do serwisu autobusów typu Citizen Electro.";
		mText[94] = "Licencja\nEco Style";
		mText[95] = "Uprawnia do serwisu autobusów typu Eco Style.";

		// Custom/Stage/Mission/Workshop/L

		mText[100] = "Podstawowy warsztat";
		mText[101] = "Tutaj zaczynasz karierę mechanika autobusów.\nPowodzenia!";
		mText[102] = "Prestiżowy warsztat";
		mText[103] = "Interes zaczyna się rozwijać, więc przyda się bardziej prestiżowy warsztat.";
		mText[104] = "Czy chcesz wybrać ten warsztat?";
		mText[105] = "Czy chcesz wybrać to wyposażenie?";

		// Six workshop elements each take two keys: the name at the even key and "poziom %v" at
		// the next, for example 106 and 107 for the gate, up to 116 and 117.
		mText[106] = "Brama wjazdowa";
		mText[107] = "Brama wjazdowa poziom %v.";
		mText[108] = "Podłoga";
		mText[109] = "Podłoga poziom %v.";
		mText[110] = "Ściany";
		mText[111] = "Ściany poziom %v.";
		mText[112] = "Sufit";
		mText[113] = "Sufit poziom %v.";
		mText[114] = "Szafki";
		mText[115] = "Szafki poziom %v.";
		mText[116] = "Wentylacja";
		mText[117] = "Wentylacja poziom %v.";

		// Tools use the same name and description pairs (118/119, 120/121, 122/123) in rising tier
		// order, and key 124 asks for confirmation.
		mText[118] = "Pakiet podstawowych narzędzi";
		mText[119] = "Bez nich nie da się naprawić nawet najprostszych rzeczy.";
		mText[120] = "Narzędzia półprofesjonalne";
		mText[121] = "Teraz żadna naprawa nie będzie stanowić problemu.";
		mText[122] = "Narzędzia profesjonalne";
		mText[123] = "Takie narzędzia w ręku fachowca potrafią zdziałać cuda.";
		mText[124] = "Czy chcesz wybrać te narzędzia?";

		// Tyre fitting follows the tools pattern from key 125, with the confirmation at 131. Keys
		// 128 and 130 put a second "Bonus:" sentence after two spaces.
		mText[125] = "Wulkanizacja podstawowa";
		mText[126] = "Naprawa i wymiana opon to podstawa w każdym warsztacie.";
		mText[127] = "Wulkanizacja półprofesjonalna";
		mText[128] = "Dużo szybciej, a efekt równie dobry jak poprzednio.  Bonus: 20% szybsza wymiana opon.";
		mText[129] = "Wulkanizacja profesjonalna";
		mText[130] = "Czas to pieniądz. Szybko, sprawnie i bez specjalnego wysiłku.  Bonus: Automatyczne wyważanie.";
		mText[131] = "Czy chcesz wybrać tę wulkanizację?";

		// Custom/Stage/Mission/Summary/L

		mText[132] = "Całkowita Punktacja";
		mText[133] = "Renoma warsztatu";
		mText[134] = "Ilość wykonanych zadań";
		mText[135] = "Ilość wszystkich wykonanych serwisów";
		mText[136] = "Ilość wykonanych serwisów szybkich i pilnych";
		// Keys 137 to 142 follow the licence order: key 137 + k belongs to licence title 84 + 2k.
		// For k = 5, key 142 matches title key 94.
		mText[137] = "Ilość wykonanych serwisów autobusu City Standard";
		mText[138] = "Ilość wykonanych serwisów autobusu DMC Speed";
		mText[139] = "Ilość wykonanych serwisów autobusu Travel Bus";
		mText[140] = "Ilość wykonanych serwisów autobusu Americano";
		mText[141] = "Ilość wykonanych serwisów autobusu Citizen Electro";
		// This label says "Eco Style", as the licence and trophy entries for the same place in the
		// order do.
		mText[142] = "Ilość wykonanych serwisów autobusu Eco Style";
		// Keys 143 and 144 are left unassigned, and the statistics continue at 145 with auctions,
		// money and Coins.
		mText[145] = "Ilość wygranych aukcji";
		mText[146] = "Zarobione pieniądze";
		mText[147] = "Zgromadzone Coins";
		mText[148] = "Ilość zdobytych Punktów Gracza";
		mText[149] = "Ilość naprawionych części";
		mText[150] = "Ilość wymienionych części";
		mText[151] = "Ilość wykonanych wulkanizacji";
		mText[152] = "Ilość wykonanych napraw komputera";
		mText[153] = "Ilość wykonanych napraw klimatyzacji";
		mText[154] = "Ilość wykonanych napraw rolek";

		// Key 155 is the award header. The award entries below come in triples from key 156.
		mText[155] = "Zdobyłeś nagrodę!";
		// Each award takes three keys: its name at 156 + 3k, the reason ("Za ...") at 157 + 3k and
		// the done text ("Wykonano ..." or "Zdobyto ...") at 158 + 3k. For example, k = 15 gives
		// 201, 202 and 203, the name, reason and done text for 2,000 part exchanges.
		mText[156] = "Gruba Ryba";
		mText[157] = "Za wykupienie wszystkich elementów w Warsztatach.";
		mText[158] = "Wykupiono wszystkie elementy w Warsztatach.";
		mText[159] = "Perfekcjonista";
		mText[160] = "Za wykonanie 100 zadań.";
		mText[161] = "Wykonano 100 zadań.";
		mText[162] = "Człowiek Sukcesu";
		// Large thresholds use a dot as the thousands separator, so $1.000.000 reads as one
		// million.
		mText[163] = "Za zarobienie $1.000.000.";
		mText[164] = "Zarobiono $1.000.000.";
		mText[165] = "Wytrwały Kolekcjoner";
		mText[166] = "Za zdobycie 5.000 Coins.";
		mText[167] = "Zdobyto 5.000 Coins.";
		mText[168] = "Tytan pracy";
		mText[169] = "Za zdobycie 10.000 punktów gracza.";
		mText[170] = "Zdobyto 10.000 punktów gracza.";
		mText[171] = "Mistrz Serwisu";
		mText[172] = "Za wykonanie 500 serwisów.";
		mText[173] = "Wykonano 500 serwisów.";
		// Keys 174 to 191 give one triple per bus type in licence order: the triple at 174 + 3k
		// matches statistics key 137 + k, so 189 to 191 pair with key 142.
		mText[174] = "Expert City Standard";
		mText[175] = "Za wykonanie 100 serwisów autobusu City Standard.";
		mText[176] = "Wykonano 100 serwisów autobusu City Standard.";
		mText[177] = "Expert DMC Speed";
		mText[178] = "Za wykonanie 100 serwisów autobusu DMC Speed.";
		mText[179] = "Wykonano 100 serwisów autobusu DMC Speed.";
		mText[180] = "Expert Travel Bus";
		mText[181] = "Za wykonanie 100 serwisów autobusu Travel Bus.";
		mText[182] = "Wykonano 100 serwisów autobusu Travel Bus.";
		mText[183] = "Expert Americano";
		mText[184] = "Za wykonanie 100 serwisów autobusu Americano.";
		mText[185] = "Wykonano 100 serwisów autobusu Americano.";
		mText[186] = "Expert Citizen Electro";
		mText[187] = "Za wykonanie 100 serwisów autobusu Citizen Electro.";
		mText[188] = "Wykonano 100 serwisów autobusu Citizen Electro.";
		mText[189] = "Expert Eco Style";
		mText[190] = "Za wykonanie 100 serwisów autobusu Eco Style.";
		mText[191] = "Wykonano 100 serwisów autobusu Eco Style.";

		// Keys 192 to 197 are left unassigned, the width of two triples, so the award names
		// continue at 198 and keep the 156 + 3k pattern.
		mText[198] = "Twardy Gracz";
		mText[199] = "Za wygranie 100 aukcji.";
		mText[200] = "Wygrano 100 aukcji.";
		mText[201] = "Terminator";
		mText[202] = "Za wykonanie 2.000 wymian części autobusowych.";
		mText[203] = "Wykonano 2.000 wymian części autobusowych.";
		mText[204] = "Złota Rączka";
		mText[205] = "Za wykonanie 500 napraw części autobusowych.";
		mText[206] = "Wykonano 500 napraw części autobusowych.";
		mText[207] = "Wulkanizator";
		// The last four triples, 207 to 218, match statistics keys 151 to 154 in the same order,
		// each with a threshold of 50.
		mText[208] = "Za wykonanie 50 wulkanizacji.";
		mText[209] = "Wykonano 50 wulkanizacji.";
		mText[210] = "Komputerowiec";
		mText[211] = "Za wykonanie 50 napraw komputera.";
		mText[212] = "Wykonano 50 napraw komputera.";
		mText[213] = "Czyścioch";
		mText[214] = "Za wykonanie 50 napraw klimatyzacji.";
		mText[215] = "Wykonano 50 napraw klimatyzacji.";
		mText[216] = "Specjalista";
		mText[217] = "Za wykonanie 50 napraw rolek.";
		mText[218] = "Wykonano 50 napraw rolek.";

		// Keys 219 and 220 keep "%v" for the Coins amount. Keys 221 and 222 are the name and
		// description of the ad-removal purchase.
		mText[219] = "%v Coins";
		mText[220] = "Kup %v Coins.";
		mText[221] = "Wyłączenie reklam";
		mText[222] = "Wyłączenie reklam wyświetlanych w grze.";

		// Custom/Stage/Mission/*/L

		// City Standard
		// Scan and Talk

		mText[223] = "Mam problemy z uruchomieniem silnika.";
		mText[224] = "Silnik nigdy nie startuje od razu.";
		mText[225] = "Odpalam po kilka razy zanim silnik zacznie pracować.";
		mText[226] = "Potrzebuję kilku prób, zanim uda się uruchomić silnik.";
		mText[227] = "Wyczuwam szarpnięcia przy ruszaniu.";
		mText[228] = "Uruchamiam silnik, kontrolki gasną i na tym koniec.";
		mText[229] = "Silnik pracuje nierówno na wolnych obrotach.";
		mText[230] = "Jak przyspieszam to silnik przerywa.";
		mText[231] = "Podczas hamowania słychać wyraźny pisk z przodu autobusu.";
		mText[232] = "W czasie jazdy autobus ściąga na prawą stronę.";
		mText[233] = "Słychać piski z tyłu autobusu, zwłaszcza podczas hamowania.";
		mText[234] = "W czasie jazdy autobus ściąga na lewą stronę.";
		mText[235] = "Hamulce nie działają poprawnie.";
		mText[236] = "Znacznie wydłużyła się droga hamowania.";
		mText[237] = "Mam problem z utrzymaniem toru jazdy na zakrętach.";
		mText[238] = "Kierownica wyraźnie drga w trakcie jazdy.";
		mText[239] = "Okna są zamknięte, a mimo to czuć zapach spalin.";
		mText[240] = "Zapach spalin jest wyraźnie wyczuwalny w środku.";
		mText[241] = "Niewielka nierówność drogi i coś zaczyna stukać w podwoziu.";
		mText[242] = "Przy większych nierównościach słyszę głośne stuknięcia z tyłu.";
		// This text starts with "Autobus".
		mText[243] = "Autobus stał się bardzo głośny w trakcie jazdy.";
		mText[244] = "Autobus pracuje bardzo głośno.";
		mText[245] = "Wyczuwam drgania w podwoziu.";
		mText[246] = "Cały czas słyszę jakieś stukanie w podwoziu.";
		mText[247] = "Moc baterii spadła poniżej wymaganego poziomu.";
		mText[248] = "Coś uszkodziło mi przednią szybę.";
		mText[249] = "Muszę wymienić tylną szybę.";
		mText[250] = "Szyba z lewej strony jest uszkodzona.";
		mText[251] = "Muszę wymienić szybę z prawej strony.";
		mText[252] = "Przednie światła nie zawsze się włączają.";
		mText[253] = "Nie działają światła z tyłu.";
		mText[254] = "Prawe przednie światło jest uszkodzone.";
		mText[255] = "Lewe tylne światło nie działa.";
		mText[256] = "Czuć nieprzyjemny zapach z klimatyzacji.";
		mText[257] = "Klimatyzacja nie działa poprawnie.";
		mText[258] = "Na panelu wyświetlacza widać nieczytelne symbole.";
		mText[259] = "Wyświetlacz panelu sterowania wyłącza się co pewien czas.";
		// Key 260 is a request for premium parts, not a description of a fault.
		mText[260] = "Proszę o wymianę zepsutych części na części premium.";

		// Custom/Stage/Mission/TT/L

		mText[261] = "Wartość";
		mText[262] = "Cena";
		mText[263] = "Zysk";
		mText[264] = "Koszty";
		mText[265] = "Sprzedaż";

		// Custom/Scripts/Mission/L

		mText[266] = "Wykonaj %v razy naprawę";
		mText[267] = "Wykonaj %v razy naprawę w zadanym czasie";
		mText[268] = "Wymień %v razy zepsute części";
		mText[269] = "Napraw %v razy części";
		mText[270] = "Wymień %v razy zepsute części w silniku";
		mText[271] = "Wymień %v razy zepsute części w podwoziu";
		mText[272] = "Wymień %v razy zepsute części w kołach";
		mText[273] = "Napraw %v razy części w silniku";
		mText[274] = "Napraw %v razy części w podwoziu";
		mText[275] = "Napraw %v razy części w kołach";

		mText[276] = "Zarób $%v";
		mText[277] = "Zakup %v części";
		mText[278] = "Diagnostyka %v części";
		mText[279] = "Zdobądź %v punktów gracza";
		mText[280] = "Zdobądź %v punktów warsztatu";
		mText[281] = "Wykonaj %v razy wulkanizację";
		mText[282] = "Wymień %v razy zepsute szyby";
		mText[283] = "Wymień %v razy zepsute światła";
		mText[284] = "Napraw %v razy komputer pokładowy";
		mText[285] = "Napraw %v razy zepsute światła";
		mText[286] = "Zdobądź %v Poziom Gracza";
		mText[287] = "Zdobądź %v Poziom Warsztatu";
		// Purchase goals 288 to 292 follow the licence order from its second entry, the one at key
		// 86. The licence at key 84 has no purchase goal, and keys 293 and 294 are left
		// unassigned.
		mText[288] = "Zakup Licencję DMC Speed";
		mText[289] = "Zakup Licencję Travel Bus";
		mText[290] = "Zakup Licencję Americano";
		mText[291] = "Zakup Licencję Citizen Electro";
		mText[292] = "Zakup Licencję Eco Style";
		// Keys 295 to 298 name the upper tool and tyre-fitting tiers from keys 120, 122, 127 and
		// 129, written in the accusative case.
		mText[295] = "Zakup Narzędzia półprofesjonalne";
		mText[296] = "Zakup Narzędzia profesjonalne";
		mText[297] = "Zakup Wulkanizację półprofesjonalną";
		mText[298] = "Zakup Wulkanizację profesjonalną";
		mText[299] = "Zakup Prestiżowy warsztat";
		mText[300] = "Zakup Profesjonalny warsztat";
		mText[301] = "Zakup Specjalistyczny warsztat";

		// Keys 302 to 304 are Daily Repair messages. Key 303 stops at "między" and gives no time
		// range.
		mText[302] = "Skończył się czas przeznaczony na zlecenie Daily Repair!";
		mText[303] = "Serwis Daily Repair dostępny między";
		mText[304] = "Auto nie mogło być przenesione na parking ponieważ jego serwis został zlecony jako Daily Repair!";

		// Custom/Scripts/Stage/Source/PartStation/L

		mText[305] = "Szyba tył";
		mText[306] = "Szyba przód";
		mText[307] = "Szyba przód (dół)";
		mText[308] = "Szyba przód (góra)";
		mText[309] = "Zestaw szyb kierowcy";
		mText[310] = "Szyba lewa 1";
		mText[311] = "Szyba lewa 2";
		mText[312] = "Szyba lewa 3";
		mText[313] = "Szyba lewa 4";
		mText[314] = "Szyba lewa 5";
		mText[315] = "Szyba lewa 6";
		mText[316] = "Szyba lewa 7";
		mText[317] = "Szyba lewa 8";
		mText[318] = "Szyba lewa 9";
		mText[319] = "Szyba lewa 10";
		mText[320] = "Szyba lewa 11";
		mText[321] = "Szyba prawa 1";
		mText[322] = "Szyba prawa 2";
		mText[323] = "Szyba prawa 3";
		mText[324] = "Szyba prawa 4";
		mText[325] = "Szyba prawa 5";
		mText[326] = "Szyba prawa 6";
		mText[327] = "Szyba prawa 7";
		mText[328] = "Szyba prawa 8";
		mText[329] = "Szyba prawa 9";
		mText[330] = "Szyba prawa 10";
		mText[331] = "Szyba prawa 11";
		mText[332] = "Szyba lewa 12";
		mText[333] = "Szyba lewa 13";
		mText[334] = "Szyba tył (lewa)";
		mText[335] = "Szyba tył (prawa)";
		// Keys 336 to 350 are steering, brake, suspension and wheel parts. Front and rear brake
		// discs have separate keys, 344 and 345.
		mText[336] = "Drążek kierowniczy";
		mText[337] = "Klocek A";
		mText[338] = "Klocek B";
		mText[339] = "Koło przednie";
		mText[340] = "Zacisk hamulca";
		mText[341] = "Amortyzator";
		mText[342] = "Głowica osi";
		mText[343] = "Mocowanie";
		mText[344] = "Tarcza hamulca (przednia)";
		mText[345] = "Tarcza hamulca (tylna)";
		mText[346] = "Wachacz";
		mText[347] = "Koło wewnętrzne";
		mText[348] = "Koło zewnętrzne";
		mText[349] = "Koło tylne";
		mText[350] = "Koło";
		// Keys 351 to 354 are the four light clusters, front pair first, then rear, each left
		// before right.
		mText[351] = "Światła przednie (lewe)";
		mText[352] = "Światła przednie (prawe)";
		mText[353] = "Światła tylne (lewe)";
		mText[354] = "Światła tylne (prawe)";
		// Keys 355 to 364 are the fuel, exhaust and battery types. Keys 365 to 385 are numbered
		// variants of those types written "#n", grouped by type but not in the base types' key
		// order. Keys 386 and 387 are left unassigned.
		mText[355] = "Bak Paliwa";
		mText[356] = "Trójnik";
		mText[357] = "Rura wydechu typ A";
		mText[358] = "Rura wydechu typ B";
		mText[359] = "Rura wydechu typ C";
		mText[360] = "Tłumik typ A1";
		mText[361] = "Tłumik typ B";
		mText[362] = "Bateria typ A";
		mText[363] = "Bateria typ B";
		mText[364] = "Tłumik typ A2";
		mText[365] = "Rura wydechu typ A #1";
		mText[366] = "Rura wydechu typ A #2";
		mText[367] = "Rura wydechu typ A #3";
		mText[368] = "Rura wydechu typ A #4";
		mText[369] = "Rura wydechu typ B #1";
		mText[370] = "Rura wydechu typ B #2";
		mText[371] = "Rura wydechu typ B #3";
		mText[372] = "Tłumik typ A1 #1";
		mText[373] = "Tłumik typ A1 #2";
		mText[374] = "Tłumik typ A1 #3";
		mText[375] = "Tłumik typ A2 #1";
		mText[376] = "Tłumik typ A2 #2";
		mText[377] = "Tłumik typ B #1";
		mText[378] = "Tłumik typ B #2";
		mText[379] = "Bateria typ A #1";
		mText[380] = "Bateria typ A #2";
		mText[381] = "Bateria typ A #3";
		mText[382] = "Bateria typ A #4";
		mText[383] = "Rura wydechu typ C #1";
		mText[384] = "Rura wydechu typ C #2";
		mText[385] = "Rura wydechu typ C #3";

		// Engine-bay parts run from 388 to 457. Some texts repeat under different keys, as 404 and
		// 445 both read "Turbosprężarka", so editing one leaves the other unchanged.
		mText[388] = "Akumulator";
		mText[389] = "Alternator";
		mText[390] = "Filtr powietrza";
		mText[391] = "Rura filtra powietrza";
		mText[392] = "Kable (zestaw)";
		mText[393] = "Kolektor";
		mText[394] = "Pasek";
		mText[395] = "Pokrywa";
		mText[396] = "Rolki (zestaw)";
		mText[397] = "Rozrusznik";
		mText[398] = "Skrzynia biegów";
		mText[399] = "Przepływomierz";
		mText[400] = "Pasek (2)";
		mText[401] = "Chłodnica";
		mText[402] = "Rura turbo-1";
		mText[403] = "Rura turbo-2";
		mText[404] = "Turbosprężarka";
		mText[405] = "Turbo chłodzenie";
		mText[406] = "Rura turbo-3";
		mText[407] = "Paski";
		mText[408] = "Akumulator A";
		mText[409] = "Akumulator B";
		mText[410] = "Filtr oleju";
		mText[411] = "Filtr paliwa";
		mText[412] = "Kolektor dolotowy";
		mText[413] = "Kolektor wylotowy";
		mText[414] = "Miernik oleju";
		mText[415] = "Osłona silnika";
		mText[416] = "Wiatrak";
		mText[417] = "Zbiornik płynu chłodniczego";
		mText[418] = "Miska olejowa";
		mText[419] = "Silniczek wspomagania";
		mText[420] = "Zbiornik płynu wspomagania";
		mText[421] = "Zbiornik wyrównawczy płynu chłodniczego";
		// Engines A and B use the same eight components in the same order, so key 422 + k and key
		// 430 + k name the same component. For example, 425 and 433 are the turbines.
		mText[422] = "Silnik A - Obwiednia";
		mText[423] = "Silnik A - Przednia Osłona";
		mText[424] = "Silnik A - Środek Silnika";
		mText[425] = "Silnik A - Turbina";
		mText[426] = "Silnik A - Tylna Osłona";
		mText[427] = "Silnik A - Wał";
		mText[428] = "Silnik A - Wentylator lewy";
		mText[429] = "Silnik A - Wentylator prawy";
		mText[430] = "Silnik B - Obwiednia";
		mText[431] = "Silnik B - Przednia Osłona";
		mText[432] = "Silnik B - Środek Silnika";
		mText[433] = "Silnik B - Turbina";
		mText[434] = "Silnik B - Tylna Osłona";
		mText[435] = "Silnik B - Wał";
		mText[436] = "Silnik B - Wentylator lewy";
		mText[437] = "Silnik B - Wentylator prawy";
		mText[438] = "Gaźnik";
		mText[439] = "Kopułka kabli zasilających";
		mText[440] = "Pompa wspomagania";
		mText[441] = "Rura filtra powietrza typ A";
		mText[442] = "Rura filtra powietrza typ B";
		mText[443] = "Serwo hamulcowe";
		mText[444] = "Sprężarka klimatyzacji";
		mText[445] = "Turbosprężarka";
		mText[446] = "Zbiornik płynu spryskiwaczy";
		mText[447] = "Zbiorniczek wyrównawczy płynu hamulcowego";
		mText[448] = "Przepływomierz A";
		mText[449] = "Przepływomierz B";
		mText[450] = "Pompa Klimatyzacji";
		mText[451] = "Przewody paliwowe";
		mText[452] = "Pompa paliwowa";
		mText[453] = "Rura filtra powietrza A";
		mText[454] = "Rura filtra powietrza B";
		// Keys 455 to 457 are interior parts: the computer, the air conditioner and the driver's
		// seat.
		mText[455] = "Komputer";
		mText[456] = "Klimatyzator";
		mText[457] = "Fotel kierowcy";

		// Custom/Stage/Training/L

		mText[458] = "Kliknij na listę dostępnych zleceń";
		mText[459] = "Kliknij na pierwsze zlecenie";
		mText[460] = "Kliknij przycisk powrotu";
		mText[461] = "Kliknij na serwis";
		mText[462] = "Rozpocznij diagnostykę";
		mText[463] = "Kliknij przycisk demontażu";
		mText[464] = "Kliknij przycisk zdemontowane części";
		mText[465] = "Kliknij na listę dostępnych zadań";
		mText[466] = "Kliknij na sklep";
		mText[467] = "Kliknij na górny panel";
		mText[468] = "Kliknij przycisk montażu";

		// Keys 469 to 516 are the longer tutorial messages. They are numbered in the order the
		// tutorial walks through the game, from the welcome to the closing message at 500,
		// followed by task-specific hints.
		mText[469] = "Witamy w grze BusFix 2018!";
		mText[470] = "Górny panel to informacje o zarobionych pieniądzach, Poziomie Gracza oraz zdobytych Coinach.";
		mText[471] = "Nie traćmy czasu, pierwsi Klienci już czekają.";
		mText[472] = "Wybierz pierwsze zlecenie, przeczytaj o co prosi klient i zaakceptuj.";
		mText[473] = "Autobus jest już w warsztacie. Zaznacz go, aby rozpocząć serwis.";
		mText[474] = "Części do naprawy zostały podzielone na grupy: Reflektory, Szyby, Wnętrze, Koła, Silnik i Podwozie.";
		mText[475] = "Aby dostać się do grupy Wnętrze, musisz najpierw otworzyć drzwi.";
		mText[476] = "Teraz zaznacz deskę rozdzielczą.";
		mText[477] = "Do grupy Silnik dostaniesz się zaznaczając maskę autobusu.";
		mText[478] = "Aby przejść do grupy Podwozie zaznacz podwozie autobusu.";
		mText[479] = "W tym samochodzie jest problem z kołami.";
		mText[480] = "Zobaczmy informację o aktualnej naprawie. Widać tam uszkodzone części, o ile zostały już zdiagnozowane.";
		mText[481] = "Na razie nie wiadomo, które koło jest zepsute, musimy je znaleźć.";
		// Key 482 sets the colour code: red means replace, yellow means repair and green means
		// working. Key 509 repeats the yellow rule, so the two must change together.
		mText[482] = "To koło wymaga wymiany, bo ma kolor czerwony. Część sprawna to kolor zielony, a wymagająca naprawy to kolor żółty.";
		mText[483] = "Aby wymienić koło, należy je najpierw ściągnąć.";
		mText[484] = "Wszystkie zdemontowane części znajdują się w jednym miejscu.";
		mText[485] = "Możemy tutaj wymieniać części na nowe lub je naprawiać. Tylko sprawną część można ponownie zamontować.";
		mText[486] = "Zaznacz koło, wymień na nowe i załóż na swoje miejsce.";
		mText[487] = "Wybierz z magazynu koło aby je wymienić.";
		mText[488] = "Przesuń listę części maksymalnie w lewo by wybrać właściwą część do wymiany.";
		mText[489] = "Teraz można założyć wymienioną część na swoje miejsce.";
		mText[490] = "Wspaniale! Za tę naprawę oprócz pieniędzy otrzymujesz Punkty Gracza.";
		mText[491] = "W następnych zleceniach będzie można zdobyć dodatkowy bonus za szybkie wykonanie naprawy.";
		mText[492] = "Pamiętaj! Żeby zakończyć naprawę trzeba wymienić lub naprawić wszystkie uszkodzone części.";
		mText[493] = "W trakcie gry możesz wykonywać dodatkowo Zadania Specjalne.";
		mText[494] = "Za wykonanie każdego Zadania Specjalnego otrzymasz Coins, które ułatwiają rozgrywkę.";
		// Keys 494 and 495 give the same special-task reward sentence in two forms, one paying
		// Coins and one paying money.
		mText[495] = "Za wykonanie każdego Zadania Specjalnego otrzymasz pieniądze.";
		mText[496] = "W każdej chwili możesz zapoznać się z dokładnymi statystykami swojej kariery.";
		mText[497] = "Możesz także licytować używane autobusy na aukcjach, naprawiać je i sprzedawać drożej.";
		mText[498] = "W każdej chwili możesz oddać autobus na parking i wziąć go z powrotem w takim stanie w jakim został odłożony.";
		mText[499] = "Sprawdzaj regularnie Sklep, aby na bieżąco rozwijać swoje możliwości. Zdobywając wyższe Poziomy Gracza odblokujesz możliwość naprawy nowych części oraz dostęp do zakupu ulepszeń warsztatu i licencji na kolejne autobusy.";
		mText[500] = "To wszystko co potrzebne, aby zacząć przygodę jako mechanik autobusów. Powodzenia!";
		// Keys 501 to 504 cover the tyre-fitting steps in order: removing the tyre by turning
		// right, fitting the new one by turning the other way, inflating it into the green zone
		// and then balancing it.
		mText[501] = "Wykonamy teraz wulkanizację koła. Najedź na felgę i kręć w prawo tak długo, aż opona zostanie zdjęta.";
		mText[502] = "Musimy założyć nową oponę. Kręcimy w przeciwną stronę.";
		mText[503] = "Uzupełnij powietrze. Wskaźnik ciśnienia musi zatrzymać się na zielonym polu.";
		mText[504] = "Koło jest na wyważarce. Najedź na oponę i przesuwaj w dół, aby koło zaczęło się kręcić.";
		mText[505] = "Czasami trzeba użyć narzędzi do odkręcenia części. Musisz wybrać odpowiedni rozmiar oraz rodzaj klucza.";
		mText[506] = "Zaznacz klucz, aby przejść do szafki z narzędziami.";
		mText[507] = "Wyciągnij odpowiedni klucz z górnej lub środkowej szuflady.";
		mText[508] = "Świetnie. Śrubę odkręcisz kręcąc kluczem w lewo.";
		mText[509] = "Części oznaczone żółtym kolorem wymagają naprawy.";
		mText[510] = "Poruszaj według pokazanego wzoru, przesuwając lub stukając palcem. W trakcie naprawy zmniejsza się poziom uszkodzenia części.";
		mText[511] = "Klimatyzacja to miejsce gdzie bakterie szybko się rozwijają. Do ich usunięcia przygotowane są specjalne preparaty.";
		mText[512] = "Wyróżniamy dwa rodzaje bakterii i dwa rodzaje preparatów. Pamiętaj żeby użyć prawidłowego preparatu na bakterii.";
		mText[513] = "Czasami komputer pokładowy zawiera błędy. Musisz je zresetować ustawiając prawidłowe parametry.";
		// Keys 513 and 514 explain resetting the on-board computer with the slider and the green
		// diode. Keys 515 and 516 cover the tensioner rollers, which must all be fitted.
		mText[514] = "W celu zresetowania utrzymuj suwak przez jakiś czas na wysokości poruszającego się parametru do momentu, aż górna dioda zaświeci się na kolor zielony.";
		mText[515] = "Od czasu do czasu przy tej czynności będzie trzeba założyć rolki napinaczy na odpowiednie miejsca.";
		mText[516] = "W celu założenia rolki chwyć jedną z nich i przeciągnij w miejsce gdzie powinna być przyczepiona. Pamiętaj, żeby założyć wszystkie rolki.";
	}
}
