/*
 * Supplies the game's Japanese text by writing strings into the inherited mText table, one fixed
 * index per message. The static Prepare method does all the work; the constructor adds nothing, so
 * the table is filled only when Prepare is called, not when an instance is created. Prepare has to
 * run before anything reads these indices. The table must already exist and have room for every
 * index written here, or the first missing or out-of-range write throws. Indices that Prepare
 * skips keep whatever value the table held before, so gaps are neither cleared nor filled.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so every string it sets lands in the mText storage that comes
/// from Localization.
/// </summary>
public class LocalizationJapanese : Localization {

	/// <summary>
	/// Creating an instance loads no text. Because mText is written from the static Prepare, it
	/// must itself be static, so a single table is shared no matter how many instances exist.
	/// </summary>
	public LocalizationJapanese ()
	{

	}

    // 为阅读简洁性，尽量不要对其进行格式化
    public static void Prepare ()
    {
        // 事先给字段数组赋值
        mText[1] = "Car Mechanic Simulator 2016（カーメカニック　シミュレータ　プロ）は自動車好きの皆さんために作られました。";
        // The store description at index 2 starts with a plain assignment and is then extended
        // with +=. Each piece begins with \n so that every bullet lands on its own line. The
        // opening = also throws away any earlier text, so calling Prepare twice rebuilds the entry
        // instead of appending a second copy. An append moved above this assignment would be lost.
        mText[2] = "自動車整備士の仕事がどんなにエキサイティングであるかを体験してみてください。";
        mText[2] += "\n-お客様の自動車の整備・修理を行い、経験を積んでください。";
        mText[2] += "\n-新しい車を修理するためのライセンスを購入してください。";
        mText[2] += "\n-中古車オークションに参加してください。";
        mText[2] += "\n-あなたの整備工場、設備、ツールをグレードアップしてください。";
        mText[2] += "\n-お客様の注文の中からお好みの注文を選んでください。";
        mText[2] += "\n-破損した車の部品を交換したり、修理を行ったりしてください。";
        mText[2] += "\n- 特別なタスクを実行し、賞を受け取ってください。";
        // The feature list continues the same newline-prefixed appends. The order of the += lines
        // is the order in which the lines appear in the finished string.
        mText[2] += "\nゲームには以下のものが含まれます。";
        mText[2] += "\n-７台の自動車";
        mText[2] += "\n-２つの整備工場と工場をグレードアップする２４の可能性";
        mText[2] += "\n- 200種類以上のパーツ";
        mText[2] += "\n-注文受付数は無制限";
        mText[2] += "\n-特別タスク数無制限";
        // Index 3 is a comma-separated keyword list rather than a sentence. It is assigned whole,
        // unlike index 2.
        mText[3] = "自動車、機械工、シミュレータ、ガレージ、ギヤヘッド、破損部の修理、修理";
        mText[4] = "読み込み中。。。";
        mText[5] = "グラフィックの質";
        mText[6] = "音楽";
        mText[7] = "サウンド";
        mText[8] = "メディア";
        mText[9] = "制作者";
        mText[10] = "チーム";
        mText[11] = "に特別な感謝の言葉をお送りします";
        // Indices 12 to 14 are not assigned, so those slots keep the value mText held before
        // Prepare ran.
        mText[15] = "ストア";
        mText[16] = "サービス";
        mText[17] = "タスク";
        mText[18] = "あなたは、広告を見て、追加の贈り物を取得しますか";
        mText[19] = "おめでとうございます！";
        mText[20] = "おめでとうございます！タスクを実行しました！";
        mText[21] = "おめでとうございます！ 新しいプレーヤーレベル：！％v";
        mText[22] = "おめでとうございます！オークションに勝ちました！車を工場に移動させますか";
        mText[23] = "おめでとうございます！カップを獲得します！";
        mText[24] = "新しいレベルが利用できます";
        mText[25] = "新しいパーツがあります";
        // Entries containing %v are templates. The token is stored literally, and nothing in this
        // method substitutes a value for it.
        mText[26] = "%vの修理をしてください。";
        mText[27] = "修理を開始しますか";
        mText[28] = "修理を続行しますか";
        mText[29] = "修理：";
        mText[30] = "部品：";
        mText[31] = "ボーナス";
        mText[32] = "時間";
        mText[33] = "ワークショップ";
        mText[34] = "合計：";
        // Indices 59 to 64 repeat the prompts of 53 to 58 in the same order, with a $ placed
        // before the placeholder. Each pair therefore sits at the same offset in the two runs: 53
        // pairs with 59, 54 with 60, and so on up to 58 with 64.
        mText[35] = "ワークショップのためのボーナス：";
        mText[36] = "ワークショップのための追加ボーナス：";
        mText[37] = "プレーヤーの必要なレベル：";
        mText[38] = "修理完了";
        mText[39] = "先に取り付けてください";
        mText[40] = "先に取り外してください";
        mText[41] = "先に修理してください";
        mText[42] = "先に交換してください";
        mText[43] = "先に購入してください";
        mText[44] = "駐車場に車を置いておきますか。";
        mText[45] = "この車を修理しますか。";
        mText[46] = "すでに整備工場に車が入っています！この車を駐車場に移動して違う車を修理しますか。";
        mText[47] = "工場から車を除きますか。";
        mText[48] = "%vコインを本当に購入しますか。";
        mText[49] = "本当にそれを%vコインで購入しますか。";
        mText[50] = "その車を%vコインで購入しますか。";
        mText[51] = "コインが足りません！追加購入しますか。";
        mText[52] = "コインが足りません！";
        mText[53] = "迅速な部品の取り付けには%vコインかかります。本当に行いますか。";
        mText[54] = "自動加硫修理は%v Coinsかかります。行いますか。";
        mText[55] = "自動クリーニングは%v コインかかります。行いますか。";
        mText[56] = "自動修復は、%v Coinsかかります。行いますか。";
        mText[57] = "自動回転で開ける場合は％vコインが必要です。やりますか。";
        mText[58] = "隠れた修理部分を%vコインで明らかにしますか。";
        mText[59] = "迅速な部品の取り付けには$%vコインかかります。本当に行いますか。";
        // Licences are stored in pairs from 84/85 through 98/99. The even index holds the title,
        // with \n splitting the licence word and the model name onto two lines. The following odd
        // index holds the matching description.
        mText[60] = "自動加硫修理は$%vかかります。行いますか。";
        mText[61] = "自動クリーニングは$%vコインかかります。行いますか。";
        mText[62] = "自動修復は、$%vかかります。行いますか。";
        mText[63] = "自動回転で開ける場合は$％vコインが必要です。やりますか。";
        mText[64] = "隠れた修理部分を$%vコインで明らかにしますか。";
        mText[65] = "本当にそれを購入しますか。";
        mText[66] = "間違っています！";
        mText[67] = "部品が間違っています！";
        mText[68] = "まだ修理部分が見つかっていません。";
        mText[69] = "この部品はもう取り外されました。";
        mText[70] = "あなたの駐車場は空車です。";
        mText[71] = "最高の結果";
        mText[72] = "リストア";
        mText[73] = "続行するためにどこかをタップしてください。";
        mText[74] = "あなたの成果を共有したり、友人をゲームに招待したりするためFacebookに接続しますか。";
        mText[75] = "Facebookとの接続を解除しますか。";
        mText[76] = "他のプレーヤーとあなたの成果を比べるためにGoogle Play に接続しますか。";
        mText[77] = "Google Play との接続を解除しますか。";
        mText[78] = "他のプレーヤーとあなたの成果を比べるためにGame Centerに接続しますか。";
        mText[79] = "Game Centerとの接続を解除しますか。";
        mText[80] = "ゲーム内の広告を完全に消しますか。";
        mText[81] = "以前購入したものを返却しますか。";
        // Workshop equipment uses a name/description pattern. Even indices from 106 to 116 are the
        // item names, and each next odd index is that item's per-level text carrying %v. Index 104
        // and index 105 are the confirmation prompts for a workshop and for equipment.
        mText[82] = "私はあなたがこのゲームをプレイするために招待しています！";
        mText[83] = "ゲームに友達を招待！";
        mText[84] = "ライセンス\nCity Standard";
        mText[85] = "City Standard型の車を修理するライセンスを与えます。";
        mText[86] = "ライセンス\nDMC Speed";
        mText[87] = "DMC Speed型の車を修理するライセンスを与えます。";
        mText[88] = "ライセンス\nTravel Bus";
        mText[89] = "Travel Bus型の車を修理するライセンスを与えます。";
        mText[90] = "ライセンス\nCity XL";
        mText[91] = "City XL 型の車を修理するライセンスを与えます。";
        mText[92] = "ライセンス\nStratos";
        mText[93] = "Stratos型の車を修理するライセンスを与えます。";
        // Tool tiers are name/description pairs from 118 to 123, with the confirmation prompt at
        // 124. The tyre-repair tiers repeat that shape from 125 to 130, with their confirmation at
        // 131.
        mText[94] = "ライセンス\nFamily Style";
        mText[95] = "Family Style 型の車を修理するライセンスを与えます。";
        mText[96] = "ライセンス\nSport Ranger";
        mText[97] = "Sport Ranger型の車を修理するライセンスを与えます。";
        mText[98] = "ライセンス\nMega Offroad";
        mText[99] = "Mega Offroad 型の車を修理するライセンスを与えます。";
        mText[100] = "最初の自動車整備工場";
        mText[101] = "ここからあなたの自動車整備士のキャリアが始まります。成功を祈ります。がんばって。";
        mText[102] = "一流の整備工場";
        mText[103] = "事業が好調です。整備工場をグレードアップさせましょう。";
        mText[104] = "この整備工場を選びますか。";
        mText[105] = "この設備を選びますか。";
        mText[106] = "ゲート";
        mText[107] = "レベル%vのゲート。";
        // Indices 132 to 154 are statistics labels. Indices 137 to 144 each count repairs for one
        // car model, one model per index.
        mText[108] = "フロア";
        mText[109] = "レベル%vのフロア。";
        mText[110] = "壁";
        mText[111] = "レベル%vの壁。";
        mText[112] = "天井";
        mText[113] = "レベル%vの天井。";
        mText[114] = "キャビネット";
        mText[115] = "レベル%vのキャビネット。";
        mText[116] = "換気設備";
        mText[117] = "レベル%vの換気設備。";
        mText[118] = "必要最低限のツール";
        mText[119] = "これがなければ簡単な修理も不可能です。";
        mText[120] = "セミプロフェッショナル用ツール";
        mText[121] = "これから何でも直せます。";
        mText[122] = "プロフェッショナル用ツール";
        mText[123] = "このような熟練工が使用するツールは奇跡を起こすことができます。";
        mText[124] = "このツールを選びますか。";
        mText[125] = "必要最低限の加硫修理";
        mText[126] = "タイヤの修理と交換はすべての整備工場で行われる作業です。";
        mText[127] = "セミプロフェッショナルの加硫修理";
        mText[128] = "迅速かつ以前と変わらぬ効果。ボーナス：タイヤ交換20％の時間短縮";
        mText[129] = "プロフェッショナル加硫修理";    
        mText[130] = "時は金なり。迅速、効率的かつ簡単。ボーナス：オートバランス";
        mText[131] = "この加硫修理を選びますか。";
        // Awards are stored in triples from 156 to 218: a title, then the reason it is granted,
        // then the completed-state text. Award n, counting from zero, starts at 156 + 3n. For
        // example, n = 5 gives 171, 172 and 173, and the last award, n = 20, gives 216, 217 and
        // 218, for 21 awards in all.
        mText[132] = "総得点";
        mText[133] = "整備工場の評判";
        mText[134] = "完了したタスク数";
        mText[135] = "完了した修理件数";
        mText[136] = "短時間・緊急の修理件数";
        mText[137] = "Town Active車の修理件数";
        mText[138] = "Grand Vision車の修理件数";
        mText[139] = "City V3車の修理件数";
        mText[140] = "Roadline TL車の修理件数";
        mText[141] = "Stratos車の修理件数";
        mText[142] = "Family Style車の修理件数";
        mText[143] = "Sport Ranger車の修理件数";
        mText[144] = "Mega Offroad車の修理件数";
        mText[145] = "オークションで勝った件数";
        mText[146] = "稼いだお金";
        mText[147] = "獲得したコイン";
        mText[148] = "プレイヤーの取得ポイント数";
        mText[149] = "修理部品数";
        mText[150] = "交換部品数";
        mText[151] = "加硫修理数";
        mText[152] = "コンピュータの修理件数";
        mText[153] = "空調修理件数";
        mText[154] = "ロールの修理件数";
        mText[155] = "あなたは賞金を獲得しました！";
        mText[156] = "大物";
        mText[157] = "整備工場内の設備すべての購入に対して。";
        mText[158] = "整備工場内の設備をすべて購入。";
        mText[159] = "完全主義者";
        mText[160] = "100のタスク完了に対して。";
        mText[161] = "100のタスク完了。";
        mText[162] = "成功者";
        mText[163] = "$ 1,000,000の利潤に対して。";
        mText[164] = "$ 1,000,000の利潤。";
        mText[165] = "熱心なコレクター";
        mText[166] = "5,000コイン獲得に対して";
        mText[167] = "5,000コイン獲得。";
        mText[168] = "働き者";
        mText[169] = "プレイヤーの10,000ポイント獲得に対して。";
        mText[170] = "プレイヤーが10,000ポイント獲得。"; 
        mText[171] = "優秀自動車整備士";
        mText[172] = "修理件数500件に対して。";
        mText[173] = "修理件数500件完了。";
        mText[174] = "Town Active車のエキスパート";
        mText[175] = "Town Active 車の修理件数100件に対して。";
        mText[176] = "Town Active 車の修理件数100件完了。";
        mText[177] = "Grand Vision 車のエキスパート";
        mText[178] = "Grand Vision 車の修理件数100件に対して。";
        mText[179] = "Grand Vision 車の修理件数100件完了。";
        mText[180] = "City V3車のエキスパート";
        mText[181] = "City V3 車の修理件数100件に対して。";
        mText[182] = "City V3 車の修理件数100件完了。";
        mText[183] = "Roadline TL 車のエキスパート";
        mText[184] = "Roadline TL 車の修理件数100件に対して。";
        mText[185] = "Roadline TL 車の修理件数100件完了。";
        mText[186] = "Stratos 車のエキスパート";
        mText[187] = "Stratos 車の修理件数100件に対して。";
        mText[188] = "Stratos 車の修理件数100件完了。";
        mText[189] = "Family Style車のエキスパート";
        mText[190] = "Family Style 車の修理件数100件に対して。";
        mText[191] = "Family Style 車の修理件数100件完了。";
        mText[192] = "Sport Ranger 車のエキスパート";
        mText[193] = "Sport Ranger 車の修理件数100件に対して。";
        mText[194] = "Sport Ranger 車の修理件数100件完了。";
        // Indices 219 and 220 are shop templates for coin packs with a %v amount. Indices 221 and
        // 222 are the title and description for removing ads.
        mText[195] = "Mega Offroad 車のエキスパート";
        mText[196] = "Mega Offroad 車の修理件数100件に対して";
        mText[197] = "Mega Offroad 車の修理件数100件完了。";
        mText[198] = "不屈のプレーヤー";
        // Indices 223 to 260 are customer complaint texts. Entries 225 and 226 hold identical
        // text, and 247 is skipped, so it keeps its earlier value.
        mText[199] = "オークション100件の勝利に対して。";
        mText[200] = "オークション100件に勝ちました。";
        mText[201] = "ターミネーター";
        mText[202] = "自動車部品の交換2000件に対して。";
        mText[203] = "自動車部品の交換2000件完了。";
        mText[204] = "熟練者";
        mText[205] = "自動車の部品修理を500件完了したことに対して。";
        mText[206] = "自動車の部品修理を500件完了。";
        mText[207] = "加硫修理工";
        mText[208] = "加硫修理を50件完了したことに対して。";
        mText[209] = "加硫修理を50件完了。";
        mText[210] = "コンピュータマニア";
        mText[211] = "コンピュータを50件修理したことに対して。";
        mText[212] = "コンピュータ修理を50件完了。";
        mText[213] = "きれい好き";
        mText[214] = "エアコンを50台修理したことに対して。";
        mText[215] = "エアコン修理を50台完了。";
        mText[216] = "エキスパート";
        mText[217] = "ローラーを50件修理したことに対して。";
        mText[218] = "ローラ修理50件完了。";
        mText[219] = "コイン%v";
        mText[220] = "コインを%v購入してください。";
        mText[221] = "広告を消す";
        mText[222] = "ゲーム内の広告を消します。";
        mText[223] = "エンジンの起動時に問題があります。";
        mText[224] = "エンジンがすぐに始動しません。";
        mText[225] = "エンジンが始動するまで何回かキーを回します。";
        mText[226] = "エンジンが始動するまで何回かキーを回します。";
        mText[227] = "スタート時に車の揺れを感じます。";
        mText[228] = "エンジンを始動させるとコントロールパネルのライトが消えて、それでもう動きません。";
        mText[229] = "エンジンのアイドリングが不安定です。";
        mText[230] = "加速時にエンストします。";
        mText[231] = "ブレーキを踏むと、車体の前方でキーキーという異音がします。";
        mText[232] = "運転時に車体が右に寄っていきます。";
        mText[233] = "ブレーキをかけると、車体の後方でキーキーという異音がします。";
        mText[234] = "走行中左に寄ります。";
        mText[235] = "ブレーキが正常に作動しません。";
        mText[236] = "停止距離が長くなりました。";
        // Indices 261 to 265 are short money-related column labels, each a single word.
        mText[237] = "カーブ走行時に車線をはみ出してしまいます。";
        mText[238] = "運転中ハンドルが振動します。";
        mText[239] = "窓が閉まっていても排気ガスの臭いがします。";
        mText[240] = "車内に排気ガスの臭いがします。";
        mText[241] = "小さなデコボコがある道を走っていると、シャーシからきしむ音がします。";
        // Indices 266 to 301 are special-task templates. Those up to 287 take a %v value, while
        // the licence and purchase goals from 288 onward carry no placeholder.
        mText[242] = "ひどいデコボコの道を走っていると、車体の後方で大きなきしむ音がします。";
        mText[243] = "走行中、車から大きい音がするようになりました。";
        mText[244] = "車から大きい音がします。";
        mText[245] = "シャーシに振動を感じます。";
        mText[246] = "いつもシャーシにきしむ音がするのを感じます。";
        mText[248] = "何かでフロントガラスが破損しました。";
        mText[249] = "リアウィンドウを交換する必要があります。";
        mText[250] = "左側のガラスが破損しています。";
        mText[251] = "右側のガラスを交換する必要があります。";
        mText[252] = "フロントライトがオンにならない場合があります。";
        mText[253] = "リアライトが作動しません。";
        mText[254] = "右フロントライトが破損しています。";
        mText[255] = "左リアライトが機能していません。";
        mText[256] = "エアコンから不快な臭いがします。";
        mText[257] = "エアコンが正常に作動していません。";
        mText[258] = "表示パネル上に読めないシンボルがあります。";
        mText[259] = "コントロールパネルの表示は一定の時間でオフになります。";
        mText[260] = "故障した部品をプレミアム部品に交換してください。";
        mText[261] = "価値";
        mText[262] = "価格";
        mText[263] = "利益";
        mText[264] = "費用";
        mText[265] = "販売";
        mText[266] = "%v回修理を行ってください";
        mText[267] = "指定された時間以内に%v回修理を行ってください";
        mText[268] = "不良部品を%v回交換してください";
        mText[269] = "部品を%v回修理してください";
        mText[270] = "エンジン内の故障した部品を%v回交換してください";
        mText[271] = "シャーシ内の故障した部品を%v回交換してください";
        mText[272] = "タイヤ内の故障した部品を%v回交換してください";
        mText[273] = "エンジン内の部品を%v回修理してください";
        mText[274] = "シャーシ内の部品を%v回修理してください";
        mText[275] = "タイヤ内の部品を%v回修理してください";
        mText[276] = "%v　$を稼いでください";
        mText[277] = "%v部品を購入してください";
        mText[278] = "%vの部品の診断";
        mText[279] = "ポイント%vを獲得してください";
        mText[280] = "整備工場%vポイントを獲得してください";
        mText[281] = "%v回加硫修理を行ってください";
        // Part names are set only at scattered indices: 305 to 306, 336 to 340, 351 to 354, 388 to
        // 406 and 455 to 456. Every index between those runs, including 302 to 304, is left
        // untouched here.
        mText[282] = "割れたウインドガラスを%v回交換してください";
        mText[283] = "壊れたライトを%v回交換してください";
        mText[284] = "オンボードコンピューターを%v回修理してください";
        mText[285] = "壊れたライトを%v回修理してください";
        mText[286] = "%vのプレーヤーレベルを獲得してください";
        mText[287] = "%vの整備工場レベルを獲得してください";
        mText[288] = "Grand Visionのライセンスを購入してください";
        mText[289] = "City V3のライセンスを購入してください";
        mText[290] = "Roadline TL のライセンスを購入してください";
        mText[291] = "Stratos のライセンスを購入してください";
        mText[292] = "Family Style のライセンスを購入してください";
        mText[293] = "Sport Rangerのライセンスを購入してください";
        mText[294] = "Mega Offroadの ライセンスを購入してください";
        mText[295] = "セミプロフェッショナル用のツールを購入してください";
        mText[296] = "プロフェッショナル用のツールを購入してください";
        mText[297] = "セミプロフェッショナルの加硫装置を購入してください";
        mText[298] = "プロフェッショナルの加硫装置を購入してください";
        mText[299] = "最良の自動車整備工場を購入してください";
        mText[300] = "プロフェッショナルな自動車整備工場を購入してください";
        mText[301] = "専門的な自動車整備工場を購入してください";
        mText[305] = "後ろのガラス";
        mText[306] = "フロントガラス";
        mText[336] = "ステアリング";
        mText[337] = "A制輪子　"; 
        mText[338] = "B 制輪子";
        mText[339] = "タイヤ";
        mText[340] = "ブレーキキャリパー";
        mText[351] = "ヘッドライト（左）";
        mText[352] = "ヘッドライト（右）";
        mText[353] = "リアライト（左）";
        mText[354] = "リアライト（右）";
        mText[388] = "バッテリー";
        mText[389] = "交流発電機";
        mText[390] = "エアフィルター";
        mText[391] = "エアフィルターパイプ";
        mText[392] = "ケーブル（セット）";
        mText[393] = "コレクター";
        mText[394] = "ベルト";
        mText[395] = "蓋";
        mText[396] = "ローラー（セット）";
        mText[397] = "スターター";
        mText[398] = "ギヤボックス";
        mText[399] = "流量計";
        mText[400] = "ベルト（2）";
        mText[401] = "ラジエータ";
        mText[402] = "ターボパイプ1";
        mText[403] = "ターボパイプ2";
        mText[404] = "ターボチャージャー";
        mText[405] = "ターボ冷却";
        mText[406] = "ターボパイプ3";
        mText[455] = "コンピュータ";
        mText[456] = "エアコン";
        mText[458] = "指示可能なジョブのリストをクリックしてください";
        mText[459] = "最初の注文をクリックしてください";
        mText[460] = "戻るをクリックしてください";
        mText[461] = "修理をクリックしてください";
        mText[462] = "診断をスタートしてください";
        mText[463] = "解体のボタンをクリックしてください";
        mText[464] = "取り外した部品のボタンをクリックしてください";
        mText[465] = "実行可能なタスクのリストをクリックしてください";
        mText[466] = "ショップをクリックしてください";
        mText[467] = "上のパネルをクリックしてください";
        mText[468] = "取り付けのボタンをクリックしてください";
        mText[469] = "Car Mechanic Simulator 2016（カーメカニック　シミュレータ　プロ）へようこそ。";
        mText[470] = "トップメニューは稼いだお金、プレイヤーレベル、獲得したコインについての情報です。";
        mText[471] = "時間を無駄にしないでください。最初のお客様がすでに待っています。";
        mText[472] = "最初の注文を選び、お客様の注文を読んで受け入れてください。";
        mText[473] = "車はもう整備工場の中です。修理を始めるために車にマークを付けてください。";
        mText[474] = "修理部品は次のグループに分けてあります。ライト、ガラス、インテリア、タイヤ、エンジンとシャーシです。";
        mText[475] = "インテリアのグループに入るには、最初にドアを開ける必要があります。";
        mText[476] = "では、ダッシュボードにマークを付けてください。";
        mText[477] = "エンジンのグループには車のボンネットにマークを付けると入れます。";
        mText[478] = "シャーシのグループに入るには車のシャーシにマークを付けてください。";
        mText[479] = "この車にはタイヤに問題があります。";
        mText[480] = "今の修理に関する情報を見てみましょう。そこにすでに診断された故障部分が見えます。";
        mText[481] = "どのタイヤが壊れているか分かりませんので、まずそれを見つける必要があります。";
        mText[482] = "このタイヤは、赤い色をしていますので、交換する必要があります。正常な部品は緑色であり、修理の必要がある部品は黄色です。";
        mText[483] = "タイヤを交換するには、まずそれを取り外さなければなりません。";
        mText[484] = "取り外した部品はすべて一ヶ所に集められています。";
        mText[485] = "そこで新しい部品に交換したり、修理したりすることができます。正常な部品だけもう一度取り付けることができます。";
        mText[486] = "タイヤをマークし、新しいものと交換し、所定の位置に取り付けてください。";
        mText[487] = "交換するタイヤを倉庫から選んでください。";
        mText[488] = ".";
        mText[489] = "これで交換する部品を所定の位置に取り付けられます。";
        mText[490] = "すばらしい！あなたはこの修理により、お金のほかにプレーヤーポイントが受け取れます。";
        mText[491] = "次の注文で迅速な修理を行った場合、あなたは追加ボーナスを獲得することができます。";
        mText[492] = "忘れないでください！修理を終了するためには、故障した部分をすべて修理するか、部品を交換する必要があります。";
        mText[493] = "ゲーム中に、追加の特別タスクを実行することができます。";
        mText[494] = "特別タスクを実行したら、ゲームの進行に役立つコインを受け取ることができます。";
        mText[495] = "特別なタスクを実行した後、あなたがお金を受け取ることができます。";
        mText[496] = "いつでも自分のキャリアなどを確認することができます。";
        mText[497] = "オークションで中古車を入札し、それを修理して高価格で販売することができます。";
        mText[498] = "車はいつでも駐車場に車を入れることができ、また戻したくなったら同じ状態で受け取ることができます。";
        mText[499] = "定期的に自分の能力を開発するために、普段からショップをチェックしてください。プレーヤーのレベルが上がるたびに、新しい部品を修復できるようになり、よりたくさんワークショップのアップグレードと新しい車のライセンスにアクセスできるようになります。";
        mText[500] = "これは自動車整備士として冒険を始めるために必要なものすべてです。では、がんばってください！";
        // Index 400 is a second belt name, distinguished from the one at 394 only by the (2)
        // suffix.
        mText[501] = "では、タイヤの加硫修理を行います。ふちをマウスでなぞり、タイヤが外れるまで右に回してください。";
        mText[502] = "新しいタイヤを取り付けなければなりません。反対方向に回しましょう。";
        mText[503] = "空気を入れてください。圧力計はグリーンの部分で停止する必要があります。";
        mText[504] = "タイヤはバランサーにあります。タイヤをマウスでなぞって、タイヤが回るように下に移動してください。";
        mText[505] = "時には部品を取り除くためにツールを使用する必要があります。その場合は正しいサイズと自在スパナの種類を選ばなければなりません。";
        mText[506] = "ツールが入っているキャビネットに行くため、鍵にマーク付けてください。";
        mText[507] = "上段または中段の引き出しから適当な自在スパナを出してください。";
        mText[508] = "最高です！自在スパナを左回しすればネジがはずれます。";
        mText[509] = "黄色でマー\u200B\u200Bクされた部品は修理の必要があります。";
        mText[510] = "示されたパターンに従って指を動かしたり、タップしたりしながら移動してください。修理中は部品の故障レベルが小さくなります。";
        mText[511] = "エアコンは細菌が急速に繁殖する場所です。それを殺菌するために特別な薬品が用意されています。";
        mText[512] = "２種類の細菌と2種類の薬品があります。殺菌に有効な適切な薬品を使用してください。";
        mText[513] = "時々オンボードコンピュータにエラーが起こることがあります。この場合には正しいパラメーターを設定しリセットしてください。";
        mText[514] = "リセットするにはトップのLEDが緑色に点灯するまで、しばらくの間ツマミでパラメータの高さを一定に維持してください。";
        mText[515] = "時々この作業で適切な個所にテンショナーロールを取り付ける必要があります。";
        mText[516] = "ロールを取り付けるためには、一つをつかんで、取り付け個所まで引っ張ってください。ロールはすべて取り付けなければなりません。";

    }

}
