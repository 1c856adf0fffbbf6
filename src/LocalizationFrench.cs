/// <summary>
/// Fills the mText table, which LocalizationFrench inherits from Localization, with French text for
/// the store description, menus, prompts, achievements, customer complaints, mission goals, part
/// names and tutorial. The single static method Prepare stores each string at a fixed integer slot,
/// so an entry's meaning comes from its index and not from its place in the method. The indices are
/// sparse, and any slot not written here keeps the value it had before the call. Several ranges
/// follow fixed layouts, such as pairs, triples and parallel Coins and dollar lists, so shifting
/// one entry changes what its neighbours mean.
/// </summary>
public class LocalizationFrench
:
Localization
{
   /// <summary>
   /// Writes every entry in one straight pass with no branches and no return value, so calling it
   /// again rewrites the same slots with the same text. Among the slots it never writes are 0, 12
   /// to 14, 247, 302 to 304 and 457, along with many in the parts range.
   /// </summary>
   public static void Prepare()
   {
      // Slot 1 is a one-sentence pitch for the game. Slot 2 below holds the long description and
      // slot 3 holds a keyword list.
      mText[1] = "Car Mechanic Simulator 2016 est la proposition obligatoire pour chaque fan de l'automobile.";

      // This line uses plain assignment, not +=, so it discards whatever slot 2 held before. A
      // second call to Prepare therefore rebuilds the description instead of appending another
      // copy of it.
      mText[2 ] = "Vois comme est passionnant le travail du mécanicien de garage.";
      // Each bullet starts with "\n" instead of ending with one. The finished text therefore has
      // no trailing newline, and its first line is the opening sentence from the line above.
      mText[2] += "\n- fais les réparations et acquiers de l'expérience";
      mText[2] += "\n- achète les licences pour les réparations de nouvelles voitures";
      mText[2] += "\n- participe aux enchères des voitures d'occasion";
      mText[2] += "\n- perfectionne ton garage, son équipement et ses outils";
      mText[2] += "\n- sélectionne les travaux qui t'intéressent parmi beaucoup d'autres disponibles";
      mText[2] += "\n- échange ou répare les pièces de voiture détériorées";
      mText[2] += "\n- réalise les missions spéciales et reçois les prix";
      // This heading is joined onto the text in the same way, so it starts on the line after the
      // last bullet above.
      mText[2] += "\nDans le jeu tu trouveras:";
      // These counts exist only as text. Nothing in this method ties them to the real number of
      // cars, garages or parts.
      mText[2] += "\n- 7 voitures de base";
      mText[2] += "\n- 2 garages différents et 24 possibilités de les moderniser";
      mText[2] += "\n- plus de 200 pièces diverses";
      mText[2] += "\n- nombre illimité de travaux à réaliser";
      mText[2] += "\n- nombre illimité de missions spéciales";

      // The keywords stay in English and are separated by ", ", which gives seven terms in all.
      mText[3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
      mText[4] = "Chargement...";
      mText[5] = "Qualité de graphisme";
      mText[6] = "Musique";
      mText[7] = "Sons";

      // Slots 8 to 11 are credit headings. The next slot written is 15.
      mText[8] = "Médias";
      mText[9] = "Editeur";
      mText[10] = "Groupe";
      mText[11] = "Remerciements spéciaux";

      // Slots 15 to 17 are three one-word section labels.
      mText[15] = "Magasin";
      mText[16] = "Service";
      mText[17] = "Missions";

      mText[18] = "Veux-tu regarder la publicité et recevoir un cadeau supplémentaire?";

      mText[19] = "Félicitations!";
      mText[20] = "Félicitations!\nTu as réalisé ta mission!";
      // The newline here is followed by a space, so the second line of this message starts one
      // character in, unlike slot 20. The %v sits directly after the colon with no space between
      // them.
      mText[21] = "Félicitations!\n Nouveau Niveau du Joueur:%v";
      mText[22] = "Félicitations, tu as gagné la vente aux enchères! Tu veux transférer la voiture au garage?";
      mText[23] = "Félicitations!\nTu gagnes la coupe!";
      mText[24] = "Nouveaux éléments de niveau sont disponibles";
      mText[25] = "Nouvelles pièces sont disponibles";

      // Like every %v in this method, the token is stored as literal text. Prepare supplies no
      // value for it.
      mText[26] = "Réalise %v de services.";
      // Slots 53 to 58 and 59 to 64 are parallel lists of the same six paid shortcuts, priced in
      // Coins and then in dollars, so slot n + 6 is the dollar version of slot n. For example, 55
      // and 61 both offer automatic cleaning. Keep both lists in the same order when adding an
      // entry.
      mText[27] = "Tu veux commencer le service?";
      mText[28] = "Tu veux continuer le service?";

      mText[29] = "Service:";
      mText[30] = "Pièces:";

      // In this list the dollar sign comes directly before %v, while the Coins list puts the word
      // Coins after it.
      mText[31] = "Bonus";
      mText[32] = "Temps";
      mText[33] = "Atelier";

      mText[34] = "Au total:";
      mText[35] = "Bonus du Garage:";
      mText[36] = "Bonus pour le Garage:";

      mText[37] = "Niveau de Joueur requis:";

      mText[38] = "Réparé!";

      // Each of slots 39 to 43 is a bare "D'abord" plus verb phrase, with no object and no
      // trailing space.
      mText[39] = "D'abord installe";
      mText[40] = "D'abord démonte";
      mText[41] = "D'abord répare";
      mText[42] = "D'abord échange";
      mText[43] = "D'abord achète";

      mText[44] = "Tu veux laisser la voiture au parking?";
      mText[45] = "Tu veux réparer cette voiture?";
      mText[46] = "La voiture est déjà au garage! Tu veux la laisser au parking et la remplacer par la voiture choisie?";
      mText[47] = "Tu veux enlever la voiture du garage?";

      // Slots 48 to 50 each hold one %v for a price, followed by the word Coins. Slot 51 covers
      // the case where the player lacks Coins and slot 52 the case where the player lacks money.
      mText[48] = "Tu veux certainement acheter %v Coins?";
      mText[49] = "Tu veux certainement acheter ça à %v Coins?";
      mText[50] = "Tu veux acheter cette voiture à %v Coins?";

      mText[51] = "Il n'y a pas assez de Coins! Tu veux en acheter encore?";
      mText[52] = "Il n'y a pas assez d'argent!";

      mText[53] = "Le montage rapide de toutes les pièces coûte %v Coins. Tu veux le faire?";
      mText[54] = "La vulcanisation automatique coûte %v Coins. Tu veux le faire?";
      mText[55] = "Le nettoyage automatique coûte %v Coins. Tu veux le faire?";
      mText[56] = "La réparation automatique coûte %v Coins. Tu veux le faire?";
      mText[57] = "Dévissage automatique coûte %v Coins . Voulez-vous faire?";
      mText[58] = "Tu veux découvrir toutes les pièces de service cachées à %v Coins?";

      mText[59] = "Le montage rapide de toutes les pièces coûte $%v. Tu veux le faire?";
      mText[60] = "La vulcanisation automatique coûte $%v. Tu veux le faire?";
      mText[61] = "Le nettoyage automatique coûte $%v. Tu veux le faire?";
      mText[62] = "La réparation automatique coûte $%v. Tu veux le faire?";
      mText[63] = "Dévissage automatique coûte $%v . Voulez-vous faire?";
      mText[64] = "Tu veux découvrir toutes les pièces de service cachées à $%v?";

      mText[65] = "Tu veux certainement acheter ça?";

      // Slot 66 is the wrong-wrench message and slot 67 the wrong-part message. Both are plain
      // sentences with no %v.
      mText[66] = "La clé incorrecte a été choisie!";
      mText[67] = "La pièce incorrecte a été choisie!";

      mText[68] = "Tu n'as pas encore trouvé de pièce endommagée.";
      mText[69] = "Cette pièce a été déjà démontée.";

      mText[70] = "Ton parking est vide";

      mText[71] = "Les meilleurs scores";
      mText[72] = "Renouveler";
      mText[73] = "Touche n'importe où pour continuer";

      // Slots 74 to 79 come in connect and disconnect pairs, one pair each for Facebook, Google
      // Play and Game Center, in that order.
      mText[74] = "Tu veux te connecter à Facebook pour partager tes réalisations ou inviter tes amis au jeu?";
      mText[75] = "Tu veux te déconnecter de Facebook?";
      mText[76] = "Tu veux te connecter à Google Play pour suivre tes réalisations par rapport aux autres?";
      mText[77] = "Tu veux te déconnecter de Google Play?";
      mText[78] = "Tu veux te connecter à Game Center pour suivre tes réalisations par rapport aux autres?";
      mText[79] = "Tu veux te déconnecter de Game Center?";
      mText[80] = "Tu veux désactiver complètement l'affichage de la publicité dans le jeu?";
      mText[81] = "Tu veux restaurer les choses achetées avant?";
      mText[82] = "Je t`invite à jouer ce jeu!";
			mText[83] = "Invite tes amis au jeu!";

      // Slots 84 to 99 are eight license pairs. The even slot is the title, split by "\n" into
      // "Licence" and the car name, and the odd slot after it is the description. License k,
      // counting from 0, uses slots 84 + 2k and 85 + 2k, so Stratos at k = 4 lands on 92 and 93.
      mText[84] = "Licence\nCity Standard";
      mText[85] = "Autorise le service des voitures type City Standard.";
      mText[86] = "Licence\nDMC Speed";
      mText[87] = "Autorise le service des voitures type DMC Speed.";
      mText[88] = "Licence\nTravel Bus";
      mText[89] = "Autorise le service des voitures type Travel Bus.";
      mText[90] = "Licence\nCity XL";
      mText[91] = "Autorise le service des voitures type City XL.";
      mText[92] = "Licence\nStratos";
      mText[93] = "Autorise le service des voitures type Stratos.";
      mText[94] = "Licence\nFamily Style";
      mText[95] = "Autorise le service des voitures type Family Style.";
      mText[96] = "Licence\nSport Ranger";
      mText[97] = "Autorise le service des voitures type Sport Ranger.";
      mText[98] = "Licence\nMega Offroad";
      mText[99] = "Autorise le service des voitures type Mega Offroad.";

      // Each garage takes a name slot followed by a description slot: 100 and 101 for the basic
      // garage, 102 and 103 for the prestige garage. Slots 104 and 105 are the confirmation
      // questions.
      mText[100] = "Le garage de base";
      mText[101] = "Ici tu commences la carrière de garagiste.\nBonne chance!";

      mText[102] = "Le garage de prestige";
      mText[103] = "La firme commence à se développer, tu auras donc besoin d'un garage plus prestigieux.";

      mText[104] = "Tu veux choisir ce garage?";
      mText[105] = "Tu veux choisir cet équipement?";

      // Slots 106 to 117 hold six garage fittings, each as an even name slot followed by an odd
      // slot carrying a %v level. The ceiling, for example, is at 112 and its level text at 113.
      mText[106] = "La porte d'entrée";
      mText[107] = "La porte d'entrée niveau %v.";

      mText[108] = "Le plancher";
      mText[109] = "Le plancher niveau %v.";

      mText[110] = "Les murs";
      mText[111] = "Les murs niveau %v.";

      mText[112] = "Le plafond";
      mText[113] = "Le plafond niveau %v.";

      mText[114] = "Les petites armoires";
      mText[115] = "Les petites armoires niveau %v.";

      mText[116] = "La ventilation";
      // Slot 117 puts %v right after the name, without the word "niveau" that the other five level
      // texts use.
      mText[117] = "La ventilation %v.";

      // Tool tiers take slots 118 to 123 and tyre-fitting tiers take 125 to 130, each as name and
      // description pairs. Each group ends with its own confirmation question, at 124 and 131.
      mText[118] = "Le paquet d'outils de base";
      mText[119] = "Sans eux on ne peut pas réparer les choses même les plus simples.";

      mText[120] = "Les outils semi-professionnels";
      mText[121] = "Maintenant aucune réparation ne posera de problèmes.";

      mText[122] = "Les outils professionnels";
      mText[123] = "Ces outils dans la main d'un professionnel peuvent faire des merveilles.";
      mText[124] = "Tu veux choisir ces outils?";

      mText[125] = "La vulcanisation de base";
      mText[126] = "La réparation et l'échange des pneus est la chose fondamentale dans chaque garage.";

      mText[127] = "La vulcanisation semi-professionnelle";
      mText[128] = "Beaucoup plus vite et l'effet aussi bon comme avant. Bonus:20% l'échange de pneus plus rapide.";

      mText[129] = "La vulcanisation professionnelle";
      mText[130] = "Le temps c'est l'argent. Vite, habilement et sans en effort spécial. Bonus: équilibrage automatique des roues.";
      mText[131] = "Tu veux choisir cette vulcanisation?";

      // Slots 132 to 154 are statistics labels.
      mText[132] = "Le score total";
      mText[133] = "La renommée du garage";

      mText[134] = "Le nombre de missions réalisées";
      mText[135] = "Le nombre de tous les services réalisés";
      mText[136] = "Le nombre de services rapides et urgents réalisés";
      // Slots 137 to 144 name the eight car models in one fixed order, from Town Active to Mega
      // Offroad, so car k, counting from 0, is at 137 + k. Stratos at k = 4 is slot 141.
      mText[137] = "Le nombre de services réalisés de la voiture Town Active";
      mText[138] = "Le nombre de services réalisés de la voiture Grand Vision";
      mText[139] = "Le nombre de services réalisés de la voiture City V3";
      mText[140] = "Le nombre de services réalisés de la voiture Roadline TL";
      mText[141] = "Le nombre de services réalisés de la voiture Stratos";
      mText[142] = "Le nombre de services réalisés de la voiture Family Style";
      mText[143] = "Le nombre de services réalisés de la voiture Sport Ranger";
      mText[144] = "Le nombre de services réalisés de la voiture Mega Offroad";
      mText[145] = "Le nombre de ventes aux enchères gagnées";
      mText[146] = "L'argent gagné";
      mText[147] = "Les Coins accumulés";
      mText[148] = "Le nombre de Points du Joueur gagnés";
      mText[149] = "Le nombre de pièces réparées";
      mText[150] = "Le nombre de pièces échangées";
      mText[151] = "Le nombre de vulcanisations réalisées";
      mText[152] = "Le nombre de réparations de l'ordinateur réalisées";
      mText[153] = "Le nombre de réparations de la climatisation réalisées";
      mText[154] = "Le nombre de réparations de rouleaux réalisées";

      // Slot 155 is a standalone prize notice. The achievement entries start at 156.
      mText[155] = "Tu as gagné le prix!";

      // From 156 to 218 each achievement takes three consecutive slots: its title, the condition
      // for earning it, and the message once it is earned, which gives 21 achievements.
      // Achievement j, counting from 0, starts at 156 + 3j, so j = 4 covers slots 168 to 170.
      mText[156] = "La grosse légume";
      mText[157] = "Pour l'achat de tous les éléments dans les Garages.";
      mText[158] = "Tous les éléments dans les Garages ont été achetés.";

      mText[159] = "Le perfectionniste";
      mText[160] = "Pour la réalisation de 100 missions.";
      mText[161] = "100 missions ont été réalisées.";

      mText[162] = "L'homme de succès";
      mText[163] = "Pour le gain de $1.000.000.";
      mText[164] = "On a gagné $1.000.000.";

      mText[165] = "Le collectionneur persévérant";
      mText[166] = "Pour la prise de 5.000 Coins.";
      mText[167] = "On a pris 5.000 Coins.";

      mText[168] = "Le bourreau de travail";
      mText[169] = "Pour la prise de 10.000 Coins.";
      mText[170] = "On a pris 10.000 Coins.";

      mText[171] = "Le maître de service";
      mText[172] = "Pour la réalisation de 500 services.";
      mText[173] = "500 services ont été réalisés.";

      // The eight per-car achievements follow the car order of slots 137 to 144, so car k has its
      // title at 174 + 3k. For Stratos, k = 4 gives 186, with its condition at 187 and its message
      // at 188.
      mText[174] = "L'expert de Town Active";
      mText[175] = "Pour la réalisation de 100 services de la voiture Town Active.";
      mText[176] = "100 services de la voiture Town Active ont été réalisés.";
      mText[177] = "L'expert de Grand Vision";
      mText[178] = "Pour la réalisation de 100 services de la voiture Grand Vision.";
      mText[179] = "100 services de la voiture Grand Vision ont été réalisés.";
      mText[180] = "L'expert de City V3";
      mText[181] = "Pour la réalisation de 100 services de la voiture City V3.";
      mText[182] = "100 services de la voiture City V3 ont été réalisés.";
      mText[183] = "L'expert de Roadline TL";
      mText[184] = "Pour la réalisation de 100 services de la voiture Roadline TL.";
      mText[185] = "100 services de la voiture Roadline TL ont été réalisés.";
      mText[186] = "L'expert de Stratos";
      mText[187] = "Pour la réalisation de 100 services de la voiture Stratos.";
      mText[188] = "100 services de la voiture Stratos ont été réalisés.";
      mText[189] = "L'expert de Family Style";
      mText[190] = "Pour la réalisation de 100 services de la voiture Family Style.";
      mText[191] = "100 services de la voiture Family Style ont été réalisés.";
      mText[192] = "L'expert de Sport Ranger";
      mText[193] = "Pour la réalisation de 100 services de la voiture Sport Ranger.";
      mText[194] = "100 services de la voiture Sport Ranger ont été réalisés.";
      mText[195] = "L'expert de Mega Offroad";
      mText[196] = "Pour la réalisation de 100 services de la voiture Mega Offroad.";
      mText[197] = "100 services de la voiture Mega Offroad ont été réalisés.";

      mText[198] = "Le joueur dur";
      mText[199] = "Pour le gain de 100 ventes aux enchères.";
      mText[200] = "On a gagné 100 ventes aux enchères.";

      mText[201] = "Le terminateur";
      mText[202] = "Pour la réalisation de 2000 échanges de pièces de voiture.";
      mText[203] = "On a réalisé 2000 échanges de pièces de voiture.";

      mText[204] = "Le bricoleur talentueux";
      mText[205] = "Pour la réalisation de 500 réparations de pièces de voiture.";
      mText[206] = "On a réalisé 500 réparations de pièces de voiture.";

      mText[207] = "Le rechapeur de pneus";
      mText[208] = "Pour la réalisation de 50 vulcanisations.";
      mText[209] = "On a réalisé 50 vulcanisations.";

      mText[210] = "Le passionné d'ordinateur";
      mText[211] = "Pour la réalisation de 50 réparations d'ordinateur.";
      mText[212] = "On a réalisé 50 réparations d'ordinateur.";

      mText[213] = "L'homme très propre";
      mText[214] = "Pour la réalisation de 50 réparations de climatisation.";
      mText[215] = "On a réalisé 50 réparations de climatisation.";

      mText[216] = "Le spécialiste";
      mText[217] = "Pour la réalisation de 50 réparations de rouleuax.";
      mText[218] = "On a réalisé 50 réparations de rouleaux.";

      // Slots 219 and 220 label a Coins pack and its purchase, each with one %v for the amount.
      // Slots 221 and 222 name and describe the ad-removal product.
      mText[219] = "%v Coins";
      mText[220] = "Achète %v Coins.";

      mText[221] = "La désactivation de la publicité";
      mText[222] = "La désactivation de la publicité affichée dans le jeu.";

      // Slots 223 to 259 are customer complaints grouped by area: starting and idling from 223 to
      // 230, brakes and steering from 231 to 238, exhaust smell at 239 and 240, and chassis knocks
      // from 241 to 246.
      mText[223] = "J'ai des problèmes à démarrer le moteur.";
      mText[224] = "Le moteur ne démarre jamais tout de suite.";
      mText[225] = "Je fais démarrer le moteur quelques fois avant qu'il commence à travailler.";
      mText[226] = "J'ai besoin de plusieurs essais avant de réussir à démarrer le moteur.";
      mText[227] = "Je sens quelques secousses au moment de démarrer.";
      mText[228] = "Je démarre le moteur, les témoins s'éteignent et c'est la fin.";
      mText[229] = "Le moteur tourne irrégulièrement à une vitesse de rotation basse.";
      mText[230] = "Quand j'accélère le moteur discontinue.";

      mText[231] = "Pendant le freinage on entend un crissement net en avant de la voiture.";
      mText[232] = "La voiture au cours de la marche est attirée à droite.";
      mText[233] = "On entend les crissements en arrière de la voiture, surtout pendant le freinage.";
      mText[234] = "La voiture au cours de la marche est attirée à gauche.";
      mText[235] = "Les freins ne fonctionnent pas correctement.";
      mText[236] = "La distance d'arrêt s'est allongée considérablement.";
      mText[237] = "J'ai le problème à suivre le cours aux virages.";
      mText[238] = "Le volant tremble nettement pendant le voyage.";

      mText[239] = "Les vitres sont fermées pourtant on sent l'odeur de gaz d'échappement.";
      mText[240] = "L'odeur de gaz d'échappement est nettement détectable dans l'intérieur.";

      mText[241] = "Une petite inégalité du chemin et quelque chose commence à taper dans le châssis.";
      mText[242] = "Les inégalités plus grandes, j'entends des tapements forts.";
      mText[243] = "La voiture est devenue très forte au cours de la marche.";
      mText[244] = "La voiture travaille très fort.";
      mText[245] = "Je sens des tremblements dans le châssis.";
      mText[246] = "Tout le temps, j'entends des tapements dans le châssis.";

      // Glass and lights continue the complaints from 248 to 255, after the unwritten slot 247.
      // Glass comes first, front, rear, left and right, then the lights.
      mText[248] = "Quelque chose a endommagé la vitre avant.";
      mText[249] = "Je dois échanger la vitre arrière.";
      mText[250] = "La vitre à gauche est endommagée.";
      mText[251] = "Je dois échanger la vitre à droite.";
      mText[252] = "Les feux avant ne s'allument pas toujours.";
      mText[253] = "Les feux arrière ne fonctionnent pas.";
      mText[254] = "Le feu droit avant est endommagé.";
      mText[255] = "Le feu gauche arrière ne fonctionne pas.";

      // The last complaint group, 256 to 259, covers air conditioning and then the dashboard
      // display.
      mText[256] = "On sent une mauvaise odeur de la climatisation.";
      mText[257] = "La climatisation ne fonctionne pas correctement.";
      mText[258] = "Sur le panneau d'affichage on voit des symboles illisibles.";
      mText[259] = "L'affichage du panneau de commande se désactive de temps en temps.";

      mText[260] = "S'il vous plaît remplacer la pièce cassée sur la partie de la prime .";

      // Slots 261 to 265 are short money labels: value, price, profit, costs and sale.
      mText[261] = "La valeur";
      mText[262] = "Le prix";
      mText[263] = "Le profit";
      mText[264] = "Coûts";
      mText[265] = "Vente";

      // Slots 266 to 287 are mission goals, each with one %v for a target count, amount or level.
      // Slot 276 puts a space between $ and %v, unlike the dollar offers at 59 to 64.
      mText[266] = "Réalise la réparation %v fois";
      mText[267] = "Réalise la réparation %v fois en temps demandé";
      mText[268] = "Echange les pièces cassées %v fois";
      mText[269] = "Répare les pièces %v fois";
      mText[270] = "Echange les pièces cassées dans le moteur %v fois";
      mText[271] = "Echange les pièces cassées dans le châssis %v fois";
      mText[272] = "Echange les pièces cassées dans les roues %v fois";
      mText[273] = "Répare les pièces dans le moteur %v fois";
      mText[274] = "Répare les pièces dans le châssis %v fois";
      mText[275] = "Répare les pièces dans les roues %v fois";
      mText[276] = "Gagne $ %v";
      mText[277] = "Achète %v pièces";
      mText[278] = "Le diagnostic %v pièces";
      mText[279] = "Gagne %v points du joueur";
      mText[280] = "Gagne %v points du garage";
      mText[281] = "Réalise la vulcanisation %v fois";
      mText[282] = "Echange les vitres cassées %v fois";
      mText[283] = "Echange les feux endommagés %v fois";
      mText[284] = "Répare l'ordinateur de bord %v fois";
      mText[285] = "Répare les feux endommagés %v fois";
      mText[286] = "Gagne %v Niveau du Joueur";
      mText[287] = "Gagne %v Niveau du Garage";
      // Slots 288 to 301 name fixed purchases and carry no %v. The license goals cover seven of
      // the eight models from slots 137 to 144, starting with Grand Vision.
      mText[288] = "Achète la licence Grand Vision";
      mText[289] = "Achète la licence City V3";
      mText[290] = "Achète la licence Roadline TL";
      mText[291] = "Achète la licence Stratos";
      mText[292] = "Achète la licence Family Style";
      mText[293] = "Achète la licence Sport Ranger";
      mText[294] = "Achète la licence Mega Offroad";
      mText[295] = "Achète les outils semi-professionnels";
      mText[296] = "Achète les outils professionnels";
      mText[297] = "Achète la vulcanisation semi-professionnelle";
      mText[298] = "Achète la vulcanisation professionnelle";
      mText[299] = "Achète le garage prestigieux";
      mText[300] = "Achète le garage professionnel";
      mText[301] = "Achète le garage de spécialisation";

      // Part names are spread over 305 to 456: glass at 305 and 306, wheel and brake parts from
      // 336 to 340, lamps from 351 to 354, engine-bay parts from 388 to 406, and the computer and
      // climate unit at 455 and 456. The slots between these groups are not written here.
      mText[305] = "La vitre arrière";
      mText[306] = "La vitre avant";

      mText[336] = "La bielle de direction";
      mText[337] = "La plaquette de frein A";
      mText[338] = "La plaquette de frein B";
      mText[339] = "La roue";
      mText[340] = "L'étrier de frein";

      // The four lamps run front-left, front-right, rear-left, rear-right, one slot each.
      mText[351] = "Le phare avant (gauche)";
      mText[352] = "Le phare avant (droit)";
      mText[353] = "Le phare arrière (gauche)";
      mText[354] = "Le phare arrière (droit)";

      // Repeated parts are told apart by a suffix: the second belt at 400 adds "(2)", and the
      // three turbo hoses at 402, 403 and 406 are numbered 1 to 3.
      mText[388] = "L'accumulateur";
      mText[389] = "L'alternateur";
      mText[390] = "Le filtre à air";
      mText[391] = "Le filtre à air tuyau";
      mText[392] = "Les câbles (kit)";
      mText[393] = "Le collecetuer";
      mText[394] = "La ceinture";
      mText[395] = "Le capot";
      mText[396] = "Les rouleaux (kit)";
      mText[397] = "Le démarreur";
      mText[398] = "La boîte";
      mText[399] = "Le débimètre";
      mText[400] = "La ceinture (2)";
      mText[401] = "Le refroidisseur";
      mText[402] = "Le tuyau turbo-1";
      mText[403] = "Le tuyau turbo-2";
      mText[404] = "Le turbocompresseur";
      mText[405] = "Le refroidissement turbo";
      mText[406] = "Le tuyau turbo-3";

      mText[455] = "L'ordinateur";
      mText[456] = "Le climatiseur";

      // Slots 458 to 468 are short click prompts for the guided first job. Slot 465 repeats the
      // text of 458, and 468 repeats that of 463, so each step keeps its own slot even when the
      // wording matches.
      mText[458] = "Clique sur la liste de travaux disponibles";
      mText[459] = "Clique sur le premier travail";
      mText[460] = "Clique sur le bouton de retour";
      mText[461] = "Clique sur le service";
      mText[462] = "Commence le diagnostic";
      mText[463] = "Clique sur le bouton de démontage";
      mText[464] = "Clique sur le bouton de pièces démontées";
      mText[465] = "Clique sur la liste de travaux disponibles";
      mText[466] = "Clique sur le magasin";
      mText[467] = "Clique sur le panneau supérieur";
      mText[468] = "Clique sur le bouton de démontage";

      // Slots 469 to 500 hold the longer tutorial narration, one step per slot.
      mText[469] = "Bienvenue dans le jeu Car Mechanic Simulator 2016.";
      mText[470] = "Le panneau supérieur ce sont des informations sur l'argent gagné, le niveau du Joueur et les Coints gagnés.";
      mText[471] = "Ne perdons pas de temps, les premiers clients attendent déjà.";
      mText[472] = "Chosis le premier travail, lis ce que le client demande et accepte.";
      mText[473] = "La voiture est déjà au garage! Sélectionne-la pour commencer le service.";
      mText[474] = "Les pièces à la réparation ont été divisées en groupes: Phares, Vitres, Intérieur, Roues et Châssis.";
      mText[475] = "Pour accéder au groupe Intérieur tu dois d'abord ouvrir la porte.";
      mText[476] = "Maintenant sélectionne le tableau de bord.";
      mText[477] = "Tu accéderas au groupe Moteur en sélectionnant le capot de voiture.";
      mText[478] = "Pour passer au groupe Châssis sélectionne le châssis de la voiture.";
      mText[479] = "Dans cette voiture, il y a un problème avec les roues.";
      mText[480] = "Regardons l'informations sur la réparation en cours. On y voit des pièces cassées si elles ont déjà été diagnostiquées.";
      mText[481] = "Pour le moment, on ne sait pas quelle roue est cassée, on doit la trouver.";
      // This step states the colour code used by the repair screens: red means the part must be
      // replaced, yellow that it needs repair, and green that it is sound. Slot 509 relies on the
      // same yellow marking.
      mText[482] = "Cette roue exige l'échange puisqu'elle a la couleur rouge. La pièce fiable c'est la couleur verte et la pièce exigeant la réparation a la couleur jaune.";
      mText[483] = "Pour remplacer la roue il faut d'abord la retirer.";
      mText[484] = "Toutes les pièces démontées se trouvent dans un lieu.";
      mText[485] = "Ici, on peut échanger les pièces contre les pièces nouvelles ou les réparer. Seulement la pièce en bon état peut être installée de nouveau.";
      mText[486] = "Sélectionne la roue, échange-la contre une nouvelle et l'installe sur sa place.";
      mText[487] = "Choisis la roue du dépôt pour l'échanger.";
      // Slot 488 is not written, so the narration jumps from 487 to 489.
      mText[489] = "Maintenant on peut installer la pièce échangée sur sa place.";
      mText[490] = "Super! Pour cette réparation, sauf l'argent, tu obtiens les Points du Joueur.";
      mText[491] = "Pour les travaux suivants on pourra gagner un bonus supplémentaire pour la réalisation rapide de la réparation.";
      mText[492] = "N'oublie pas! Pour finir la réparation, il faut échanger ou réparer toutes les pièces cassées.";
      mText[493] = "Pendant le jeu tu peux réaliser en plus les Missions Spéciales.";
      // Slots 494 and 495 are two wordings of the same step, one rewarding Coins and the other
      // money, much like the paired Coins and dollar offer lists.
      mText[494] = "Pour la réalisation de chaque Mission Spéciale tu obtiendras Coins qui facilitent le jeu.";
      mText[495] = "Pour la réalisation de chaque Mission Spéciale tu obtiendras l'argent.";
      mText[496] = "A chaque moment tu peux connaître les statistiques détailleuses de ta carrière.";
      mText[497] = "Tu peux acheter aux enchères les voitures d'occasion, les réparer et les vendre plus cher.";
      mText[498] = "A chaque moment tu peux remettre la voiture au parking et la reprendre en tel état comme elle était avant.";
      mText[499] = "Visite régulièrement notre magasin afin de développer tes capacités. En gagnant des Niveaux de Joueur plus élevés, tu débloquera la possiblité de réparer des nouvelles pièces, l'accès à modifier ton Garage et les licences pour des voitures nouvelles.";
      mText[500] = "C'est tout dont tu as besoin pour commencer ton aventure de mécanicien  automobile. Bonne chance!";

      // Slots 501 to 516 explain the repair mini-games in small groups: tyre fitting from 501 to
      // 504, wrench work from 505 to 508, part repair at 509 and 510, air conditioning at 511 and
      // 512, the on-board computer at 513 and 514, and tension rollers at 515 and 516.
      mText[501] = "Nous allons réaliser la vulcanisation de la roue. Descends vers la jante et tourne à droite jusqu'à l'enlèvement du pneu.";
      mText[502] = "On doit mettre un nouveau pneu. On tourne dans la direction opposée.";
      mText[503] = "Remplis l'air. L'indicateur de pression doit s'arrêter sur le champs vert.";
      mText[504] = "La roue est sur l'équilibreuse. Descends vers le pneu et avance en bas pour que la roue commence à tourner.";

      // These wrench steps go with the wrong-wrench message in slot 66 and the automatic
      // unscrewing offers at 57 and 63.
      mText[505] = "Parfois il faut utiliser les outils pour dévisser les pièces. Tu dois choisir une bonne taille et un bon genre de clé.";
      mText[506] = "Sélectionne la clé pour passer à l'armoire à outils.";
      mText[507] = "Prends la bonne clé du tiroir central ou supérieur.";
      mText[508] = "Super. Tu dévisses la vis en tournant la clé à gauche.";

      mText[509] = "Les pièces marquées en jaune exigent la réparation.";
      mText[510] = "Agite selon le modèle montré en poussant ou en battant par le doigt. Pendant la réparation, le niveau d'endommagement des pièces baisse.";

      // The air-conditioning steps go with the climate unit part at 456 and the air-conditioning
      // repair statistic at 153.
      mText[511] = "La climatisation est le lieu où les bactéries se multiplient. Pour les éliminer on prépare des produits spéciaux.";
      mText[512] = "On distingue deux sortes de bactéries et deux sortes de produits. N'oublie pas d'utliser le bon produit pour les bactéries.";

      // The computer steps go with the computer part at 455 and its repair statistic at 152.
      mText[513] = "Parfois l'ordinateur de bord contient des erreurs. Tu dois les remettre à zéro en positionnant les paramètres corrects.";
      mText[514] = "Pour la remise à zéro maintiens le curseur pendant un temps à la hauteur du paramètre passant jusqu'au moment où la diode supérieure s'allume en vert.";

      // The tension-roller steps go with the roller kit part at 396, the roller repair statistic
      // at 154 and the achievement at 216 to 218.
      mText[515] = "De temps en temps, en effectuant cette action, il faudra mettre les rouleaux de tendeurs aux bons endroits.";
      mText[516] = "Pour placer le rouleau prends l'un d'eux et fais le passer à l'endroit où il devrait être attaché. N'oublie pas de placer tous les rouleaux.";
   }
}
