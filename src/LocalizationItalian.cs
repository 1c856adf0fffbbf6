/// <summary>
/// Fills the inherited static mText string table with Italian text, one entry per numeric index, so
/// other code can fetch user-facing strings by number. Prepare is static and writes straight into
/// mText, so no instance is needed, and the empty constructor loads nothing. Every entry is a plain
/// assignment except index 2, which is built by appending. Index 2 is reset with a plain assignment
/// first, so calling Prepare again rebuilds the same text instead of doubling it. Indices not
/// assigned here keep whatever mText already held, and several ranges are skipped, so the table is
/// sparse.
/// </summary>
public class LocalizationItalian : Localization{

	/// <summary>
	/// Does nothing. The text is loaded only by the static Prepare, so creating an instance without
	/// calling Prepare leaves mText unchanged.
	/// </summary>
	public LocalizationItalian(){}

	/// <summary>
	/// This is the only code shown that writes these indices, so it must run before anything reads
	/// them expecting Italian text. Each call overwrites the same indices with the same literal
	/// values, so repeated calls are harmless. If some other code later writes into the same mText,
	/// its values replace these only at the indices it touches.
	/// </summary>
	public static void Prepare(){
		// Indices 1 to 3 hold the longer descriptive texts. Index 1 is a single sentence, index 2
		// is a multi-line description, and index 3 is a comma-separated keyword list left in
		// English.
		mText[1] = "Car Mechanic Simulator è un gioco da non perdere per tutti i fan dei motori.";
		// Index 2 starts with a plain assignment, so the appends below build on this sentence and
		// not on text left by an earlier call. Each appended piece starts with \n, so the result
		// is one string with each feature on its own line. For example, after the first append the
		// value is this sentence, a newline, then the dash item about repairs.
		mText[2] = "Vedi come può essere affascinante il lavoro di un meccanico.";
		mText[2]+= "\n- fai le riparazioni e guadagna l’esperienza";
		mText[2]+= "\n- compra le licenze sulle riparazioni delle macchine nuove";
		mText[2]+= "\n- partecipa alle aste delle macchine usate";
		mText[2]+= "\n- migliora la tua officina, l’attrezzatura e gli strumenti";
		mText[2]+= "\n- tra molte commissioni disponibili scegli quelle che ti interessano di più";
		mText[2]+= "\n- sostituisci o ripara i pezzi rotti delle macchine";
		mText[2]+= "\n- svolgi le missioni speciali e vinci i premi";
		// A second heading sits inside the same string. The items after it use the same
		// newline-and-dash prefix, so both lists inside index 2 share one layout.
		mText[2]+= "\nTroverai nel gioco:";
		mText[2]+= "\n- 7 macchine di base";
		mText[2]+= "\n- 2 officine diverse e 24 possibilità per modernizzarle";
		mText[2]+= "\n- più di 200 pezzi diversi";
		mText[2]+= "\n- una quantità illimitata di commissioni da completare";
		mText[2]+= "\n- una quantità illimitata di missioni speciali";
		mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
		// Short single-word or short-phrase labels: a loading message, three settings captions and
		// credit headings. None of them contains formatting tokens.
		mText[4] = "Caricamento...";
		mText[5] = "Qualità della grafica";
		mText[6] = "Musica";
		mText[7] = "Suono";
		mText[8] = "Media";
        mText[9] = "Editore";
        mText[10] = "Squadra";
        mText[11] = "Un ringraziamento speciale a";
        // Numbering jumps from 11 to 15. Indices 12 to 14 are not written by this method and keep
        // any earlier value.
        mText[15] = "Negozio";
		// The English word Service is kept as written here and reused in many later entries, such
		// as the task, statistics and achievement texts.
		mText[16] = "Service";
		mText[17] = "Compiti";
		mText[18] = "Volete vedere un annuncio e ottenere un regalo supplementare?";
		mText[19] = "Congratulazioni!";
		mText[20] = "Congratulazioni!\n Hai eseguito il compito!";
		// The %v token is stored literally, and this method does no substitution. Any edit to
		// these strings must therefore keep the token exactly, including its position in the
		// sentence. The \n splits the message into a heading line and a detail line, as in indices
		// 20 and 23.
		mText[21] = "Congratulazioni!\nNuovo livello del Giocatore: %v";
		mText[22] = "Congratulazioni, hai vinto l'asta! Vuoi spostare la macchina nella officina?";
		mText[23] = "Congratulazioni!\nHai vinto la coppa!";
		mText[24] = "Nuovi elementi del livello disponibili";
        mText[25] = "Nuovi pezzi disponibili";
        mText[26] = "Fai %v service.";
		mText[27] = "Vuoi cominciare il service?";
		mText[28] = "Vuoi continuare il service?";
        mText[29] = "Service:";
		mText[30] = "Pezzi:";
		mText[31] = "Bonus";
		mText[32] = "Tempo";
        mText[33] = "Officina";
		mText[34] = "Totale:";
		mText[35] = "Bonus per l'officina:";
		mText[36] = "Extra Bonus per l'officina:";
		mText[37] = "Livello del Giocatore richiesto:";
        mText[38] = "Riparato!";
		mText[39] = "Prima monta";
		mText[40] = "Prima smonta";
		mText[41] = "Prima sistema";
		mText[42] = "Prima sostituisci";
		mText[43] = "Prima compra";
        mText[44] = "Vuoi portare la macchina al parcheggio?";
        mText[45] = "Vuoi sistemare questa macchina?";
        mText[46] = "Nell'officina c'è già una macchina! Vuoi portarla al parcheggio e sostiuirla con quella scelta?";
        mText[47] = "Vuoi rimuovere la macchina dall'officina?";
		// Indices 48 to 51 are purchase confirmations priced in Coins, and 52 is the plain
		// out-of-money message with no amount.
		mText[48] = "Sei sicuro di voler comprare %v Coins?";
		mText[49] = "Sei sicuro di voler comprarlo con %v Coins?";
		mText[50] = "Vuoi comprare questa macchina con %v Coins?";
		mText[51] = "Mancano Coins! Vuoi comprarli?";
		mText[52] = "Mancanza di denaro!";
		// Indices 53 to 58 and 59 to 64 are the same six prompts in the same order. They differ
		// only in how the price is written: %v Coins in the first block, $%v in the second. Index
		// n and index n+6 therefore describe the same action, for example 54 and 60 both offer
		// automatic vulcanization, so a wording change to one should be mirrored six indices
		// later.
		mText[53] = "Montaggio veloce di tutti i pezzi costa %v Coins. Vuoi farlo?";
		mText[54] = "Vulcanizzazione automatica costa %v Coins. Vuoi farla?";
		mText[55] = "Pulizia automatica costa %v Coins. Vuoi farla?";
		mText[56] = "Riparazione automatica costa %v Coins. Vuoi farla?";
		mText[57] = "Il costo di svitamento automatico è %v Coins. Vuoi farlo?";
		mText[58] = "Vuoi scoprire tutti i pezzi per il service nascosti con %v Coins?";
		mText[59] = "Montaggio veloce di tutti i pezzi costa $%v. Vuoi farlo?";
		mText[60] = "Vulcanizzazione automatica costa $%v. Vuoi farla?";
		mText[61] = "Pulizia automatica costa $%v. Vuoi farla?";
		mText[62] = "Riparazione automatica costa $%v. Vuoi farla?";
		mText[63] = "Il costo di svitamento automatico è $%v. Vuoi farlo?";
		mText[64] = "Vuoi scoprire tutti i pezzi per il service nascosti con $%v?";
		// Indices 65 to 73 are short messages and captions: purchase confirmation, wrong tool or
		// part, nothing found yet, part already removed, empty parking, best results, restore, and
		// tap to continue.
		mText[65] = "Sei sicuro di volerlo comprare ?";
		mText[66] = "Hai scelto una chiave sbagliata!";
		mText[67] = "Hai scelto un pezzo sbagliato!";
        mText[68] = "Non hai ancora trovato nessun pezzo rotto.";
        mText[69] = "Il pezzo è già stato smontato.";
        mText[70] = "Il tuo parcheggio è vuoto";
        mText[71] = "Risultati migliori";
        mText[72] = "Ristabilire";
        mText[73] = "Tocca dovunque per continuare";
        // Indices 74 to 79 come in connect-then-disconnect pairs, one pair for each of three
        // online services. Each connect prompt explains what linking the account is for.
        mText[74] = "Vuoi collegarti con Facebook per condividere i risultati e invitare gli amici a giocare?";
        mText[75] = "Vuoi scollegarti da Facebook?";
        mText[76] = "Vuoi collegarti con Google Play per paragonare i Tuoi risultati con gli altri?";
        mText[77] = "Vuoi scollegarti da Google Play?";
        mText[78] = "Vuoi collegarti con Game Center per paragonare i Tuoi risultati con gli altri?";
        mText[79] = "Vuoi scollegarti da Game Center?";
        // Indices 80 and 81 are confirmation prompts for removing ads and restoring earlier
        // purchases. Indices 82 and 83 are invitation texts.
        mText[80] = "Vuoi completamente disattivare la pubblicità nel gioco?";
        mText[81] = "Vuoi ripristinare le cose comprate in precedenza?";
        mText[82] = "Sto vi invita a giocare a questo gioco!";
        mText[83] = "Invita i tuoi amici al gioco!";
        // Indices 84 to 99 are eight pairs. Each even index holds a license title, with \n
        // separating the word Licenza from the model name so the title shows on two lines. The
        // following odd index holds that license's description, which repeats the model name.
        mText[84] = "Licenza\nCity Standard";
		mText[85] = "Autorizza al service delle macchine tipo City Standard.";
		mText[86] = "Licenza\nDMC Speed";
		mText[87] = "Autorizza al service delle macchine tipo DMC Speed.";
		mText[88] = "Licenza\nTravel Bus";
		mText[89] = "Autorizza al service delle macchine tipo Travel Bus.";
		mText[90] = "Licenza\nCity XL";
		mText[91] = "Autorizza al service delle macchine tipo City XL.";
		mText[92] = "Licenza\nStratos";
		mText[93] = "Autorizza al service delle macchine tipo Stratos.";
		mText[94] = "Licenza \nFamily Style";
		mText[95] = "Autorizza al service delle macchine tipo Family Style.";
		mText[96] = "Licenza\nSport Ranger";
		mText[97] = "Autorizza al service delle macchine tipo Sport Ranger.";
		mText[98] = "Licenza\nMega Offroad";
		mText[99] = "Autorizza al service delle macchine tipo Mega Offroad.";
		// Indices 100 to 103 are name and description pairs for two workshops; 101 contains a \n
		// before its closing wish. Indices 104 and 105 are the confirmation prompts for choosing a
		// workshop and an equipment item.
		mText[100] = "Officina di base";
		mText[101] = "Qui inizi la carriera da meccanico.\nIn bocca al lupo!";
		mText[102] = "Officina prestigiosa";
		mText[103] = "Il business comincia a svilupparsi perciò ci vorrebbe un'officina più prestigiosa.";
		mText[104] = "Vuoi scegliere questa officina?";
		mText[105] = "Vuoi scegliere questa attrezzatura?";
		// Indices 106 to 117 pair each of six workshop upgrades with a level line. The even index
		// is the bare name, and the odd index repeats it with livello and the %v token. For
		// example, 108 is the floor upgrade and 109 its level line.
		mText[106] = "Cancello";
		mText[107] = "Cancello livello %v.";
		mText[108] = "Pavimento";
		mText[109] = "Pavimento livello %v.";
		mText[110] = "Pareti";
		mText[111] = "Pareti livello %v.";
		mText[112] = "Soffitto";
		mText[113] = "Soffitto livello %v.";
		mText[114] = "Armadi";
		mText[115] = "Armadi livello %v.";
		mText[116] = "Ventilazione";
		mText[117] = "Ventilazione livello %v.";
		// Indices 118 to 123 cover three tool tiers as name and description pairs, and 124 is
		// their shared prompt. Tyre equipment at 125 to 131 follows the same pattern. The 20% in
		// index 128 is display text only; nothing here applies it.
		mText[118] = "Il pacchetto degli attrezzi di base";
		mText[119] = "Senza loro è impossibile sistemare anche le cose più semplici.";
		mText[120] = "Attrezzi semiprofessionali";
		mText[121] = "Ora nessuna riparazione sarà un problema.";
		mText[122] = "Attrezzi professionali";
		mText[123] = "Attrezzi del genere nelle mani di un professionista riescono a fare i miracoli.";
		mText[124] = "Vuoi scegliere questi attrezzi?";
		mText[125] = "Vulcanizzazione di base";
		mText[126] = "Riparazione e cambio delle gomme è la base di ogni officina.";
		mText[127] = "Vulcanizzazione semiprofessionale";
		mText[128] = "Molto più veloce e l'effetto buono come prima. Bonus: cambio delle gomme 20% più veloce.";
		mText[129] = "Vulcanizzazione professionale";
		mText[130] = "Il tempo è denaro. Veloce, efficace e senza un particolare sforzo. Bonus: equilibratura automatica.";
		mText[131] = "Vuoi scegliere questa vulcanizzazione?";
		// Indices 132 to 154 are statistics captions, one per counted value. Indices 137 to 144
		// name eight car models, one per index, in the same order the achievement texts at 174 to
		// 197 use.
		mText[132] = "Punteggio totale";
		mText[133] = "Rango dell'officina";
		mText[134] = "Quantità dei compiti svolti";
		mText[135] = "Quantità di tutti i service compiuti";
		mText[136] = "Quantità dei service veloci e urgenti";
		mText[137] = "Quantità dei service alla macchina Town Active compiuti";
		mText[138] = "Quantità dei service alla macchina Grand Vision compiuti";
		mText[139] = "Quantità dei service alla macchina City V3 compiuti";
		mText[140] = "Quantità dei service alla macchina Roadline TL compiuti";
		mText[141] = "Quantità dei service alla macchina Stratos compiuti";
		mText[142] = "Quantità dei service alla macchina Family Style compiuti";
		mText[143] = "Quantità dei service alla macchina Sport Ranger compiuti";
		mText[144] = "Quantità dei service alla macchina Mega Offroad compiuti";
		mText[145] = "Quantità delle aste vinte";
		mText[146] = "Soldi guadagnati";
		mText[147] = "Coins raccolti";
		mText[148] = "Quantità dei Punti Gioco raccolti";
		mText[149] = "Quantità di pezzi riparati";
		mText[150] = "Quantità di pezzi sostituiti";
		mText[151] = "Quantità di vulcanizzazioni effettuate";
		mText[152] = "Quantità delle riparazioni del computer svolte";
        mText[153] = "Quantità delle riparazioni dell'aria condizionata svolte";
        mText[154] = "Quantità delle riparazioni dei cilindri svolte";
		// This is the message shown for a won prize. The achievement texts themselves start at the
		// next index.
		mText[155] = "Hai vinto un premio!";
		// From index 156 to 218, each achievement takes three consecutive indices: title,
		// condition, then completed message. That gives 21 achievements in 63 slots; for example,
		// 156, 157 and 158 all cover buying every workshop item. Amounts such as 100 or $1.000.000
		// are plain text, with dots as Italian thousands separators, and nothing here checks them.
		mText[156] = "Pezzo Grosso";
		mText[157] = "Per l'acquisto di tutti gli elementi nelle officine.";
		mText[158] = "Tutti gli elementi nelle officine comprati.";
		mText[159] = "Perfezionista";
		mText[160] = "Per esecuzione di 100 compiti.";
		mText[161] = "100 compiti eseguiti.";
		mText[162] = "Uomo di successo";
		mText[163] = "Per un guadagno di $1.000.000.";
		mText[164] = "$1.000.000 guadagnati.";
		mText[165] = "Collezionista Tenace";
		mText[166] = "Per l'acquisto di 5.000 Coins.";
		mText[167] = " 5.000 Coins acquistati.";
		mText[168] = "Titano del lavoro";
		mText[169] = "Per l'acquisto di 10.000 Punti Gioco.";
		mText[170] = "10.000 punti gioco acquistati.";
		mText[171] = "Master del Service";
        mText[172] = "Per esecuzione di 500 service.";
        mText[173] = "500 service eseguiti.";
        mText[174] = "Expert Town Active";
        mText[175] = "Per esecuzione di 100 service della macchina Town Active.";
        mText[176] = "100 service della macchina Town Active compiuti.";
        mText[177] = "Expert Grand Vision";
        mText[178] = "Per esecuzione di 100 service della macchina Grand Vision.";
        mText[179] = "100 service della macchina Grand Vision compiuti.";
        mText[180] = "Experti City V3";
        mText[181] = "Per esecuzione di 100 service della macchina City V3.";
        mText[182] = "100 service della macchina City V3 compiuti.";
        mText[183] = "Experto Roadline TL";
        mText[184] = "Per esecuzione di 100 service della macchina Roadline TL.";
        mText[185] = "100 service della macchina Roadline TL compiuti.";
        mText[186] = "Expert Stratos";
        mText[187] = "Per esecuzione di 100 service della macchina Stratos.";
        mText[188] = "100 service della macchina Stratos compiuti.";
        mText[189] = "Expert Family Style";
        mText[190] = "Per esecuzione di 100 service della macchina Family Style.";
        mText[191] = "100 service della macchina Family Style compiuti.";
        mText[192] = "Expert Sport Ranger";
        mText[193] = "Per esecuzione di 100 service della macchina Sport Ranger.";
        mText[194] = "100 service della macchina Sport ranger compiuti.";
        mText[195] = "Expert Mega Offroad";
        mText[196] = "Per esecuzione di 100 service della macchina Mega Offroad.";
        mText[197] = "100 service della macchina Mega Offroad compiuti.";
		mText[198] = "Giocatore Duro";
		mText[199] = "Per la vincita di 100 aste.";
		mText[200] = "100 aste vinte.";
		mText[201] = "Terminator";
		mText[202] = "Per esecuzione di 2.000 sostituzioni dei pezzi.";
		mText[203] = "2.000 sostituzioni dei pezzi compiuti.";
		mText[204] = "Tuttofare";
		mText[205] = "Per esecuzione di 500 riparazioni dei pezzi.";
		mText[206] = "500 riparazioni dei pezzi compiute.";
		mText[207] = "Vulcanizzatore";
		mText[208] = "Per esecuzione di 50 vulcanizzazioni.";
		mText[209] = "50 vulcanizzazioni compiute.";
		mText[210] = "Uomo-computer";
		mText[211] = "Per esecuzione di 50 riparazioni del computer.";
		mText[212] = "50 riparazioni del computer compiute.";
        mText[213] = "Pulitissimo";
        mText[214] = "Per esecuzione di 50 riparazioni dell'aria condizionata.";
        mText[215] = "50 riparazioni dell'aria condizionata compiute.";
        mText[216] = "Specialista";
        mText[217] = "Per esecuzione di 50 riparazioni dei cilindri.";
        mText[218] = "50 riparazioni dei cilindri compiute.";
		// These are store item labels. Indices 219 and 220 carry the Coin amount as %v, and 221
		// and 222 name and describe ad removal.
		mText[219] = "%v Coins";
		mText[220] = "Compra %v Coins.";
		mText[221] = "Disattivazione pubblicità";
		mText[222] = "Disattivazione pubblicità nel gioco.";
		// Indices 223 to 260 are customer complaint texts describing symptoms. Several phrasings
		// of one symptom often sit next to each other; for example, 239 and 240 both describe a
		// smell of smoke inside the car. Index 247 is not written here, so this run goes from 246
		// to 248.
		mText[223] = "Ho un problema con l'acensione del motore.";
		mText[224] = "Il motore non parte mai subito.";
		mText[225] = "Accendo parecchie volte prima che il motore cominci a funzionare.";
		mText[226] = "Ho bisogno di qualche tentativo prima di riuscire ad accendere il motore.";
		mText[227] = "Sento gli scatti quando parto.";
		mText[228] = "Accendo il motore, si spengono le spie e tutto qua.";
		mText[229] = "Il motore ai giri bassi non lavora in modo costante.";
		mText[230] = "Quando accellero il lavoro del motore si interrompe.";
		mText[231] = "Durante la frenata si sente un forte stridio nella parte frontale della macchina.";
		mText[232] = "Mentre si guida, la macchina tira a destra.";
		mText[233] = "Si sentono gli stridii nella parte posteriore della macchina, soprattutto durante la frenata.";
		mText[234] = "Mentre si guida, la macchina tira a sinistra.";
		mText[235] = "I freni non funzionano bene.";
		mText[236] = "La distanza di frenata è diventata molto più lunga.";
		mText[237] = "Non riesco a mantenere la linea di guida in curve.";
		mText[238] = "Lo sterzo vibra durante la guida.";
		mText[239] = "Nonostante i finestrini siano chiusi, si sente l'odore del fumo.";
		mText[240] = "L'odore di fumo è chiaramente percepibile all'interno della macchina.";
		mText[241] = "Appena c'è un po di strada dissestata, qualcosa comincia a fare rumore nel telaio.";
		mText[242] = "Sulla strada molto dissestata sento un rumore forte nella parte posteriore.";
		mText[243] = "Durante la guida, la macchina è diventata molto rumorosa.";
		mText[244] = "La macchina è molto rumorosa.";
		mText[245] = "Sento delle vibrazioni nel telaio.";
		mText[246] = "Sento i rumori nel telaio in continuazione.";
		mText[248] = "Qualcosa ha danneggiato il parabrezza.";
		mText[249] = "Devo cambiare il finestrino posteriore.";
		mText[250] = "Il finestrino sulla sinistra è danneggiato.";
		mText[251] = "Devo cambiare il finestrino sulla destra.";
		mText[252] = "I fari anteriori non sempre si accendono.";
		mText[253] = "I fari posteriori non funzionano.";
		mText[254] = "Il faro anteriore destro è danneggiato.";
		mText[255] = "Il faro posteriore sinistro non funziona.";
		mText[256] = "Si sente un'odore cattivo dall'aria condizionata.";
		mText[257] = "L'aria condizionata non funziona bene.";
		mText[258] = "I simboli nel pannello dello schermo sono illeggibili.";
		mText[259] = "Lo schermo del pannello di controllo ogni tanto si spegne.";
		mText[260] = "Vorrei sostituire le parti rotte con le parti premium.";
        // Five money-related captions: value, price, profit, costs and sale.
        mText[261] = "Valore";
        mText[262] = "Prezzo";
        mText[263] = "Guadagno";
        mText[264] = "Costi";
        mText[265] = "Vendita";
		// Indices 266 to 301 are task goal texts. Most include %v for the required count or
		// amount, and 276 writes it as a dollar sum. Index 284 and the purchase goals from 288
		// onward have no token, because their target is named in the text itself.
		mText[266] = "Esegui la riparazione %v volte";
		mText[267] = "Esegui la riparazione %v volte nel tempo indicato";
		mText[268] = "Sostituisci i pezzi rotti %v volte";
        mText[269] = "Ripara i pezzi %v volte";
		mText[270] = "Sostituisci i pezzi rotti del motore %v volte";
        mText[271] = "Sostituisci i pezzi rotti del telaio %v volte";
        mText[272] = "Sostituisci i pezzi rotti delle ruote %v volte";
		mText[273] = "Ripara i pezzi del motore %v volte";
        mText[274] = "Ripara i pezzi del telaio %v volte";
		mText[275] = "Ripara i pezzi delle ruote %v volte";
		mText[276] = "Guadagna $%v";
		mText[277] = "Compra %v pezzi";
		mText[278] = "Diagnosi di %v pezzi";
		mText[279] = "Guadagna %v punti gioco";
		mText[280] = "Guadagna %v punti dell'officina";
		mText[281] = "Esegui la vulcanizzazione %v volte";
		mText[282] = "Sostituisci i finestrini rotti %v volte";
		mText[283] = "Sostituisci i fari rotti %v volte";
		mText[284] = "Ripara il computer di bordo";
		mText[285] = "Ripara i fari rotti %v volte";
		mText[286] = "Guadagna %v Livello Giocatore";
		mText[287] = "Guadagna %v Livello Officina";
		mText[288] = "Compra Licenza Grand Vision";
		mText[289] = "Compra Licenza City V3";
		mText[290] = "Compra Licenza Roadline TL";
		mText[291] = "Compra Licenza Stratos";
		mText[292] = "Compra Licenza Family Style";
		mText[293] = "Compra Licenza Sport Ranger";
		mText[294] = "Compra Licenza Mega Offroad";
		mText[295] = "Compra Attrezzi semiprofessionali";
		mText[296] = "Compra Atrezzi professionali";
		mText[297] = "Compra Vulcanizzazione semiprofessionale";
		mText[298] = "Compra Vulcanizzazione professionale";
		mText[299] = "Compra Officina prestigiosa";
		mText[300] = "Compra Officina professionale";
		mText[301] = "Compra Officina specializzata";
        // Part names start here and are sparse. Written runs are 305 to 306, 336 to 340, 351 to
        // 354, 388 to 406 and 455 to 456. Indices between these runs are not set by this method.
        mText[305] = "Finestrino posteriore";
        mText[306] = "Finestrino anteriore";
        mText[336] = "Dispositivo di sterzo";
        mText[337] = "Pasticche A";
        mText[338] = "Pasticche B";
        mText[339] = "Ruota";
        mText[340] = "Pinza del freno";
        // The four lamp names share one pattern: position first, then side in parentheses, as left
        // and right pairs for front and rear.
        mText[351] = "Faro anteriore (sinistro)";
        mText[352] = "Fare anteriore (destro)";
        mText[353] = "Fare posteriore (sinistro)";
        mText[354] = "Fare posteriore (destro)";
        mText[388] = "Batteria";
        mText[389] = "Alternatore";
        mText[390] = "Filtro dell'aria";
        mText[391] = "Filtro dell'aria tubo";
        mText[392] = "Cavi (set)";
        mText[393] = "Collettore";
        mText[394] = "Cinghia";
        mText[395] = "Coperchio";
        mText[396] = "Rulli (set)";
        mText[397] = "Avviatore";
        mText[398] = "Cambio";
        mText[399] = "Flussometro";
        mText[400] = "Cinghia (2)";
        mText[401] = "Radiatore";
        mText[402] = "Tubo turbo-1";
        mText[403] = "Tubo turbo-2";
        mText[404] = "Turbocompressore";
        mText[405] = "Raffreddamento turbo";
        mText[406] = "Tubo turbo-3";
        // Two part names sit apart from the earlier runs. Index 457 is not written, so the
        // tutorial texts start at 458.
        mText[455] = "Computer";
        mText[456] = "Condizionatore d'aria";
        // Indices 458 to 468 are short click instructions. The narrative lines from 469 onward
        // describe the same flow in fuller sentences: picking a commission, diagnosing, removing a
        // wheel, replacing it and mounting it back.
        mText[458] = "Clicca sulla lista delle commissioni disponibili";
        mText[459] = "Clicca sulla prima commissione";
        mText[460] = "Clicca il pulsante del ritorno";
        mText[461] = "Clicca il pulsante del service";
        mText[462] = "Inizia la diagnosi";
        mText[463] = "Clicca il pulsante di smontaggio";
        mText[464] = "Clicca il pulsante pezzi smontati";
        mText[465] = "Clicca sulla lista dei compiti disponibili";
        mText[466] = "Clicca sul negozio";
        mText[467] = "Clicca sul pannello in alto";
        mText[468] = "Clicca il pulsante di montaggio";
        // The tutorial narration starts here. Part state is described by colour: red means
        // replace, yellow means repair, and green means working, as index 482 spells out.
        mText[469] = "Benvenuto nel gioco Car Mechanic Simulator 2016.";
        mText[470] = "Il pannello in alto mostra le informazioni sui soldi guadagnati, Livello Giocatore e Coin raccolti.";
        mText[471] = "Non perdiamo tempo, i primi Clienti stanno già aspettando.";
        mText[472] = "Scegli la prima commissione, leggi cosa chiede il cliente e comincia il service.";
        mText[473] = "La macchina è già in officina. Selezionala per cominciare il service.";
        mText[474] = "I pezzi da riparare sono stati divisi in gruppi: Fari, Finestrini, Interno, Ruote, Motore, Telaio.";
        mText[475] = "Per raggiungere il gruppo Interno, devi prima aprire la porta.";
        mText[476] = "Adesso seleziona il cruscotto.";
        mText[477] = "Per raggiungere il gruppo Motore, devi selezionare il cofano.";
        mText[478] = "Per passare al gruppo Telaio devi selezionare il telaio della macchina.";
        mText[479] = "C'è un problema con le ruote in questa macchina.";
        mText[480] = "Vediamo le informazioni sul service in corso. Si vedono i pezzi rotti se sono già stati diagnosticati.";
        mText[481] = "Per ora non si sa quale ruota è rotta. Dobbiamo trovarla.";
        mText[482] = "La ruota deve essere sostituita, perché è rossa. Il pezzo funzionante è verde, invece quello che richiede la riparazione è giallo.";
        mText[483] = "Per sostituire la ruota, bisogna prima toglierla.";
        mText[484] = "Tutti i pezzi smontati si trovano in un posto.";
        mText[485] = "Qui possiamo sostituire i pezzi rotti con pezzi nuovi o ripararli. Solo un pezzo funzionante può essere rimontato.";
        mText[486] = "Seleziona la ruota e sostituiscila con una nuova.";
        mText[487] = "Scegli la ruota dal magazzino per sostituirla.";
        // Index 488 holds only a period.
        mText[488] = ".";
        mText[489] = "Adesso puoi mettere il pezzo sostituito al suo posto.";
        mText[490] = "Benissimo! Per questa riparazione, oltre al denaro guadagni anche Punti Gioco.";
        mText[491] = "Nelle prossime commissioni, per una riparazione veloce potrai vincere extra bonus.";
        mText[492] = "Ricorda! Per concludere la riparazione bisogna sostituire o riparare tutti i pezzi rotti.";
        mText[493] = "Durante il gioco puoi anche eseguire Missioni Speciali.";
        mText[494] = "Per ogni Missione Speciale conclusa guadagnerai Coins che ti aiutano nel gioco.";
        mText[495] = "Per ogni Missione Speciale conclusa guadagnerai al denaro.";
        mText[496] = "In ogni momento puoi vedere le statistiche dettagliate della tua carriera.";
        mText[497] = "Puoi anche comprare le macchine usate nelle aste, riparale e poi rivendile ad un prezzo più alto.";
        mText[498] = "In ogni momento puoi portaree la macchina al parcheggio e poi riprenderla nello stesso stato in cui è stata parcheggiata.";
        mText[499] = "Controlla regolarmente il Negozio per sviluppare le tue possibilità. Ottenendo più alti Livelli del Giocatore, sbloccherai la possibilità della riparazione delle nuove parti, l'accesso all'acquisto  dei miglioramenti dell'officina e le\u00A0 licenze per le macchine successive.";
        mText[500] = "Questo è tutto il necessario per iniziare un'avventura come mecccanico. In bocca al lupo!";
		// Indices 501 to 516 explain the mini-tasks in short runs: changing and balancing a tyre,
		// choosing and turning a wrench, repairing yellow parts, cleaning bacteria from the air
		// conditioning, resetting the on-board computer, and fitting tension rollers.
		mText[501] = "Adesso eseguiamo la vulcanizzazione della ruota. Seleziona il cerchio e gira a destra finché la gomma non sarà tolta.";
        mText[502] = "Dobbiamo mettere una gomma nuova. Giriamo nel senso contrario.";
        mText[503] = "Compensa l'aria. Indicatore della pressione deve fermarsi nella zona verde.";
        mText[504] = "La ruota è sull'equilibratore. Seleziona la gomma e tira giù per far girare la ruota.";
        mText[505] = "Ogni tanto per svitare i pezzi bisogna usare gli atrezzi. Devi scegliere la chiave nella tipologia e misura giusta.";
        mText[506] = "Per passare all'armadio con gli attrezzi, seleziona la chiave.";
        mText[507] = "Dal casetto in alto o nel mezzo, tira fuori una chiave giusta.";
        mText[508] = "Benissimo. Per svitare il bullone devi girare la chiave verso sinistra.";
        mText[509] = "I pezzi indicati come gialli devono essere riparati.";
        mText[510] = "Muovi secondo la formula indicata, spostando o colpendo con il dito. Durante la riparazione, il livello di danneggiamento del pezzo migliora.";
        mText[511] = "Nell'aria condizionata i batteri si sviluppano velocemente. Per eliminarli devi usare i prodotti speciali.";
        mText[512] = "Si individuano due tipi di batteri e due tipi di prodotti per combatterli. Ricordati di usare il prodotto giusto.";
        mText[513] = "Ogni tanto il computer di bordo può mostrare degli errori. Devi resettarli e inserire i parametri giusti.";
        // This is the computer-reset instruction: hold the button beside the moving parameter
        // until the top diode turns green. It follows the introduction at 513.
        mText[514] = "Per resettare, tieni premuto il pulsante all'altezza del parametro in movimento, finché il diodo in alto non si illumini di verde.";
        mText[515] = "Ogni tanto svolgendo questa attività bisognerà inserire i rulli di tensione in alcuni posti.";
        // Index 516 is the highest index this method writes. It closes the roller-fitting pair
        // begun at 515.
        mText[516] = "Per inserire il rullo, prendine uno e spostalo nel posto in cui dovrebbe essere attaccato. Ricordati di inserire tutti i rulli.";
    }

}
