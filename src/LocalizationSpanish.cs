/// <summary>
/// Fills the inherited mText table with Spanish strings keyed by integer ids from 1 to 516. All the
/// work is in the static Prepare, which stores one literal per statement and builds entry 2 from
/// appended pieces; the empty constructor plays no part. Prepare is static and marked new, so it
/// hides the base Prepare rather than overriding it: a call through Localization.Prepare does not
/// reach this code, and the caller must name LocalizationSpanish.Prepare. Because a static method
/// can reach mText, the table is static and shared, so ids skipped here keep whatever an earlier
/// Prepare stored in them.
/// </summary>
public class LocalizationSpanish:Localization

{
	/// <summary>
	/// Does nothing. The texts are loaded only when Prepare is called, and creating an instance
	/// does not load them.
	/// </summary>
	public LocalizationSpanish()
	{
	}

	/// <summary>
	/// Writes ids in ascending order with plain indexer assignments, so mText must accept ids up to
	/// 516 before this runs. Order matters only for entry 2. Running Prepare twice gives the same
	/// table, because entry 2 is reset by an assignment before its appends. The ids are not
	/// contiguous: 12 to 14, 247, 302 to 304 and other ranges, mostly among the part names, get no
	/// write.
	/// </summary>
	public static new void Prepare()
	{
		// Entry 1 is a single sentence. The longer, multi-line text is built in entry 2.
		mText[1]= "Car Mechanic Simulator 2016 es una propuesta obligatoria para todos aficionados al mundo del motor.";
		// The plain "=" must stay ahead of the appends. It discards any earlier text in entry 2,
		// so a second call to Prepare does not double the list. Worked through: after this line
		// and the next append, entry 2 is this sentence followed by "\n- Repara…", which gives two
		// lines.
		mText[2]= "Comprueba que apasionante es el trabajo del mecánico de coches.";
		// The appends add no separator, so each piece starts with its own "\n" to break the list
		// into lines.
		mText[2]+= "\n- Repara los coches y adquiere la experiencia";
		mText[2]+= "\n- Adquiere las licencias  para arreglar coches nuevos";
		mText[2]+= "\n- Participa en las subastas de coches de segunda mano";
		mText[2]+= "\n- Mejora tu taller, su equipamiento y herramienta";
		mText[2]+= "\n- Escoge entre la gran variedad de opciones, los encargos que te interesen";
		mText[2]+= "\n- Sustituye y repara las piezas dañadas del coche";
		mText[2]+= "\n- Realiza tareas especiales y recibe el premio";
		// This heading line splits entry 2 into two bullet groups. The counts in the bullets that
		// follow are fixed text, not values read from game data.
		mText[2]+= "\nEl juego incluye:";
		mText[2]+= "\n- 7 coches básicos";
		mText[2]+= "\n- 2 talleres diferentes con 24 posibilidades de modernización";
		mText[2]+= "\n- más de 200 piezas diferentes";
		mText[2]+= "\n- número incontable de pedidos por realizar";
		mText[2]+= "\n- número incontable de las tareas especiales";
		// Entry 3 is kept in English as one comma-separated string. Prepare does not split it.
		mText[3]= "car, mechanic, simulator, garage, gearhead, repair, fix";
		// Entries 4 to 11 are short labels. No entry from 12 to 14 is written here.
		mText[4]= "Cargando...";
		mText[5]= "Calidad de los gráficos";
		mText[6]= "Música";
		mText[7]= "Sonido";
		mText[8]= "Media";
		mText[9]= "Editor";
		mText[10]= "Equipo";
		mText[11]= "Agradecimientos especiales para";
		// Entries 15 to 17 are one-word section labels.
		mText[15]= "Tienda";
		mText[16]= "Reparación";
		mText[17]= "Tareas";
		mText[18]= "¿Quieres ver la publiciadad y recibir el regalo adicional?";
		mText[19]= "¡Felicidades!";
		// The "\n" inside the literal breaks this message onto two lines. Entries 43 and 45 use
		// the same split.
		mText[20]= "Felicidades!¡\n Has cumplido la tarea!";
		// The %v token marks where a value is to appear. Prepare stores it literally and performs
		// no substitution.
		mText[21]= "¡Felicidades! ¡\n Un nuevo nivel de juego: %v!";
		mText[22]= "¡Felicidades, has ganado la subasta! ¿Quieres llevar el coche al taller?";
		mText[23]= "¡Felicidades!¡\n Ganas la copa!";
		mText[24]= "Están disponibles los nuevos elementos del nivel";
		mText[25]= "Están disponibles las nueves piezas";
		// Entries 48 to 52 are purchase confirmations and shortage warnings. Entries 48 to 50
		// carry a %v amount, and entries 51 and 52 have none.
		mText[26]= "Realiza %v de reparaciones.";
		mText[27]= "¿Quieres empezar la reparación?";
		mText[28]= "¿Quieres continuar la reparación?";
		mText[29]= "Reparación:";
		mText[30]= "Piezas:";
		// Entries 53 to 58 and 59 to 64 are the same six offers in the same order. The first set
		// prices them in Coins with "%v de Coins" or "%v Coins", and the second writes "$%v".
		// Entry n and entry n+6 describe the same action, so keep the two sets in step when
		// editing either.
		mText[31]= "Bonus";
		mText[32]= "Tiempo";
		mText[33]= "Taller";
		mText[34]= "Total:";
		mText[35]= "Premia por taller:";
		mText[36]= "Premia adicional por taller:";
		mText[37]= "Nivel de jugador requerido:";
		mText[38]= "¡Reparado!";
		mText[39]= "Primero monta";
		mText[40]= "Primero desmonta";
		mText[41]= "Primero repara";
		mText[42]= "Primero sustituye";
		mText[43]= "Primero compra";
		mText[44]= "¿Quieres llevar el coche al aparcamiento?";
		mText[45]= "¿Quieres reparar este coche?";
		mText[46]= "El coche está ya en el taller!¿Quieres llevarlo al aparcamiento y sustituirlo por otra nueva elección?";
		mText[47]= "¿Quieres quital el coche del taller?";
		mText[48]= "¿Estás seguro de querer comprar  %v de Coins?";
		mText[49]= "¿Estas seguro de querer comprarlo por %v  de Coins?";
		mText[50]= "¿Quieres comprar este coche por %v de Coins?";
		mText[51]= "¡No hay la cantidad suficiente de Coins! ¿Quieres adquirirles?";
		// Entries 74 to 79 form three connect/disconnect pairs, one pair per named service. The
		// even id asks to connect and the following odd id asks to disconnect.
		mText[52]= "¡No hay la cantidad suficiente de dinero!";
		mText[53]= "El montaje urgente de todas piezas cuesta %v.¿Quieres hacerlo?";
		mText[54]= "Reparación automática de neumáticos cuesta %v Coins.¿Quieres hacerlo?";
		mText[55]= "Limpieza automatica cuesta %v de Coins.¿Quieres hacerlo?";
		mText[56]= "La reparación automática cuesta %v de Coins.¿Quieres hacerlo?";
		mText[57]= "¿Pido la sustitución de las piezas averiadas por %v de Coins?";
		// Entries 80 to 83 cover turning off ads, restoring earlier purchases and two invitation
		// texts.
		mText[58]= "¿Quieres descubrir todas piezas escondidas para el taller por %v de Coins?";
		mText[59]= "El montaje urgente de todas piezas cuesta $%v.¿Quieres hacerlo?";
		mText[60]= "Reparación automática de neumáticos cuesta $%v.¿Quieres hacerlo?";
		mText[61]= "Limpieza automatica cuesta $%v.¿Quieres hacerlo?";
		// Entries 84 to 99 form eight licence pairs. The even id is a title whose "\n" puts the
		// model name on a second line, and the next odd id is its description.
		mText[62]= "La reparación automática cuesta $%v.¿Quieres hacerlo?";
		mText[63]= "¿Pido la sustitución de las piezas averiadas por $%v?";
		mText[64]= "¿Quieres descubrir todas piezas escondidas para el taller por $%v?";
		mText[65]= "¿Estás seguro de querer comprarlo?";
		mText[66]= "¡La llave elegida no es la correcta!";
		mText[67]= "¡La pieza elegida no es la correcta!";
		mText[68]= "No has encontrado todavía ninguna pieza dañada.";
		mText[69]= "Esta pieza ha sido ya desmontada.";
		mText[70]= "Tu aparcamiento está vacío";
		mText[71]= "Los mejores resultados";
		mText[72]= "Restaurar";
		mText[73]= "Toca donde sea para continuar";
		mText[74]= "¿Quieres conectarte con el Facebook para publicar las fotos o invitar al juego a tus amigos?";
		mText[75]= "¿Quieres desconectarte del Facebook?";
		mText[76]= "¿Quieres conectare con el Google Play para comparar los resultados con otros jugadores ?";
		mText[77]= "¿Quieres desconectarte del Google Play?";
		// Entries 100 to 103 are two workshop title/description pairs. Entry 104 is the question
		// asked when choosing one.
		mText[78]= "¿Quieres conectarte con el Game Center para poder comparar tus resultados con los demás jugadores?";
		mText[79]= "¿Quieres desconectarte del Game Center?";
		mText[80]= "¿Quieres desactivar por completo las publicidades en el juego?";
		mText[81]= "¿Quieres recuperar las cosas compradas antes?";
		mText[82]= "¡Te invito a jugar a este juego!";	
		mText[83]= "¡Invita a tus amigos a jugar!";
		// Entries 106 to 117 form six upgrade pairs. The even id is the item name and the odd id
		// is "… nivel %v", with %v standing for the level.
		mText[84]= "Licencia\nCity Standard";
		mText[85]= "Autoriza a las reparaciones de coches del tipo City Standard.";
		mText[86]= "Licencia\nDMC Speed";
		mText[87]= "Autoriza a las reparaciones de coches del tipo  DMC Speed.";
		mText[88]= "Licencia\nTravel Bus";
		mText[89]= "Autoriza a las reparaciones de coches del tipo Travel Bus.";
		mText[90]= "Licencia\nCity XL";
		mText[91]= "Autoriza a las reparaciones de coches del tipo City XL.";
		mText[92]= "Licencia\nStratos";
		mText[93]= "Autoriza a las reparaciones de coches del tipo Startos.";
		mText[94]= "Licencia\nFamily Style";
		mText[95]= "Autoriza a las reparaciones de coches del tipo Family Style.";
		// Entries 118 to 123 are three tool tiers, each with a title and a description, and entry
		// 124 is their confirmation question. Entries 125 to 131 repeat that layout for the
		// tyre-service tiers.
		mText[96]= "Licencia\nSport Ranger";
		mText[97]= "Autoriza a las reparaciones de coches del tipo Sport Ranger.";
		mText[98]= "Licencia\nMega Offroad";
		mText[99]= "Autoriza a las reparaciones de coches del tipo Mega Offroad.";
		mText[100]= "Taller básico";		
		mText[101]= "Aquí empezarás la carrera del mecánico.¡\nSuerte!";
		mText[102]= "Taller de buena reputación";
		mText[103]= "EL negocio sigue evolucionando, con lo cual serrviría un taller más prestigioso.";
		mText[104]= "¿Quieres elegir este taller?";
		mText[105]= "¿Quieres elegir este equipamiento?";
		// The "20%" here is plain text followed by a space, not the %v token used by other
		// entries.
		mText[106]= "Puerta de la enterada";
		mText[107]= "Puerta de la entrada nivel %v.";					
		mText[108]= "Suelo";
		mText[109]= "Suelo nivel %v.";
		// Entries 132 to 154 are statistic labels. Entries 137 to 144 name eight car models, one
		// per line.
		mText[110]= "Paredes";
		mText[111]= "Paredes nivel %v.";					
		mText[112]= "Techo";
		mText[113]= "Techo nivel  %v.";
		mText[114]= "Armarios";
		mText[115]= "Armarios nivel %v.";					
		mText[116]= "Ventilación";
		mText[117]= "Ventilación nivel %v.";
		mText[118]= "Paquete básico de herramientas";
		mText[119]= "Sin las cuales no se podrán reparar ni siquiera las cosas más simples.";					
		mText[120]= "Herramientas medio profesionales";
		mText[121]= "Ahora ninguna reparación creará problemas.";
		mText[122]= "Herramientas profesionales";
		mText[123]= "Estas herramientas en las manos de profesionales pueden hacer milagros.";
		mText[124]= "¿Quieres elegir estas herramientas?";			
		mText[125]= "Vulcanizado básico";
		mText[126]= "Reparación y cambio de neumáticos es la base de cualquier taller.";
		mText[127]= "Vulcanizado semi profesional";
		mText[128]= "Mucho más rápido y con el mismo resultado. Bono: 20% más rápido el cambio de neumáticos.";
		mText[129]= "Vulcanizado profesional";
		mText[130]= "El tiempo es dinero. Rápido, hábilmente y sin mucho esfuerzo. Bono: equilibrado automático.";
		mText[131]= "¿Quierers elegir este vulcanizado?";
		mText[132]= "Total puntos";
		// Entry 155 is the generic award message. Entries 156 to 218 are 21 triples: the award
		// name, a "Por haber…" reason, and a short note of the completed goal.
		mText[133]= "Prestigio del taller";
		mText[134]= "Cantidad de tareas realizadas";
		mText[135]= "Cantidad de todas reparaciones realizadas";
		mText[136]= "Cantidad de reparaciones rápidas y urgentes";
		mText[137]= "Cantidad de reparaciones  del coche Town Active";
		mText[138]= "Cantidad de reparaciones  del coche Grand Vision";
		mText[139]= "Cantidad de reparaciones  del coche City V3";
		mText[140]= "Cantidad de reparaciones  del coche Roadline TL";
		// The thresholds in these award texts use a period as the thousands separator. They are
		// fixed text, so changing a threshold elsewhere leaves these strings stale until they are
		// edited here too.
		mText[141]= "Cantidad de reparaciones  del coche Stratos";
		mText[142]= "Cantidad de reparaciones  del coche Family Style";
		mText[143]= "Cantidad de reparaciones  del coche Sport Ranger";
		mText[144]= "Cantidad de reparaciones  del coche Mega Offroad";
		mText[145]= "Cantidad de subastas ganadas";
		mText[146]= "Dinero ganado";
		mText[147]= "Cantidad de Coins";
		mText[148]= "Cantidad de Puntos del Jugador";
		mText[149]= "Cantidad de piezas reparadas";
		mText[150]= "Cantidad de piezas sustituidas";
		mText[151]= "Estado de vulcanizaciones realizadas";
		mText[152]= "Cantidad de reparaciones de ordenador";
		mText[153]= "Cantidad de reparaciones del aire acondicionado realizadas";
		mText[154]= "Cantidades de rodamientos reparados";
		mText[155]= "¡Has ganado el premio!";
		mText[156]= "Pez Gordo";
		mText[157]= "Por haber comprado todos elementos de las Talleres.";
		mText[158]= "Han comprado todos elementos del taller.";		
		mText[159]= "Perfecciconista";
		mText[160]= "Por haber cumplido 100 tareas.";
		mText[161]= "Cumplidas 100 tareas.";		
		mText[162]= "Hombre de éxito";
		mText[163]= "Por haber ganado $1.000.000.";
		mText[164]= "Ganados $1.000.000.";
		mText[165]= "Coleccionista Tenaz";
		mText[166]= "Por haber conseguido 5.000 Coins.";
		mText[167]= "Conseguidos 5.000 Coins.";
		mText[168]= "Trabajador titán";
		mText[169]= "Por haber conseguido 10.000 puntos del jugador.";
		mText[170]= "Conseguidos 10.000 puntos del jugador.";
		mText[171]= "Campeón del Taller";
		mText[172]= "Por haber ejecutado 500 reparaciones.";
		mText[173]= "Ejecutadas 500 reparaciones.";	
		// The eight model-specific awards from 174 to 197 keep the triple layout and use the same
		// model order as the statistic labels at 137 to 144.
		mText[174]= "Expert Town Active";
		mText[175]= "Por haber ejecutado 100 reparaciones del coche Town Active.";
		mText[176]= "Ejecutadas 100 reparaciones del coche Town Active.";	
		mText[177]= "Expert Grand Vision";
		mText[178]= "Por haber ejecutado 100 reparaciones del coche Grand Vision.";
		mText[179]= "Ejecutadas 100 reparaciones del coche Grand Vision.";
		mText[180]= "Expert City V3";
		mText[181]= "Por haber ejecutado 100 reparaciones del coche City V3.";
		mText[182]= "Ejecutadas 100 reparaciones del coche City V3.";	
		mText[183]= "Expert Roadline TL";
		mText[184]= "Por haber ejecutado 100 reparaciones del coche Roadline TL.";
		mText[185]= "Ejecutadas 100 reparaciones del coche Roadline TL.";		
		mText[186]= "Expert Stratos";
		mText[187]= "Por haber ejecutado 100 reparaciones del coche Stratos.";
		mText[188]= "Ejecutadas 100 reparaciones del coche Stratos.";		
		mText[189]= "Expert Family Style";
		mText[190]= "Por haber ejecutado 100 reparaciones del coche Family Style.";
		mText[191]= "Ejecutadas 100 reparaciones del coche  Family Style.";		
		mText[192]= "Expert Sport Ranger";
		mText[193]= "Por haber ejecutado 100 reparaciones del coche Sport Ranger.";
		mText[194]= "Ejecutadas 100 reparaciones del coche Sport Ranger.";		
		mText[195]= "Expert Mega Offroad";
		mText[196]= "Por haber ejecutado 100 reparaciones del coche Mega Offroad.";
		// Entries 219 and 220 are Coin-pack labels with a %v amount. Entries 221 and 222 are the
		// title and description of the ad-removal item.
		mText[197]= "Ejecutadas 100 reparacioens del coche Mega Offroad.";	
		mText[198]= "Gran Jugador";
		mText[199]= "Por haber ganado 100 subastas.";
		mText[200]= "Ganadas 100 subastas.";	
		// Entries 223 to 259 are customer complaint lines, mostly two wordings of the same fault
		// in a row. Id 247 is skipped, so nothing is written for it.
		mText[201]= "Terminator";
		mText[202]= "Por haber sustituido 2.000 piezas del coche.";
		mText[203]= "Realizados 2.000 sustituciones de piezas del coche.";	
		mText[204]= "Manitas";
		mText[205]= "Por haber reparado 500 piezas de coches.";
		mText[206]= "Reparadas 500 piezas de coches.";	
		mText[207]= "Vulcanizador";
		mText[208]= "Por haber realizado 50 vulcanizaciones.";
		mText[209]= "Realizadas 50 vulcanizaciones.";		
		mText[210]= "Especialista en ordenadores";
		mText[211]= "Por haber realizado 50 reparaciones de ordenadores.";
		mText[212]= "Realziados 50 reparaciones de oredenadores.";
		mText[213]= "Mr. Limpio";
		mText[214]= "Por haber realziado 50 reparaciones del aire acondicionado.";
		mText[215]= "Realziadas 50 reparaciones del aire acondicionado.";
		mText[216]= "Especialista";
		mText[217]= "Por haber realizado 50 reparaciones de rodamientos.";
		mText[218]= "Realizadas 50 reparaciones de rodamientos.";
		mText[219]= "%v Coins";
		mText[220]= "Compra %v Coins.";
		mText[221]= "Desactivar las publicidades";
		mText[222]= "Desactivar las publicidades del juego.";
		mText[223]= "Tengo problema con la puesta en marcha del  motor.";
		mText[224]= "El motor nunca arranca en seguida.";
		mText[225]= "Varios intentos antes de que el motor arranque.";
		mText[226]= "Tengo que intentar varias veces antes de conseguir arrancar el motor.";
		mText[227]= "Siento tirones cuando el coche comienza andar.";
		mText[228]= "Arranco el motor, se apagan los indicadores y se para.";
		mText[229]= "El motor funciona de la manera inestable a bajas revoluciones.";
		mText[230]= "Cuando acelero el motor se para.";
		mText[231]= "Cuando freno se oye claramente un chirrido en la parte delantera del coche.";
		mText[232]= "Al conducir el coche se me va al lado derecho.";
		mText[233]= "Se oyen chirridos en la parte trasera del coche sobre todo al frenar.";
		mText[234]= "Durante el trayecto el coche se va al lado izquierdo.";
		mText[235]= "Los frenos no funcionan correctamente.";
		mText[236]= "Se alarga mucho la distancia de frenado.";
		mText[237]= "Tengo problema para mantenerse ne la trazada en las curvas.";
		// This is the request to replace damaged parts with premium ones. It has no %v, unlike the
		// priced requests at 57 and 63.
		mText[238]= "Cuando conduzco el volante vibra notablemente.";
		// Entries 261 to 265 are one-word money labels for value, price, profit, cost and sale.
		mText[239]= "A pesar de que las ventanas estén cerradas se nota un fuerte olor de gases de escape.";
		mText[240]= "El olor de gases de escape se nota mucho en el interior.";
		mText[241]= "Con pocas desigualdades en la carretra  se nota el ruido en el chasis.";
		mText[242]= "En las desigualdades más grandes se oye mucho ruido en la parte trasera.";
		mText[243]= "El coche se hizo ruidoso durante la conducción.";
		// Entries 266 to 287 are task templates, each holding one %v for a count, amount or level.
		// Entry 276 prefixes the amount with "$".
		mText[244]= "El coche es muy ruidoso.";
		mText[245]= "Se notan vibraciones del chasis.";
		mText[246]= "Todo el tiempo oigo algún ruido del chasis.";
		mText[248]= "Algo había dañado el cristal delantero.";
		mText[249]= "Tengo que sustituir el cristal trasero.";
		mText[250]= "El cristal del lado izquierdo está dañado.";
		mText[251]= "Tengo que sustituir el cristal del lado derecho.";
		mText[252]= "Luces de posición delanteras no siempre se encienden.";
		mText[253]= "No funcionan las luces de posición traseras.";
		mText[254]= "Las luces delanteras de posición del lado derecho están dañadas.";
		mText[255]= "Las luces de posición traseras no funcionan.";
		mText[256]= "Se nota un olor poco agradable del aire acondicionado.";
		mText[257]= "El aire acondicionado no funciona correctamente.";
		mText[258]= "En el panel de instrumentos los símbolos son ilegibles.";
		mText[259]= "El visualizador del panel de instrumentos se apaga  de vez en cuando.";
		mText[260]= "Pido la sustitución de las piezas averiadas por las piezas premium.";	
		mText[261]= "Valor";
		mText[262]= "Precio";	
		mText[263]= "Provecho";	
		mText[264]= "Coste";
		mText[265]= "Venta";
		mText[266]= "Realiza  %v veces reparaciones";
		// Entries 288 to 301 are fixed purchase goals with no %v. Nothing is written for 302 to
		// 304.
		mText[267]= "Realiza %v veces reparaciones durante el tiempo determinado";
		mText[268]= "Sustituye  %v veces elementos dañados";
		mText[269]= "Repara %v veces las piezas";
		mText[270]= "Sustituye  %v veces los elementos rotos del motor";		
		mText[271]= "Sustituye %v veces elementos dañados del chasis";		
		mText[272]= "Sustituye %v veces elementos rotos de las ruedas";
		mText[273]= "Repara %v veces piezas del motor";
		mText[274]= "Repara  %v veces elementos del chasis";
		mText[275]= "Repara  %v veces elementos de ruedas";
		mText[276]= "Gana $%v";
		mText[277]= "Compra %v piezas";
		mText[278]= "Diágnostico %v de piezas";
		mText[279]= "Consigue %v puntos del jugador";
		mText[280]= "Consigue %v puntos del taller";
		mText[281]= "Realiza %v veces de vulcanizaciones";
		mText[282]= "Sustituye  %v veces los cristales rotos";
		mText[283]= "Sustituye %v veces los faros rotos";
		// Part names start here and the ids are sparse. Only 305 and 306, 336 to 340, 351 to 354,
		// 388 to 406, 455 and 456 are written, and the ids between them keep their earlier
		// contents.
		mText[284]= "Arregla %v vecesl el ordenador";
		mText[285]= "Arregla %v veces los faros rotos";
		mText[286]= "Alcanza  %v Nivel del Juego";
		mText[287]= "Consigue %v Nivel del Taller";
		mText[288]= "Compra la Licencia de Grand Vision";
		mText[289]= "Compra la Licencia de  City V3";
		mText[290]= "Compra la Licencia de Roadline TL";
		mText[291]= "Compra la Licencia de Stratos";
		mText[292]= "Compra la Licencia de Family Style";
		mText[293]= "Compra la Licencia de Sport Ranger";
		mText[294]= "Compra la Licencia de Mega Offroad";
		mText[295]= "Compra las Herramientas semiprofesionales";
		mText[296]= "Compra las Herramientas profesionales";
		mText[297]= "Compra vulcanizado semiprofesional";
		mText[298]= "Compra Vulcanizado profesional";
		mText[299]= "Compra el Taller de prestigio";
		mText[300]= "Compra un Taller Profesional";
		mText[301]= "Compra un Taller Especializado";
		mText[305]= "Cristal trasero";		
		mText[306]= "Cristal delantero";
		mText[336]= "Barra de acoplamiento de dirección";
		mText[337]= "Pastilla A de la zapata";
		mText[338]= "Pastilla B de la zapata B";
		mText[339]= "Rueda";
		mText[340]= "Zapata del freno";
		mText[351]= "Faro delantero (izquierdo)";
		mText[352]= "Faro delantero (derecho)";		
		mText[353]= "Faro tarsero (izquierdo)";
		mText[354]= "Faro trasero (derecho)";		
		mText[388]= "Batería";
		mText[389]= "Alternador";
		mText[390]= "Filtro de aire";
		// In entries 337 to 340, the suffixes "A" and "B" tell two otherwise identical brake-part
		// names apart.
		mText[391]= "Filtro de aire tubo";
		mText[392]= "Cables (un juego)";
		mText[393]= "Colector";
		mText[394]= "Correa";
		mText[395]= "Tapa";
		mText[396]= "Rodamientos (conjunto)";
		mText[397]= "Motor de arranque";
		mText[398]= "Caja";
		mText[399]= "Caudalímetro";
		mText[400]= "Correa de transmisión (2)";
		mText[401]= "Radiador";
		mText[402]= "Tubo turbo-1";
		mText[403]= "Tubo turbo-2";
		mText[404]= "Compresor turbo";
		// Entries 351 to 354 are the four lamps. The side is given in parentheses, left and then
		// right, front pair first.
		mText[405]= "Turbo enfriamiento";
		mText[406]= "Tubo turbo-3";
		mText[455]= "Ordenador";
		mText[456]= "Climatizador";
		mText[458]= "Haz click en los pedidos disponibles";
		mText[459]= "Haz click al primer pedido";
		mText[460]= "Haz click al botón de volver atrás";
		mText[461]= "Haz click en la reparaciñon";
		mText[462]= "Eomienza con el diagnóstico";
		mText[463]= "Haz click en el botón desmontar";
		mText[464]= "Haz click en el botón elementos desmontados";
		mText[465]= "Haz click sobre el listado de las tareas disponibles";
		mText[466]= "Haz click sobre la tienda";
		mText[467]= "Haz click sobre el panel de arriba";
		mText[468]= "Haz click en el botón montar";
		mText[469]= "Bienvenido al Juego  Car Mechanic Simulator 2016.";
		mText[470]= "El panel de arriba te informa sobre el dinero ganado, Livel del Juego y sobre los Coins conseguidos.";
		mText[471]= "No perdamos el tiempo los primeros Clientes ya están esperando.";
		mText[472]= "Elige nuevo encargo, lee lo que pide el cliente y acéptalo.";
		mText[473]= "El coche ya está en el taller. Para poder empezar el servicio señala el coche.";
		mText[474]= "Piezas de sustitución han sido divididas en grupos: Faros, Cristales, Interior, Motor y Chasis.";
		mText[475]= "Para entrar al grupo Interior primero tienes que abrir la puerta.";
		mText[476]= "Ahora señala el panel de instrumentos.";
		mText[477]= "Al grupo Motor entrarás apuntando el capó.";
		mText[478]= "Para pasar al grupo Chasis marca el chasis del coche.";
		mText[479]= "Este coche tiene algún problema con las ruedas.";
		mText[480]= "Vemos la información sobre la reparación actual. Allí se ven las piezas dañadas siempre y cuando hayan sido diagnosticadas.";
		mText[481]= "Por ahora no se sabe cual rueda está rota, tenemos que enconterarla.";
		mText[482]= "Esta rueda debe ser cambiada porqué tiene el color rojo. La pieza buena tiene color verde, y la que requiere la reparación tiene el color amarillo.";
		mText[483]= "Para cambiar la rueda primero hay que quitarla.";
		mText[484]= "Todos elementos desmontados se encuentra en el mismo lugar.";
		mText[485]= "Aquí podemos sustituir las piezas por unas nuevas o repararlas. Se pueden  montar solamente las piezas eficientes.";
		mText[486]= "Marca la rueda, cambiala y pon en su lugar.";
		mText[487]= "Elige del almacen la rueda correspondiente.";
		mText[488]= ".";				
		mText[489]= "Ahora se puede reponer la pieza sustituida en su lugar.";
		mText[490]= "¡Estupendo!Por esta reparación aparte el dineto recibes los Puntos del Jugador.";
		mText[491]= "En los próximos pedidos se podrá recibir un bono extra por las reparaciones rápidas.";
		mText[492]= "¡Recuerda! Para poder finalizar la reparación hay que cambiar o reparar todos los elementos dañados.";
		mText[493]= "Durante el jeugo puedes ejecutar también las Tareas Especiales.";
		mText[494]= "Por cada Tarea Especial realizada recibirás los Coins, los cuales facilitarán el juego.";
		mText[495]= "Por cada Tarea Especial realizada recibirás el dineto.";
		mText[496]= "En cada momento puedes recibir la información sobre los datos detallados de tu carrera.";
		mText[497]= "Puedes tambiñen poner a la subasta los coches de segunda mano, repararlos o venderlas con mejor precio.";
		mText[498]= "En cualquier momento podrás dejar el coche en el aparcamiento recogiéndolo en el mismo estado.";
		mText[499]= "Mira frecuentemente la tienda para desarrollar tus habilidades. Al conseguir niveles más altos, desbloqueas la posibilidad de reparar nuevas piezas y el acceso a la compra de mejoras  del taller y permisos para nuevos coches.";
		mText[500]= "Es todo lo necesario para empezar el trabajo de mecánico de coches. ¡Suerte!";
		mText[501]= "Ahora arreglamos el pichazo de la rueda. Apunta a la llanta girándola a la derecha hasta que se quite el neumático.";
		mText[502]= "Tenemos que poner un neumático nuevo. Giramos en la dirección opuesta.";	
		// The "(2)" inside the part name is literal text, not a placeholder.
		mText[503]= "Rellena con el aire. El indicador de la presión tiene que parar en la zona verde.";
		mText[504]= "La rueda está en la equilibradora de neumáticos. Apunta a la rueda  y muévela abajo para que la rueda empiece a girar.";
		mText[505]= "A veces para quitar algunas piezas hace falta utilizar las herramientas. Tienes que elegir el tamaño y tipo de la llave adecuado.";
		mText[506]= "Señala la llave para moverse hacia el armario de herramientas.";	
		mText[507]= "Saca la llave correspondiente del cajón de arriba o del medio.";
		mText[508]= "Perfecto. El tornillo se quita girando la llave hacia la izquierda.";	
		mText[509]= "Partes en amarillo requieren reparaciones.";
		mText[510]= "Mueve de acuerdo con el modelo indicado, moviéndolo o dando con el dedo.";	
		mText[511]= "Acondicionadores son los lugares donde las bacterias se desarrollan rápidamente. Para eliminarlas existen sustancias especiales.";
		mText[512]= "Se distinguen dos tipos de bacterias y dos tipos de sustancias. Recuerda de utilizar la sustancia correspondiete a la bacteria.";
		mText[513]= "A veces el ordenador contiene errores. Tienes que reiniciarlo poniendo parámetros correspondientes.";
		mText[514]= "Para reiniciar, mantenga el cursor en el nivel del párametro en el movimiento hasta que el diodo de arriba se hará verde.";		
		mText[515]= "De vez en cuando durante esta acción habrá que colocar los tensores de los rodamientos en los lugares adecuados.";
		mText[516]= "Para colocar el rodamiento apunta uno de ellos moviéndolo al lugar donde se ha de colocar. Acuérdate de poner todos los rodamientos.";
	}
}
