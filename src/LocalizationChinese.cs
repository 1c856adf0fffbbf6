/// <summary>
/// Fills the inherited mText table with the game's Chinese text: interface labels, store offers,
/// licenses, garage and tool upgrades, statistics, achievements, customer complaints, mission
/// goals, part names and tutorial lines. Prepare only assigns literal strings to fixed integer
/// slots, so the index is the only key tying a message to the code that reads it, and renumbering a
/// line changes which text shows up there. Slots it skips keep whatever they held before the call.
/// Any %v marker is stored verbatim for other code to replace.
/// </summary>
public class LocalizationChinese : Localization
{
    /// <summary>
    /// Static, with no arguments and no return value; it overwrites the listed slots each time it
    /// runs. Running it again gives the same contents, because slot 2 is reset with plain
    /// assignment before it is extended.
    /// </summary>
    public static void Prepare()
    {
        // Slot 1 holds a one-sentence pitch, and slot 2 below holds the long multi-line
        // description.
        mText[1] = "Car Mechanic Simulator是最重要的游戏为每一个车迷。";

        // Plain assignment, not +=, starts slot 2 fresh; without it each call to Prepare would
        // append another copy of the feature list to the earlier text.
        mText[2] = "试一试当修理汽车师多少迷人。";
        // Every appended piece starts with \n, so the result is the opening sentence followed by
        // seven feature lines, a heading line and five content lines, each on its own row.
        mText[2] += "\n- 维修汽车，获得经验";
        mText[2] += "\n- 为修理各种汽车买执照";
        mText[2] += "\n- 参加二手汽车拍卖";
        mText[2] += "\n- 升级你的修理厂，设备和工具";
        mText[2] += "\n- 在各种可利用的任务中选择最有趣的";
        mText[2] += "\n- 更换或修理坏了车零件";
        mText[2] += "\n- 作特殊使命，获得奖品";
        mText[2] += "\n游戏包括：";
        mText[2] += "\n- 7辆基本汽车";
        mText[2] += "\n- 2所不同的修理厂，24个发展方式";
        mText[2] += "\n- 200多各种车零件";
        mText[2] += "\n- 无限数的任务";
        mText[2] += "\n- 无限数的特殊使命";

        // Slot 3 is a single comma-separated run of keywords rather than a sentence.
        mText[3] = "汽车，汽车技工，模拟器，车库，车狂热家，修理，修理";
        mText[4] = "加载中。。。";
        mText[5] = "图形质量";
        mText[6] = "音乐";
        mText[7] = "声音";
        mText[8] = "媒介";
        mText[9] = "出版家";
        mText[10] = "团队";
        mText[11] = "特别感谢";

        // Slots 12 to 14 are not assigned here, so they keep their previous values.
        mText[15] = "商店";
        mText[16] = "维修";
        mText[17] = "任务";
        mText[18] = "你要看广告获得新的礼品？";
        mText[19] = "祝贺！";
        mText[20] = "祝贺你！\n任务完成了！";
        // The %v marker sits inside the sentence rather than at the end; any replacement must act
        // on the stored string, since Prepare leaves it untouched.
        mText[21] = "祝贺你！\n%v玩家的新水平";
        mText[22] = "祝贺，你赢得拍卖！你要搬车到修理厂吗？";
        mText[23] = "祝贺你！\n你赢得奖杯！";
        mText[24] = "水平的新元素可以获";
        mText[25] = "新零件可以获";
        mText[26] = "作%v个维修。";
        mText[27] = "你要开始维修吗？";
        mText[28] = "你要继续维修吗？";
        mText[29] = "维修：";
        mText[30] = "零件：";
        mText[31] = "奖金";
        mText[32] = "时间";
        mText[33] = "车间";
        mText[34] = "总共：";
        mText[35] = "车间的奖金:";
        mText[36] = "车间 额外的奖金:";
        mText[37] = "要求等级的玩家:";
        mText[38] = "修好了！";
        // Slots 39 to 43 are short "first do X" prompts for install, disassemble, repair, replace
        // and buy.
        mText[39] = "首先安装";
        mText[40] = "首先分解";
        mText[41] = "首先修理";
        mText[42] = "首先更换";
        mText[43] = "首先购买";
        mText[44] = "你要搬这辆车到停车场吗？";
        mText[45] = "你要修理这辆车吗？";
        mText[46] = "修理厂里已经有一辆车！你要搬这辆车到停车场，选择新一辆吗？";
        mText[47] = "你要从修理厂里这辆车拿出来吗？";
        mText[48] = "你真的要买%v个硬币吗？";
        mText[49] = "你真的要花%v个硬币吗？";
        mText[50] = "你要买这辆车%v个硬币吗？";
        mText[51] = "你没有足够的硬币！你要买硬币吗？";
        // Slot 52 is skipped. Slots 53 to 58 price six actions in coins, and 59 to 64 repeat the
        // same actions in the same order with $ before %v, so slot n+6 is the cash version of slot
        // n; for example, 56 and 62 are both auto repair.
        mText[53] = "快速安装所有的零件买%v个硬币。你要开始吗？";
        mText[54] = "自动流花买%v个硬币。你要开始吗？";
        mText[55] = "自动洗车买%v个硬币。你要开始吗？";
        mText[56] = "自动修理买%v个硬币。你要开始吗？";
        mText[57] = "自动取下买%v个硬币。你要开始吗？";
        mText[58] = "你要买%v硬币揭开所有的隐维修零件吗？";
        mText[59] = "快速安装所有的零件$%v。你要开始吗？";
        mText[60] = "自动流花$%v。你要开始吗？";
        mText[61] = "自动洗车$%v。你要开始吗？";
        mText[62] = "自动修理$%v。你要开始吗？";
        mText[63] = "自动取下$%v。你要开始吗？";
        mText[64] = "你要$%v揭开所有的隐维修零件吗？";
        mText[65] = "你真的要买这个吗？";
        mText[66] = "你选择不对的扳钳！";
        mText[67] = "你选择不对的零件！";
        mText[68] = "你还没有找到损坏了零件。";
        mText[69] = "这个零件已经分解了。";
        mText[70] = "你的停车场是空的";
        mText[71] = "最好成绩";
        mText[72] = "更新";
        mText[73] = "为了继续触摸任何地方";
        // Slots 74 to 79 form connect/disconnect pairs for three online services: the even index
        // asks to connect and the following odd index asks to disconnect.
        mText[74] = "你要连接Facebook以便宣传成绩或邀请好友吗？";
        mText[75] = "你要断开Facebook联接吗？";
        mText[76] = "你要连接Google Play以便你的成绩与他人的成绩比较吗？";
        mText[77] = "你要断开Google Play联接吗？";
        mText[78] = "你要连接Game Center以便你的成绩与她热的成绩比较吗？";
        mText[79] = "你要断开Game Center联接吗？";
        mText[80] = "你要十分关闭广告在游戏中吗？";
        mText[81] = "你要带回已购买了东西吗？";
        mText[82] = "欢迎你加入游戏！";
        mText[83] = "邀请朋友加入游戏！";
        // Slots 84 to 99 hold eight license pairs. The even slot 84+2k is the license name,
        // prefixed with \n so it starts on a new line, and the next odd slot is its description;
        // for example, 92 and 93 belong to Stratos.
        mText[84] = "\nCity Standard执照";
        mText[85] = "允许维修City Standard车辆。";
        mText[86] = "\nDMC Speed执照";
        mText[87] = "允许维修DMC Speed车辆。";
        mText[88] = "\nTravel Bus执照";
        mText[89] = "允许维修Travel Bus车辆。";
        mText[90] = "\nCity XL执照";
        mText[91] = "允许维修City XL车辆。";
        mText[92] = "\nStratos执照";
        mText[93] = "允许维修Stratos车辆。";
        mText[94] = "\nFamily Style执照";
        mText[95] = "允许维修Family Style车辆。";
        mText[96] = "\nSport Ranger执照";
        mText[97] = "允许维修Sport Ranger车辆。";
        mText[98] = "\nMega Offroad执照";
        mText[99] = "允许维修Mega Offroad车辆。";
        // Slots 100 to 103 are name/description pairs for two garages, and 104 is their
        // confirmation question.
        mText[100] = "基本修理厂";
        mText[101] = "你在这里开始当汽车修理师。\n祝贺你！";
        mText[102] = "有名的修理厂";
        mText[103] = "因为你的生意在繁荣，所以你需要更有名的修理厂。";
        mText[104] = "你要选择这所修理厂？";
        mText[105] = "你要选择这个设备？";
        // Slots 106 to 117 cover six garage elements, each a name followed by a "%v." level line.
        mText[106] = "门口";
        mText[107] = "%v.水平门口。";
        mText[108] = "地板";
        mText[109] = "%v.水平地板。";
        mText[110] = "墙壁";
        mText[111] = "%v.水平墙壁。";
        mText[112] = "天花板";
        mText[113] = "%v.水平天花板。";
        mText[114] = "柜子";
        mText[115] = "%v.水平柜子。";
        mText[116] = "通风";
        mText[117] = "%v.水平通风。";
        // Slots 118 to 123 are three tool sets as name/description pairs with 124 as the
        // confirmation; slots 125 to 131 repeat that shape for wheel service tiers.
        mText[118] = "基本成套工具";
        mText[119] = "假如你没有这些工具，修理不了最简单的事。";
        mText[120] = "半职业的工具";
        mText[121] = "从现在起没有任何修理发现问题。";
        mText[122] = "职业的工具";
        mText[123] = "在专家手中这些工具创造奇迹。";
        mText[124] = "你要选择这套工具吗？";
        mText[125] = "基本硫化";
        mText[126] = "修理，更换车轮在每个修理厂是必要的。";
        mText[127] = "半职业的硫化";
        mText[128] = "更快，结果仍然满意。红利：20%更快车轮换。";
        mText[129] = "职业的硫化";
        mText[130] = "一寸光阴一寸金。快地，有效地，轻易地。红利：自动平衡。";
        mText[131] = "你要选择这个硫化吗？";
        // Slots 132 to 154 are statistic labels, one counter per slot.
        mText[132] = "总分";
        mText[133] = "修理厂的声誉";
        mText[134] = "完成的维修数量";
        mText[135] = "所有完成的维修数量";
        mText[136] = "快速维修和紧急维修数量";
        // Slots 137 to 144 are per-car repair counters, in the same car order as the expert
        // achievements in 174 to 197.
        mText[137] = "Town Active车完成的维修数量";
        mText[138] = "Grand Vision车完成的维修数量";
        mText[139] = "City V3车完成的维修数量";
        mText[140] = "Roadline TL车完成的维修数量";
        mText[141] = "Stratos车完成的维修数量";
        mText[142] = "Family Style车完成的维修数量";
        mText[143] = "Sport Ranger车完成的维修数量";
        mText[144] = "Mega Offroad车完成的维修数量";
        mText[145] = "赢得拍卖数量";
        mText[146] = "赚得钱";
        mText[147] = "累积硬币";
        mText[148] = "玩家获得分";
        mText[149] = "修理零件数量";
        mText[150] = "更换零件数量";
        mText[151] = "硫化数量";
        mText[152] = "修理电脑数量";
        mText[153] = "修理空调数量";
        mText[154] = "修理卷数量";
        // Slot 155 is the award header. Slots 156 to 218 hold 21 triples of title, requirement and
        // completion text; for example, 159 is the title, 160 requires 100 missions and 161
        // reports them done.
        mText[155] = "你得奖！";
        mText[156] = "大鱼";
        mText[157] = "为购买所有的修理厂部分。";
        mText[158] = "所有的修理厂部分买了。";
        mText[159] = "完美家";
        mText[160] = "为100个任务。";
        mText[161] = "100个任务完成了。";
        mText[162] = "成功者";
        mText[163] = "为赚得$1.000.000。";
        mText[164] = "$1.000.000赚得。";
        mText[165] = "顽强的收藏家";
        mText[166] = "为获得5.000硬币。";
        mText[167] = "5.000硬币获得。";
        mText[168] = "工作巨人";
        mText[169] = "为获得10.000玩家分。";
        mText[170] = "10.000玩家分获得。";
        mText[171] = "维修师傅";
        mText[172] = "为500个维修。";
        mText[173] = "500个维修完成了。";
        mText[174] = "Town Active的专家";
        mText[175] = "为完成100个Town Active车维修。";
        mText[176] = "100个Town Active车维修完成了。";
        mText[177] = "Grand Vision的专家";
        mText[178] = "为完成100个Grand Vision车维修。";
        mText[179] = "100个Grand Vision车维修完成了。";
        mText[180] = "City V3的专家";
        mText[181] = "为完成100个City V3车维修。";
        mText[182] = "100个City V3车维修完成了。";
        mText[183] = "Roadline TL的专家";
        mText[184] = "为完成100个Roadline TL车维修。";
        mText[185] = "100个Roadline TL车维修完成了。";
        mText[186] = "Stratos的专家";
        mText[187] = "为完成100个Stratos车维修。";
        mText[188] = "100个Stratos车维修完成了。";
        mText[189] = "Family Style的专家";
        mText[190] = "为完成100个Family Style车维修。";
        mText[191] = "100个Family Style车维修完成了。";
        mText[192] = "Sport Ranger的专家";
        mText[193] = "为完成100个Sport Ranger车维修。";
        mText[194] = "100个Sport Ranger车维修完成了。";
        mText[195] = "Mega Offroad的专家";
        mText[196] = "为完成100个Mega Offroad车维修。";
        mText[197] = "100个Mega Offroad车维修完成了。";
        mText[198] = "强硬的玩家";
        mText[199] = "为赢得100个拍卖。";
        mText[200] = "100个拍卖赢得。";
        mText[201] = "终结者";
        mText[202] = "为更换2.000个车零件。";
        mText[203] = "2.000个车零件更换了。";
        mText[204] = "手巧的人";
        mText[205] = "为修理500个车零件。";
        mText[206] = "500个车零件修理了。";
        mText[207] = "硫化家";
        mText[208] = "为完成50个硫化。";
        mText[209] = "50个硫化完成了。";
        mText[210] = "电脑专家";
        mText[211] = "为完成50个电脑修理。";
        mText[212] = "50个电脑修理完成了。";
        mText[213] = "特别爱干净人";
        mText[214] = "为完成50个空调修理。";
        mText[215] = "50个空调修理完成了。";
        mText[216] = "专家";
        mText[217] = "为完成50卷修理。";
        mText[218] = "50卷修理完成了。";
        // Slots 219 to 222 are store entries: a coin amount, a coin purchase, and the ad removal
        // title with its description.
        mText[219] = "%v个硬币";
        mText[220] = "购买%v个硬币。";
        mText[221] = "关闭广告";
        mText[222] = "关闭广告在游戏中。";
        // Slots 223 to 260 are customer complaint sentences, written in the first person as the
        // customer's report.
        mText[223] = "开始发动机出现问题。";
        mText[224] = "发动机从来不立即开始。";
        mText[225] = "为了保持发动机移动我几次启动。";
        mText[226] = "为了启动发动机我几次开始。";
        mText[227] = "发动的时候我觉得急拉。";
        mText[228] = "启动发动机的时候指示灯关，没有别的效果。";
        mText[229] = "缓慢的时候发动机移动不稳定。";
        mText[230] = "加速的时候发动机打断。";
        mText[231] = "制动的时候我在车前部听到明显尖叫声。";
        mText[232] = "开车的时候汽车向右转太多了。";
        mText[233] = "制动的时候我在车后部听到明显尖叫声。";
        mText[234] = "开车的时候汽车向左转太多了。";
        mText[235] = "制动器出现问题。";
        mText[236] = "煞车距离变多长了。";
        mText[237] = "转汽车的时候保持方向出现问题。";
        mText[238] = "开车的时候方向盘明显地振动。";
        mText[239] = "虽然车窗关了，但是车内闻到废气。";
        mText[240] = "汽车内我闻到废气。";
        mText[241] = "在不平的路上，底盘发出振动。";
        mText[242] = "起伏路上我在车后部听到大声振动。";
        mText[243] = "开车时汽车大声移动。";
        mText[244] = "汽车大声移动。";
        mText[245] = "我觉得底盘在振动。";
        mText[246] = "我一直听到底盘发出撞击声。";
        // Slot 247 is not assigned, so the complaint range has a gap there.
        mText[248] = "前窗损坏了。";
        mText[249] = "我要更换后窗。";
        mText[250] = "车窗左边损坏了。";
        mText[251] = "我要更换右车窗。";
        mText[252] = "前灯有时候打不开。";
        mText[253] = "尾灯损坏了。";
        mText[254] = "右前灯损坏了。";
        mText[255] = "左尾灯损坏了。";
        mText[256] = "空调坏气味了。";
        mText[257] = "空调出现问题。";
        mText[258] = "在显示板上看到不能读的符号。";
        mText[259] = "显示板有时候关掉。";
        mText[260] = "我要损坏零件换成高质量零件。";
        // Slots 261 to 265 are one-word price and sales labels.
        mText[261] = "价值";
        mText[262] = "价格";
        mText[263] = "利润";
        mText[264] = "付费";
        mText[265] = "销路";
        // Slots 266 to 287 are mission goals that carry a %v count, while the purchase goals in
        // 288 to 301 have no marker.
        mText[266] = "修理%v次";
        mText[267] = "修理在指定时间%v次";
        mText[268] = "更换损坏了零件%v次";
        mText[269] = "修理零件%v次";
        mText[270] = "更换发动机损坏了零件%v次";
        mText[271] = "更换底盘损坏了零件%v次";
        mText[272] = "更换车轮损坏了零件%v次";
        mText[273] = "修理发动机零件%v次";
        mText[274] = "修理底盘零件%v次";
        mText[275] = "修理车轮零件%v次";
        mText[276] = "赚 $%v";
        mText[277] = "购买 %v 零件";
        mText[278] = "诊断零件%v次";
        mText[279] = "获%v玩家分";
        mText[280] = "获%v车间分";
        mText[281] = "硫化%v次";
        mText[282] = "更换损坏了车窗%v次";
        mText[283] = "更换损坏了车灯%v次";
        mText[284] = "修理机载计算机%v次";
        mText[285] = "修理损坏了车灯%v次";
        mText[286] = "获%v玩家水平";
        mText[287] = "获%v修理厂水平";
        mText[288] = "购买Grand Vision执照";
        mText[289] = "购买City V3执照";
        mText[290] = "购买Roadline TL执照";
        mText[291] = "购买Stratos执照";
        mText[292] = "购买Family Style执照";
        mText[293] = "购买Sport Ranger执照";
        mText[294] = "购买Mega Offroad执照";
        mText[295] = "购买半职的业工具";
        mText[296] = "购买职业的工具";
        mText[297] = "购买半职业的硫化";
        mText[298] = "购买职业的硫化";
        mText[299] = "购买有名的修理厂";
        mText[300] = "购买职业的修理厂";
        mText[301] = "购买专门的修理厂";

///////////////////////////////
// Part names for localization
///////////////////////////////

        mText[305] = "后窗";
        // The part names are sparse: 305 to 306, 336 to 340, 351 to 354, 388 to 406 and 455 to 456
        // are set, and the numbers between them are left alone.
        mText[306] = "前窗";
        mText[336] = "转向轴";
        mText[337] = "A楔子";
        mText[338] = "B楔子";
        mText[339] = "车轮";
        mText[340] = "闸盘制动卡";
        // The lamps come as left/right pairs, front lamps at 351 to 352 and tail lamps at 353 to
        // 354.
        mText[351] = "前灯（左）";
        mText[352] = "前灯（右）";
        mText[353] = "尾灯（左）";
        mText[354] = "尾灯（右）";
        mText[388] = "蓄电池";
        mText[389] = "交流发电机";
        mText[390] = "空气过滤器";
        mText[391] = "空气过滤器的管子";
        mText[392] = "电缆（一套）";
        mText[393] = "多支管";
        mText[394] = "风扇皮带";
        mText[395] = "引擎罩";
        mText[396] = "卷（一套）";
        mText[397] = "启动器";
        mText[398] = "变速箱";
        mText[399] = "流量计";
        // Slot 400 is a second fan belt, told apart from slot 394 by the (2) suffix.
        mText[400] = "风扇皮带（2）";
        mText[401] = "散热器";
        mText[402] = "涡轮管子-1";
        mText[403] = "涡轮管子-2";
        mText[404] = "压缩机";
        mText[405] = "涡轮冷却";
        mText[406] = "涡轮管子-3";
        // Slots 455 and 456 name the onboard computer and the air conditioning.
        mText[455] = "电脑";
        mText[456] = "空调";
        // Slot 457 is skipped. Slots 458 to 468 are short tap or press prompts for tutorial steps.
        mText[458] = "点击任务单";
        mText[459] = "点击第一个任务";
        mText[460] = "按返回键";
        mText[461] = "点击维修";
        mText[462] = "开始诊断";
        mText[463] = "按分解键";
        mText[464] = "按分解的零件键";
        mText[465] = "点击可利用的任务单";
        mText[466] = "点击商店";
        mText[467] = "点击上面板";
        mText[468] = "按安装键";
        // Slots 469 to 500 are longer tutorial narration for a first repair, running from the
        // mission list through diagnosing and replacing a wheel to the closing message.
        mText[469] = "Car Mechanic Simulator 2016欢迎你。";
        mText[470] = "上面板显示赚得钱，玩家水平，获得硬币。";
        mText[471] = "不要花时间，客户在等你。";
        mText[472] = "选择第一个任务，读一读客户想什么，确认。";
        mText[473] = "汽车在修理厂里面。为了开始维修打勾汽车。";
        mText[474] = "修理部件联合组如下：车灯，车窗，车内容，车轮，发动机和底盘。";
        mText[475] = "为了进入车内容组开车门。";
        mText[476] = "现在打勾仪表盘。";
        mText[477] = "为了进入发动机组打勾车罩。";
        mText[478] = "为了进入底盘组打勾汽车底盘。";
        mText[479] = "这辆车有轮问题。";
        mText[480] = "看一看目前修理通知。如果坏了零件诊断了，通知包括它们。";
        mText[481] = "我们还不知道哪一个车轮坏了。我们必须找出坏了车轮吧。";
        mText[482] = "因为这个车轮红了，所以需要更换它。零件绿了可用，零件黄了需要修理。";
        mText[483] = "为了更换车轮把它解下来。";
        mText[484] = "所有分解零件在一个位置。";
        mText[485] = "我们在这里更换修理零件。只可用的零件再安装。";
        mText[486] = "打勾车轮，换成新车轮，再安装。";
        mText[487] = "为了更换车轮在仓库中选择新一个。";
        mText[488] = ".";
        mText[489] = "现在可以把零件在正确位置安装。";
        mText[490] = "非常好！为这个修理你赚钱，也获玩家分。";
        mText[491] = "将来任务可以获额外红利为快速修理。";
        mText[492] = "注意！为了完成修理你需要把所有的零件更换修理。";
        mText[493] = "玩游戏的时候也可以选特殊使命。";
        mText[494] = "完成每个特殊使命了你受到硬币。硬币便于玩。";
        mText[495] = "完成每个特殊使命了你受到钱";
        mText[496] = "你可以随时间检查你事业的统计。";
        mText[497] = "你也可以在拍卖投标二手车，修理它，卖更贵了。";
        mText[498] = "你可以随时间搬车到停车场，也再拿出来它。";
        mText[499] = "定期检查店发展你的机会。完成了高水平的时候你能解锁新的部件修复还是访问购买升级车间和得到新一辆汽车牌照。";
        mText[500] = "关于修理汽车师职业，要说的就这么多。祝你好运！";
        // Slots 501 to 504 cover the wheel service steps: removing the tyre, fitting a new one,
        // inflating it into the green range and balancing.
        mText[501] = "我们现在硫化车轮。把光标置于轮缘，为了轮胎解下来向右转。";
        mText[502] = "为了安装新轮胎向左转。";
        mText[503] = "加压力。压力计的箭头应该停在绿范围。";
        mText[504] = "车轮在平衡装置上。为了旋转车轮把光标置于轮胎，动下去。";
        // Slots 505 to 508 explain picking the right wrench from the drawers and turning it left
        // to undo screws.
        mText[505] = "分解零件有时候需要工具。你要选择对的大小和正确的扳钳。";
        mText[506] = "为了打开扳钳箱打勾扳钳。";
        mText[507] = "在上抽屉或中抽屉选择正确的扳钳。";
        mText[508] = "非常好！取下螺丝把扳钳向左转。";
        mText[509] = "零件黄了需要修理。";
        mText[510] = "按照实现模式按或敲手指。越修理越毁坏水平少了。";
        // Slots 511 and 512 explain the air conditioning cleanup, which pairs two kinds of
        // bacteria with two cleaners.
        mText[511] = "在空调中细菌很快繁殖。为了脱细菌把特殊清洁剂使用。";
        mText[512] = "有两种细菌和两种清洁剂。注意用正确的制菌剂。";
        // Slots 513 and 514 explain resetting the onboard computer by holding a slider with a
        // moving parameter until the diode turns green.
        mText[513] = "有时候机载计算机发现错误。为了重新设定把正确的参数设置。";
        mText[514] = "为了重新设定，保持滑块与动参数同样直到二极管变绿了。";
        // Slots 515 and 516 explain pressing the tensioners, with the reminder that all of them
        // must be pressed.
        mText[515] = "当采取这个活动的时候，你在正确的地方按张紧轮。";
        mText[516] = "为了按张紧轮抓一卷上，落下直到正确的地方。注意按所有的张紧轮。";
    }
}
