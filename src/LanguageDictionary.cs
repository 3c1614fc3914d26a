/*
 * Holds the game's interface text as one shared lookup table that maps English source phrases to
 * the strings to display, rebuilt for one language at a time. SetLanguage throws away the current
 * table and creates an empty one. It then fills the table from the block whose code matches the
 * argument. The blocks are tested one after another, but their conditions exclude each other, so
 * at most one block adds entries. Since the table is a public static field, other code reads it
 * directly, and a phrase the matching block did not add is simply absent.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static, so there is exactly one table for the whole program, with no instance to create or pass
/// around. Its content is whatever the most recent SetLanguage call produced.
/// </summary>
public static class LanguageDictionary{

	/// <summary>
	/// Starts as an empty table, so any lookup made before the first SetLanguage call finds no
	/// entries. It is public and not readonly because SetLanguage swaps in a new object rather than
	/// clearing this one. Keys use the default comparer, which is ordinal and case-sensitive, so
	/// "YES" and "Yes" are separate entries.
	/// </summary>
	public static Dictionary<string,string> stringList = new Dictionary<string, string>();

	/// <summary>
	/// Accepts a language code: null or "en" for English, or one of "sp", "pt", "it" and "fr". The
	/// == test on strings is exact and case-sensitive, so "EN", "es" or "pt-BR" match no block and
	/// leave the table empty without any error. Calling it again with another code discards every
	/// entry from the earlier call.
	/// </summary>
	public static void SetLanguage(string lang)
	{
		// A new dictionary is created instead of calling Clear. Any reference taken to the
		// previous table before this call keeps seeing the old entries, while the field now points
		// at the new one. Starting empty also ensures Add never meets a key left from an earlier
		// language, which would throw ArgumentException.
		stringList = new Dictionary<string, string>();
		// Null is grouped with English, so an unset code still yields a full table. A null lang
		// then fails every later test, because null equals none of the other literal codes, and
		// only this block runs.
		if(lang == "en" || lang == null)
		{
			// Keys are the English source phrases, and in this block most values equal their keys,
			// giving an identity mapping. Dictionary.Add throws ArgumentException if a key repeats
			// within one block. A new phrase must therefore be added exactly once in each block
			// where it is wanted.
			stringList.Add("YES","YES");
			stringList.Add("NO","NO");
			// Keys include their exact layout, with embedded and trailing newline characters. A
			// lookup must pass the same escape sequences: "UNLOCK FOR" without its trailing "\n"
			// is a different key and would not be found.
			stringList.Add("UNLOCK FOR\n","UNLOCK FOR\n");
			stringList.Add("COINS","COINS");
			// The doubled single quotes are two apostrophe characters inside an ordinary C#
			// string, not an escape sequence. They are part of the key exactly as written, so a
			// lookup must use the same two apostrophes.
			stringList.Add("PRESS ''A''","PRESS ''A''");
			stringList.Add("PRESS ''D''","PRESS ''D''");
			// A key with newlines matches only when the caller's string has the newline at the
			// same position. "TOUCH HERE" with a space is a different key.
			stringList.Add("TOUCH\nHERE","TOUCH\nHERE");
			stringList.Add("HELP THE\nACROBATS!","HELP THE\nACROBATS!");
			stringList.Add("SPECIAL\nITEM!","SPECIAL\nITEM!");
			stringList.Add("TUTORIAL","TUTORIAL");
			// Sentence-case phrases are stored alongside the upper-case labels. Because the
			// comparer is case-sensitive, each spelling is its own entry and needs its own line in
			// every block.
			stringList.Add("Remind me later","Remind me later");
			stringList.Add("Yes, rate it!","Yes, rate it!");
			stringList.Add("Don't ask again","Don't ask again");
			stringList.Add("Did you like Tiny Acrobats? Could you rate it?","Did you like Tiny Acrobats? Could you rate it?");
			stringList.Add("Warning!","Warning!");
			stringList.Add("This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!","This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!");
			stringList.Add("Rate this App","Rate this App");
			stringList.Add("Help Us!","Help Us!");
			// Here the English value differs from its key. The key stays the same source phrase in
			// every block while the value carries the displayed wording. Even in English, the
			// shown text cannot be assumed to equal the key.
			stringList.Add("Like Countryside Games on Facebook to earn 200 coins","Like Hilltop Studio on Facebook to earn 200 coins");
			// "Yes" and "No" sit beside "YES" and "NO" added above. The default comparer treats
			// them as distinct, so Add does not throw, and each has its own value.
			stringList.Add("Yes","Yes");
			stringList.Add("No","No");
			stringList.Add("All your progress and purchases will be kept in iCloud!","All your progress and purchases will be kept in iCloud!");
			stringList.Add("Never","Never");
			stringList.Add("The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!","The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!");
			stringList.Add("Remove Ads!","Remove Ads!");
			stringList.Add("We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?","We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?");
			// Counts such as the 2 here are literal text in both key and value. The table holds no
			// numbers of its own, so a changed count means a new key in every block.
			stringList.Add("YOU WILL ALWAYS\nSTART WITH 2 LIVES!","YOU WILL ALWAYS\nSTART WITH 2 LIVES!");
			stringList.Add("You must sign in first!","You must sign in first!");
			stringList.Add("Click the ''Sign In'' button","Click the ''Sign In'' button");
			stringList.Add("PERFECT","PERFECT");
			stringList.Add("OBJECTIVES","OBJECTIVES");
			stringList.Add("GET UP","GET UP");
			stringList.Add("SKIP","SKIP");
			stringList.Add("GAME OVER!","GAME OVER!");
			stringList.Add("LIVES","LIVES");
			stringList.Add("BALLS","BALLS");
			stringList.Add("POINTS","POINTS");
			stringList.Add("TIME","TIME");
			stringList.Add("LEVEL","LEVEL");
			stringList.Add("FALLS","FALLS");
			stringList.Add("REWARD","REWARD");
			stringList.Add("2X MULTIPLIER","2X MULTIPLIER");
			stringList.Add("MAGNET","MAGNET");
			stringList.Add("JETPACK","JETPACK");
			stringList.Add("SCORE","SCORE");
			stringList.Add("SHARE","SHARE");
			// Keys like this one are fragments of a sentence, not whole sentences. The table
			// stores each piece on its own and performs no joining, spacing or number formatting.
			stringList.Add("I scored","I scored");
			stringList.Add("points on Tiny Acrobats","points on Tiny Acrobats");
			stringList.Add("Can you beat it?","Can you beat it?");
			stringList.Add("My best score in Tiny Acrobats is","My best score in Tiny Acrobats is");
			// Lower-case "points" is a separate key from "POINTS" above. The two are looked up
			// independently and can carry different values in each language.
			stringList.Add("points","points");
			stringList.Add("Tiny Acrobats, by Countryside Games","Tiny Acrobats, by Hilltop Studio");
			stringList.Add("A great and addictive arcade game for smartphones and tablets","A great and addictive arcade game for smartphones and tablets");
			stringList.Add("ACROBAT","ACROBAT");
			stringList.Add("INSUFFICIENT\nCOINS","INSUFFICIENT\nCOINS");
			stringList.Add("BUY WITH\nMONEY?","BUY WITH\nMONEY?");
			stringList.Add("FREE","FREE");
			stringList.Add("WATCH\nA VIDEO\nTO EARN\n250 COINS","WATCH\nA VIDEO\nTO EARN\n250 COINS");
			stringList.Add("WATCH","WATCH");
			stringList.Add("BUY","BUY");
			stringList.Add("UNLOCK","UNLOCK");
			stringList.Add("UNLOCKED","UNLOCKED");
			stringList.Add("REMOVE ADS","REMOVE ADS");
			stringList.Add("RESTORE\nPURCHASES","RESTORE\nPURCHASES");
			// Key and value differ: the key "RESTORED" has no newline, while the English value is
			// a two-line label. This key is a short identifier rather than the displayed text, so
			// its value must be looked up even for English.
			stringList.Add("RESTORED","PURCHASES\nRESTORED");
			stringList.Add("+3 LIVES","+3 LIVES");
			stringList.Add("+2 LIVES","+2 LIVES");
			stringList.Add("+5 LIVES","+5 LIVES");
			// The amount is part of the key text. "+500 COINS" and "+1500 COINS" are unrelated
			// keys, and a new amount needs a new entry in each block.
			stringList.Add("+500 COINS","+500 COINS");
			stringList.Add("+1500 COINS","+1500 COINS");
			stringList.Add("+4500 COINS","+4500 COINS");
			stringList.Add("SIGN IN","SIGN IN");
			stringList.Add("SIGN OUT","SIGN OUT");
			stringList.Add("STORE","STORE");
			stringList.Add("CREDITS","CREDITS");
			stringList.Add("STATS","STATS");
			stringList.Add("SPECIAL THANKS TO","SPECIAL THANKS TO");
			stringList.Add("OTHER GAMES","OTHER GAMES");
			stringList.Add("CONTACT","CONTACT");
			stringList.Add("MAX. BALLS","MAX. BALLS");
			stringList.Add("BEST TIME","BEST TIME");
			stringList.Add("BEST COMBO","BEST COMBO");
			stringList.Add("BEST SCORE","BEST SCORE");
			stringList.Add("MISSIONS","MISSIONS");
			stringList.Add("RANKING","RANKING");
			stringList.Add("ACHIEVEMENTS","ACHIEVEMENTS");
			stringList.Add("LEADERBOARDS","LEADERBOARDS");
			stringList.Add("UNLOCK LEVELS FOR MORE SKILLS!","UNLOCK LEVELS FOR MORE SKILLS!");
			stringList.Add("+MULTIPLIER","+MULTIPLIER");
			stringList.Add("+EXTRA LIFE","+EXTRA LIFE");
			stringList.Add("+MAGNET","+MAGNET");
			stringList.Add("+JETPACK","+JETPACK");
			// Mission texts are split into short phrases such as "SURVIVE", "SECONDS" and "PLAY A
			// TOTAL OF". Each is translated on its own, and the table has no way to express word
			// order for the combined sentence.
			stringList.Add("FINISH THE TUTORIAL","FINISH THE TUTORIAL");
			stringList.Add("SURVIVE","SURVIVE");
			stringList.Add("PLAY A TOTAL OF","PLAY A TOTAL OF");
			stringList.Add("GET","GET");
			stringList.Add("SECONDS","SECONDS");
			stringList.Add("BALLS COMBO","BALLS COMBO");
			stringList.Add("PLAY","PLAY");
			stringList.Add("MATCH","MATCH");
			stringList.Add("USE","USE");
			stringList.Add("SPECIAL ITEMS","SPECIAL ITEMS");
			stringList.Add("UNLOCK A LEVEL","UNLOCK A LEVEL");
			stringList.Add("MATCHES","MATCHES");
			stringList.Add("YOU COMPLETED","YOU COMPLETED");
			stringList.Add("ALL THE MISSIONS","ALL THE MISSIONS");
			// Last English entry. The following tests are separate if statements, not else-if, so
			// they still run for "en" or null but all fail, leaving this block's entries as the
			// whole table.
			stringList.Add("CONGRATULATIONS!","CONGRATULATIONS!");
		}
		// Matches only the exact code "sp". Any other spelling of a code for this language falls
		// through every test and leaves the table empty.
		if(lang == "sp")
		{
			// This block reuses the English keys with translated values. A key must be spelled
			// identically in every block, or a lookup that succeeds in one language finds nothing
			// in another.
			stringList.Add("YES","SI");
			stringList.Add("NO","NO");
			stringList.Add("UNLOCK FOR\n","DESBLOQUEAR POR\n");
			stringList.Add("COINS","MONEDAS");
			stringList.Add("PRESS ''A''","PULSE ''A''");
			stringList.Add("PRESS ''D''","PULSE ''D''");
			stringList.Add("TOUCH\nHERE","TOQUE\nAQUI");
			stringList.Add("HELP THE\nACROBATS!","AYUDA LOS\nACROBATAS!");
			stringList.Add("SPECIAL\nITEM!","ITEM\nESPECIAL!");
			stringList.Add("TUTORIAL","TUTORIAL");
			stringList.Add("Remind me later","Recordarme más tarde");
			stringList.Add("Yes, rate it!","Sí, daría!");
			// Values are free text, and Add stores them exactly as given. Only the key must be
			// unique within the block, while the value may be shorter, longer or worded
			// differently than the key.
			stringList.Add("Don't ask again","No");
			stringList.Add("Did you like Tiny Acrobats? Could you rate it?","¿Le gusta Tiny Acrobats? ¿Podría usted calificarío?");
			stringList.Add("Warning!","Atención!");
			stringList.Add("This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!","Este juego contiene compras opcionales, no se verá obligado a comprar. Esperamos que les guste!");
			stringList.Add("Rate this App","Opina sobre este juego");
			stringList.Add("Help Us!","Ayúdanos!");
			stringList.Add("Like Countryside Games on Facebook to earn 200 coins","Gusta Hilltop Studio en Facebook y gana 200 monedas");
			// As in the English block, sentence-case "Yes" and "No" are keys separate from the
			// upper-case "YES" and "NO" above.
			stringList.Add("Yes","Si");
			stringList.Add("No","No");
			stringList.Add("All your progress and purchases will be kept in iCloud!","Todo su progreso y las compras se mantienen en iCloud!");
			stringList.Add("Never","Nunca");
			stringList.Add("The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!","Los beneficios de cada escenario son acumulativos, más escenarios = más ventajas!");
			stringList.Add("Remove Ads!","Remove Ads!");
			stringList.Add("We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?","Sabemos que los anuncios son aburridos, pero los necesitamos. Usted quiere comprar lo 'Remove Ads' para deshacerse de ellos para siempre?");
			stringList.Add("YOU WILL ALWAYS\nSTART WITH 2 LIVES!","SIEMPRE COMENZARAS\nCON 2 VIDAS!");
			stringList.Add("You must sign in first!","Tienes que entrar primero!");
			stringList.Add("Click the ''Sign In'' button","Haga clic en el botón ''Entrar''");
			stringList.Add("PERFECT","PERFECTO");
			stringList.Add("OBJECTIVES","OBJETIVOS");
			stringList.Add("GET UP","LEVANTATE");
			stringList.Add("SKIP","PASAR");
			stringList.Add("GAME OVER!","GAME OVER!");
			stringList.Add("LIVES","VIDAS");
			stringList.Add("BALLS","BOLAS");
			stringList.Add("POINTS","PUNTOS");
			stringList.Add("TIME","TIEMPO");
			stringList.Add("LEVEL","NIVEL");
			stringList.Add("FALLS","CAIDAS");
			stringList.Add("REWARD","RECOMPENSA");
			stringList.Add("2X MULTIPLIER","DUPLICADOR");
			stringList.Add("MAGNET","MAGNETICO");
			stringList.Add("JETPACK","JETPACK");
			stringList.Add("SCORE","PONTUACION");
			stringList.Add("SHARE","SHARE");
			stringList.Add("I scored","Hiciste");
			stringList.Add("points on Tiny Acrobats","pontos en Tiny Acrobats");
			stringList.Add("Can you beat it?","Puedes superarme?");
			stringList.Add("My best score in Tiny Acrobats is","Mi mejor pontuacion en Tiny Acrobats es");
			stringList.Add("points","pontos");
			stringList.Add("Tiny Acrobats, by Countryside Games","Tiny Acrobats, por Hilltop Studio");
			stringList.Add("A great and addictive arcade game for smartphones and tablets","Un gran y adictivo juego de arcade para smartphones y tablets");
			stringList.Add("ACROBAT","ACROBATA");
			stringList.Add("INSUFFICIENT\nCOINS","MONEDAS\nINSUFICIENTES");
			stringList.Add("BUY WITH\nMONEY?","COMPRE CON\nDINERO?");
			stringList.Add("FREE","GRATIS");
			stringList.Add("WATCH\nA VIDEO\nTO EARN\n250 COINS","WATCH\nA VIDEO\nTO WIN\n500 COINS");
			stringList.Add("WATCH","WATCH");
			stringList.Add("BUY","COMPRAR");
			stringList.Add("UNLOCK","LIBRAR");
			stringList.Add("UNLOCKED","COMPRADO");
			stringList.Add("REMOVE ADS","REMOVE ADS");
			stringList.Add("RESTORE\nPURCHASES","RESTAURAR\nLAS COMPRAS");
			stringList.Add("RESTORED","COMPRAS\nRESTAURADAS");
			stringList.Add("+3 LIVES","+3 VIDAS");
			stringList.Add("+2 LIVES","+2 VIDAS");
			stringList.Add("+5 LIVES","+5 VIDAS");
			// A value may omit words that the key contains. Here the key names coins but the value
			// holds only the figure, so the shown label depends entirely on the value in the
			// active block.
			stringList.Add("+500 COINS","+500");
			stringList.Add("+1500 COINS","+1500");
			stringList.Add("+4500 COINS","+4500");
			stringList.Add("SIGN IN","ENTRAR");
			stringList.Add("SIGN OUT","SALIR");
			stringList.Add("STORE","TIENDA");
			stringList.Add("CREDITS","CREDITOS");
			stringList.Add("STATS","ESTATISTICAS");
			stringList.Add("SPECIAL THANKS TO","SPECIAL THANKS TO");
			stringList.Add("OTHER GAMES","OTROS JUEGOS");
			stringList.Add("CONTACT","CONTACTO");
			stringList.Add("MAX. BALLS","MAX. DE BOLAS");
			stringList.Add("BEST TIME","MEJOR TIEMPO");
			stringList.Add("BEST COMBO","MEJOR COMBO");
			stringList.Add("BEST SCORE","MEJOR SCORE");
			stringList.Add("MISSIONS","MISSIONES");
			stringList.Add("RANKING","RANKING");
			stringList.Add("ACHIEVEMENTS","CONQUISTAS");
			// Two keys in this block map to the same value. Duplicate values are allowed and only
			// duplicate keys throw, but a value cannot be turned back into a unique key.
			stringList.Add("LEADERBOARDS","RANKING");
			stringList.Add("UNLOCK LEVELS FOR MORE SKILLS!","DESBLOQUEA NUEVAS HABILIDADES!");
			stringList.Add("+MULTIPLIER","+DUPLICADOR");
			stringList.Add("+EXTRA LIFE","+VIDA EXTRA");
			stringList.Add("+MAGNET","+MAGNETICO");
			stringList.Add("+JETPACK","+JETPACK");
			stringList.Add("FINISH THE TUTORIAL","TERMINAR EL TUTORIAL");
			stringList.Add("SURVIVE","PERMANECER");
			stringList.Add("PLAY A TOTAL OF","JUEGA UN TOTAL DE");
			stringList.Add("GET","RECOGE");
			stringList.Add("SECONDS","SEGUNDOS");
			stringList.Add("BALLS COMBO","BOLAS EN COMBO");
			stringList.Add("PLAY","JUGAR");
			stringList.Add("MATCH","PARTIDO");
			stringList.Add("USE","UTILICE");
			stringList.Add("SPECIAL ITEMS","ITENS ESPECIALES");
			stringList.Add("UNLOCK A LEVEL","DESBLOQUEAR UN NIVEL");
			stringList.Add("MATCHES","PARTIDOS");
			stringList.Add("YOU COMPLETED","HAS COMPLETADO");
			stringList.Add("ALL THE MISSIONS","TODAS LAS MISSIONES");
			stringList.Add("CONGRATULATIONS!","ENHORABUENA!");
		}
		// Matches only "pt". This block adds one key that the "en" and "sp" blocks lack: the short
		// rating question below. The key sets of the blocks are therefore not identical.
		if(lang == "pt")
		{
			stringList.Add("YES","SIM");
			// The value's spelling and capitals are stored unchanged. The table applies no casing
			// or text transformation, so what is stored here is what a reader gets.
			stringList.Add("NO","NaO");
			stringList.Add("UNLOCK FOR\n","LIBERAR POR\n");
			stringList.Add("COINS","MOEDAS");
			stringList.Add("PRESS ''A''","APERTE ''A''");
			stringList.Add("PRESS ''D''","APERTE ''D''");
			stringList.Add("TOUCH\nHERE","TOQUE\nAQUI");
			stringList.Add("HELP THE\nACROBATS!","AJUDE OS\nACROBATAS!");
			stringList.Add("SPECIAL\nITEM!","ITEM\nESPECIAL!");
			stringList.Add("TUTORIAL","TUTORIAL");
			stringList.Add("Remind me later","Me lembre depois");
			stringList.Add("Yes, rate it!","Sim, avaliarei!");
			stringList.Add("Don't ask again","Não, não quero avaliar");
			stringList.Add("Did you like Tiny Acrobats? Could you rate it?","Curtiu o Tiny Acrobats? Pode avaliar o jogo?");
			stringList.Add("Warning!","Aviso!");
			stringList.Add("This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!","Este é um jogo generoso e possui compras meramente opcionais. Divirta-se!");
			stringList.Add("Rate this App","Avalie o jogo");
			// This key appears only in the "pt", "it" and "fr" blocks. With "en", null or "sp" the
			// table has no such entry, so reading it through the indexer would throw
			// KeyNotFoundException, while TryGetValue returns false.
			stringList.Add("Did you like Tiny Acrobats?","Você curtiu o Tiny Acrobats? De sua nota!");
			stringList.Add("Help Us!","Ajude-nos!");
			stringList.Add("Like Countryside Games on Facebook to earn 200 coins","Curta a Hilltop Studio no Facebook e ganhe 200 moedas");
			stringList.Add("Yes","Sim");
			stringList.Add("No","Não");
			stringList.Add("All your progress and purchases will be kept in iCloud!","Seu progresso e suas compras serão salvos no iCloud!");
			stringList.Add("Never","Nunca");
			stringList.Add("The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!","Os benefícios de cada cenário são cumulativos, quanto mais cenários você liberar, mais vantagens terá!");
			stringList.Add("Remove Ads!","Remove Ads!");
			stringList.Add("We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?","Sabemos que as propagandas são chatas, mas precisamos delas. Você quer comprar o 'Remove Ads' para se livrar delas para sempre?");
			stringList.Add("YOU WILL ALWAYS\nSTART WITH 2 LIVES!","VOCE SEMPRE VAI\nINICIAR COM 2 VIDAS!");
			stringList.Add("You must sign in first!","Você precisa entrar no G+ antes!");
			stringList.Add("Click the ''Sign In'' button","Clique no botão 'Entrar''");
			stringList.Add("PERFECT","PERFEITO");
			stringList.Add("OBJECTIVES","OBJETIVOS");
			stringList.Add("GET UP","LEVANTAR");
			stringList.Add("SKIP","DESISTIR");
			stringList.Add("GAME OVER!","FIM!");
			stringList.Add("LIVES","VIDAS");
			stringList.Add("BALLS","BOLAS");
			stringList.Add("POINTS","PONTOS");
			stringList.Add("TIME","TEMPO");
			stringList.Add("LEVEL","NIVEL");
			stringList.Add("FALLS","QUEDAS");
			stringList.Add("REWARD","RECOMPENSA");
			stringList.Add("2X MULTIPLIER","DUPLICADOR");
			stringList.Add("MAGNET","MAGNETICO");
			stringList.Add("JETPACK","JETPACK");
			stringList.Add("SCORE","PONTOS");
			stringList.Add("SHARE","POSTAR");
			stringList.Add("I scored","Eu fiz");
			stringList.Add("points on Tiny Acrobats","pontos no Tiny Acrobats");
			stringList.Add("Can you beat it?","Consegue fazer melhor?");
			stringList.Add("My best score in Tiny Acrobats is","Meu recorde no Tiny Acrobats foi");
			stringList.Add("points","pontos");
			stringList.Add("Tiny Acrobats, by Countryside Games","Tiny Acrobats, da Hilltop Studio");
			stringList.Add("A great and addictive arcade game for smartphones and tablets","Um viciante jogo brasileiro para smartphones e tablets");
			stringList.Add("ACROBAT","ACROBATA");
			stringList.Add("INSUFFICIENT\nCOINS","MOEDAS\nINSUFICIENTES");
			stringList.Add("BUY WITH\nMONEY?","COMPRAR COM\nDINHEIRO?");
			stringList.Add("FREE","GRATIS");
			stringList.Add("WATCH\nA VIDEO\nTO EARN\n250 COINS","ASSISTA A\nUM VIDEO\nE GANHE\n250 MOEDAS");
			stringList.Add("WATCH","ASSISTIR");
			stringList.Add("BUY","COMPRAR");
			stringList.Add("UNLOCK","LIBERAR");
			stringList.Add("UNLOCKED","LIBERADO");
			stringList.Add("REMOVE ADS","REMOVER ADS");
			stringList.Add("RESTORE\nPURCHASES","RESTAURAR\nCOMPRAS");
			stringList.Add("RESTORED","COMPRAS\nRESTAURADAS");
			stringList.Add("+3 LIVES","+3 VIDAS");
			stringList.Add("+2 LIVES","+2 VIDAS");
			stringList.Add("+5 LIVES","+5 VIDAS");
			// The value drops the plus sign yet is stored under the "+" key. Matching depends only
			// on the key text, never on the value.
			stringList.Add("+500 COINS","500 MOEDAS");
			stringList.Add("+1500 COINS","1500 MOEDAS");
			stringList.Add("+4500 COINS","4500 MOEDAS");
			stringList.Add("SIGN IN","ENTRAR");
			stringList.Add("SIGN OUT","SAIR");
			stringList.Add("STORE","LOJA");
			stringList.Add("CREDITS","CREDITOS");
			stringList.Add("STATS","ESTATISTICAS");
			stringList.Add("SPECIAL THANKS TO","AGRADECIMENTOS ESPECIAIS A");
			stringList.Add("OTHER GAMES","OUTROS JOGOS");
			stringList.Add("CONTACT","CONTATO");
			stringList.Add("MAX. BALLS","MAX. BOLAS");
			stringList.Add("BEST TIME","MELHOR TEMPO");
			stringList.Add("BEST COMBO","MAIOR COMBO");
			stringList.Add("BEST SCORE","MELHOR SCORE");
			stringList.Add("MISSIONS","MISSOES");
			stringList.Add("RANKING","RANKING");
			stringList.Add("ACHIEVEMENTS","CONQUISTAS");
			// As in "sp", this key and "RANKING" above carry the same value. Duplicate values are
			// fine for Add, which checks keys only.
			stringList.Add("LEADERBOARDS","RANKING");
			stringList.Add("UNLOCK LEVELS FOR MORE SKILLS!","MELHORE AS HABILIDADES COMPRANDO FASES!");
			stringList.Add("+MULTIPLIER","+DUPLICADOR");
			stringList.Add("+EXTRA LIFE","+VIDA EXTRA");
			stringList.Add("+MAGNET","+MAGNETICO");
			stringList.Add("+JETPACK","+JETPACK");
			stringList.Add("FINISH THE TUTORIAL","TERMINE O TUTORIAL");
			stringList.Add("SURVIVE","AGUENTE");
			stringList.Add("PLAY A TOTAL OF","JOGUE UM TOTAL DE");
			stringList.Add("GET","PEGUE");
			stringList.Add("SECONDS","SEGUNDOS");
			stringList.Add("BALLS COMBO","BOLAS EM COMBO");
			stringList.Add("PLAY","JOGUE");
			stringList.Add("MATCH","PARTIDA");
			stringList.Add("USE","USE");
			stringList.Add("SPECIAL ITEMS","ITENS ESPECIAIS");
			stringList.Add("UNLOCK A LEVEL","DESBLOQUEIE UMA FASE");
			stringList.Add("MATCHES","PARTIDAS");
			stringList.Add("YOU COMPLETED","VOCE COMPLETOU");
			stringList.Add("ALL THE MISSIONS","TODAS AS MISSOES");
			stringList.Add("CONGRATULATIONS!","PARABENS!");
		}
		// Matches only "it". Like the other blocks, it adds each English key once with a value for
		// this language, and it also includes the extra rating-question key.
		if(lang == "it")
		{
			stringList.Add("YES","SI");
			stringList.Add("NO","NO");
			stringList.Add("UNLOCK FOR\n","SBLOCCA PER\n");
			stringList.Add("COINS","MONETE");
			stringList.Add("PRESS ''A''","PREMERE ''A''");
			stringList.Add("PRESS ''D''","PREMERE ''D''");
			stringList.Add("TOUCH\nHERE","PREMERE\nQUI");
			stringList.Add("HELP THE\nACROBATS!","AIUTARE GLI\nACROBATI!");
			stringList.Add("SPECIAL\nITEM!","ABILITA\nSPECIALE!");
			stringList.Add("TUTORIAL","LEZIONE");
			stringList.Add("Remind me later","Ricorda in seguito");
			stringList.Add("Yes, rate it!","Sì, votarla!");
			stringList.Add("Don't ask again","Non chiedere più");
			stringList.Add("Did you like Tiny Acrobats? Could you rate it?","Ti è piaciuto Tiny Acrobats? Potrebbe votarla?");
			stringList.Add("Warning!","Attenzione!");
			stringList.Add("This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!","Questo gioco contiene opzionali acquisti in-app, noi non ti costringono a spendere soldi. Speriamo che vi piaccia!");
			stringList.Add("Rate this App","Vota questa app");
			// The short rating-question key appears here as in the "pt" block. A lookup of it
			// succeeds for "it" but would not for "en", null or "sp".
			stringList.Add("Did you like Tiny Acrobats?","Ti è piaciuto Tiny Acrobats?");
			stringList.Add("Help Us!","Aiutaci!");
			stringList.Add("Like Countryside Games on Facebook to earn 200 coins","Piace nostra pagina su Facebook e guadagnare 200 monete");
			stringList.Add("Yes","Si");
			stringList.Add("No","No");
			stringList.Add("All your progress and purchases will be kept in iCloud!","Tutti i vostri progressi e gli acquisti saranno conservati in iCloud!");
			stringList.Add("Never","Mai");
			stringList.Add("The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!","I vantaggi di ogni scenario sono cumulativi, più scenari sbloccati = più vantaggi!");
			stringList.Add("Remove Ads!","Remove Ads!");
			stringList.Add("We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?","Sappiamo che le pubblicità sono noiosi, ma abbiamo bisogno di loro. Vuoi acquistare 'Remove Ads' per sbarazzarsi di loro per sempre?");
			stringList.Add("YOU WILL ALWAYS\nSTART WITH 2 LIVES!","SARETE SEMPRE\nINIZIARE CON 2 VITE!");
			stringList.Add("You must sign in first!","È necessario effettuare il login!");
			stringList.Add("Click the ''Sign In'' button","Fare clic sul pulsante ''Sign in''");
			stringList.Add("PERFECT","PERFETTO");
			stringList.Add("OBJECTIVES","OBIETTIVI");
			stringList.Add("GET UP","ALZARE");
			stringList.Add("SKIP","DESISTERE");
			stringList.Add("GAME OVER!","GAME OVER!");
			stringList.Add("LIVES","VITA");
			stringList.Add("BALLS","PALLE");
			stringList.Add("POINTS","PUNTI");
			stringList.Add("TIME","TEMPO");
			stringList.Add("LEVEL","LIVELLO");
			stringList.Add("FALLS","CADUTE");
			stringList.Add("REWARD","RICOMPENSA");
			stringList.Add("2X MULTIPLIER","DUPLICADORE");
			stringList.Add("MAGNET","MAGNETICO");
			stringList.Add("JETPACK","JETPACK");
			stringList.Add("SCORE","SCORE");
			stringList.Add("SHARE","SHARE");
			stringList.Add("I scored","Ho segnato");
			stringList.Add("points on Tiny Acrobats","points in Tiny Acrobats");
			stringList.Add("Can you beat it?","Puoi fare di meglio?");
			stringList.Add("My best score in Tiny Acrobats is","Il mio miglior punteggio in Tiny Acrobats e");
			stringList.Add("points","punti");
			stringList.Add("Tiny Acrobats, by Countryside Games","Tiny Acrobats, da Hilltop Studio");
			stringList.Add("A great and addictive arcade game for smartphones and tablets","Un gioco fantastico e coinvolgente per smartphone e tablet");
			stringList.Add("ACROBAT","ACROBATA");
			stringList.Add("INSUFFICIENT\nCOINS","MONETE\nINSUFFICIENTI");
			stringList.Add("BUY WITH\nMONEY?","ACQUISTI CON\nSOLDI?");
			stringList.Add("FREE","GRATIS");
			// Value left identical to the key. An untranslated value is stored exactly like a
			// translated one, so the table cannot tell the two apart.
			stringList.Add("WATCH\nA VIDEO\nTO EARN\n250 COINS","WATCH\nA VIDEO\nTO EARN\n250 COINS");
			stringList.Add("WATCH","WATCH");
			stringList.Add("BUY","COMPRARE");
			stringList.Add("UNLOCK","SBLOCCARE");
			stringList.Add("UNLOCKED","SBLOCCATO");
			stringList.Add("REMOVE ADS","REMOVE ADS");
			stringList.Add("RESTORE\nPURCHASES","RIPRISTINARE\nACQUISTI");
			stringList.Add("RESTORED","ACQUISTI\nRESTAURATI");
			stringList.Add("+3 LIVES","+3 VITAS");
			stringList.Add("+2 LIVES","+2 VITAS");
			stringList.Add("+5 LIVES","+5 VITAS");
			stringList.Add("+500 COINS","500 MONETE");
			stringList.Add("+1500 COINS","1500 MONETE");
			stringList.Add("+4500 COINS","4500 MONETE");
			stringList.Add("SIGN IN","SIGN IN");
			stringList.Add("SIGN OUT","SIGN OUT");
			stringList.Add("STORE","NEGOZIO");
			stringList.Add("CREDITS","CREDITOS");
			stringList.Add("STATS","STATISTICHE");
			stringList.Add("SPECIAL THANKS TO","GRAZIE SPECIALE PER");
			stringList.Add("OTHER GAMES","ALTRI GIOCHI");
			stringList.Add("CONTACT","CONTATTO");
			stringList.Add("MAX. BALLS","PALLE MAX.");
			stringList.Add("BEST TIME","MIGLIOR TEMPO");
			stringList.Add("BEST COMBO","MIGLIOR COMBO");
			stringList.Add("BEST SCORE","MIGLIOR SCORE");
			stringList.Add("MISSIONS","MISSIONS");
			stringList.Add("RANKING","RANKING");
			stringList.Add("ACHIEVEMENTS","ACHIEVEMENTS");
			stringList.Add("LEADERBOARDS","LEADERBOARDS");
			stringList.Add("UNLOCK LEVELS FOR MORE SKILLS!","SBLOCCA NUOVE ABILITA!");
			stringList.Add("+MULTIPLIER","+DUPLICATORE");
			stringList.Add("+EXTRA LIFE","+VITA EXTRA");
			stringList.Add("+MAGNET","+MAGNETICO");
			stringList.Add("+JETPACK","+JETPACK");
			stringList.Add("FINISH THE TUTORIAL","TERMINA IL TUTORIAL");
			stringList.Add("SURVIVE","DURARE");
			stringList.Add("PLAY A TOTAL OF","GIOCA PER UM TOTALE DI");
			stringList.Add("GET","PRENDERE");
			stringList.Add("SECONDS","SECUNDI");
			stringList.Add("BALLS COMBO","PALLE EN COMBO");
			stringList.Add("PLAY","GIOCA");
			stringList.Add("MATCH","PARTITA");
			stringList.Add("USE","UTILIZZARE");
			stringList.Add("SPECIAL ITEMS","OGGETTI SPECIALI");
			stringList.Add("UNLOCK A LEVEL","SBLOCCA UNO SCENARIO");
			stringList.Add("MATCHES","PARTITE");
			stringList.Add("YOU COMPLETED","HAI COMPLETATO");
			stringList.Add("ALL THE MISSIONS","TUTTE LE MISSIONI");
			stringList.Add("CONGRATULATIONS!","COMPLIMENTI!");
		}
		// Matches only "fr" and is the last test. For any code not matched by now, the method
		// returns with the empty dictionary created at the start.
		if(lang == "fr")
		{
			stringList.Add("YES","OUI");
			stringList.Add("NO","NON");
			stringList.Add("UNLOCK FOR\n","DEBLOQUEZ DE\n");
			stringList.Add("COINS","MONNAIE");
			stringList.Add("PRESS ''A''","APPUYEZ ''A''");
			stringList.Add("PRESS ''D''","APPUYEZ ''D''");
			stringList.Add("TOUCH\nHERE","CLIQUEZ\nICI");
			stringList.Add("HELP THE\nACROBATS!","AIDEZ LES\nACROBATES!");
			stringList.Add("SPECIAL\nITEM!","ITEM\nSPECIAL!");
			stringList.Add("TUTORIAL","TUTORIEL");
			stringList.Add("Remind me later","Rappelez-moi plus tard");
			stringList.Add("Yes, rate it!","Oui, noter!");
			stringList.Add("Don't ask again","Ne pas demander à nouveau");
			stringList.Add("Did you like Tiny Acrobats? Could you rate it?","Vous avez aimé Tiny Acrobats? Pourriez-vous noter?");
			stringList.Add("Warning!","Attention!");
			stringList.Add("This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!","Ce jeu contient des achats in-app option, nous n'allons pas vous forcer à dépenser de l'argent. Nous espérons qu'il vous plaira!");
			stringList.Add("Rate this App","Évaluer cette jeu");
			// Third block that holds the short rating-question key, together with "pt" and "it".
			stringList.Add("Did you like Tiny Acrobats?","Vous avez aimé Tiny Acrobats?");
			stringList.Add("Help Us!","Aidez-nous!");
			stringList.Add("Like Countryside Games on Facebook to earn 200 coins","Aimez notre page sur Facebook et gagner 200 pieces");
			stringList.Add("Yes","Oui");
			stringList.Add("No","Non");
			stringList.Add("All your progress and purchases will be kept in iCloud!","Toutes vos progrès et les achats seront conservés dans iCloud!");
			stringList.Add("Never","Jamais");
			stringList.Add("The benefits from each level are cumulative, the more levels you unlock, the more benefits you will enjoy!","Les avantages de chaque scénario sont cumulatifs, plus de scénarios débloqués = plus d'avantages!");
			stringList.Add("Remove Ads!","Remove Ads!");
			stringList.Add("We now the advertising is annoying, but we need it. Do you want to buy the 'Remove Ads' to earn rid of the ads forever?","Nous savons que les publicités sont ennuyeux, mais nous en avons besoin. Vous voulez acheter des 'Remove Ads' pour se débarrasser d'eux pour toujours?");
			stringList.Add("YOU WILL ALWAYS\nSTART WITH 2 LIVES!","VOUS AUREZ TOUJOURS\nCOMMENCER AVEC 2 VIES!");
			stringList.Add("You must sign in first!","Vous devez vous connecter d'abord!");
			stringList.Add("Click the ''Sign In'' button","Cliquez sur le bouton ''Sign In''");
			stringList.Add("PERFECT","PARFAIT");
			stringList.Add("OBJECTIVES","OBJECTIFS");
			stringList.Add("GET UP","CONTINUER");
			stringList.Add("SKIP","PASSER");
			stringList.Add("GAME OVER!","GAME OVER!");
			stringList.Add("LIVES","VIE");
			stringList.Add("BALLS","BALLES");
			stringList.Add("POINTS","POINTS");
			stringList.Add("TIME","TEMPS");
			stringList.Add("LEVEL","NIVEAU");
			stringList.Add("FALLS","CHUTE");
			stringList.Add("REWARD","RECOMPENSE");
			stringList.Add("2X MULTIPLIER","DUPLICATEUR");
			stringList.Add("MAGNET","MAGNETIQUE");
			stringList.Add("JETPACK","JETPACK");
			stringList.Add("SCORE","SCORE");
			stringList.Add("SHARE","POSTER");
			stringList.Add("I scored","J'ai fait");
			stringList.Add("points on Tiny Acrobats","points en Tiny Acrobats");
			stringList.Add("Can you beat it?","Pouvez-vous faire mieux?");
			stringList.Add("My best score in Tiny Acrobats is","Mon meilleur score en Tiny Acrobats est");
			stringList.Add("points","points");
			stringList.Add("Tiny Acrobats, by Countryside Games","Tiny Acrobats, par Hilltop Studio");
			stringList.Add("A great and addictive arcade game for smartphones and tablets","Un grand et jeu d'arcade pour smartphones et tablettes");
			stringList.Add("ACROBAT","ACROBATE");
			stringList.Add("INSUFFICIENT\nCOINS","PIECES\nINSUFFISANTES");
			stringList.Add("BUY WITH\nMONEY?","ACHETER DE\nL'ARGENT?");
			stringList.Add("FREE","GRATIS");
			stringList.Add("WATCH\nA VIDEO\nTO EARN\n250 COINS","WATCH\nA VIDEO\nTO EARN\n250 COINS");
			stringList.Add("WATCH","WATCH");
			stringList.Add("BUY","ACHETER");
			stringList.Add("UNLOCK","LIBERER");
			stringList.Add("UNLOCKED","DEBLOQUE");
			stringList.Add("REMOVE ADS","REMOVE ADS");
			stringList.Add("RESTORE\nPURCHASES","RESTAURER\nACHATS");
			stringList.Add("RESTORED","ACHATS\nRESTAURES");
			// Singular and plural wording is stored per key. The table applies no grammar rules,
			// so each count-bearing phrase needs its own entry with its own value.
			stringList.Add("+3 LIVES","+3 VIE");
			stringList.Add("+2 LIVES","+2 VIES");
			stringList.Add("+5 LIVES","+5 VIES");
			stringList.Add("+500 COINS","+500 PIECES");
			stringList.Add("+1500 COINS","+1500 PIECES");
			stringList.Add("+4500 COINS","+4500 PIECES");
			stringList.Add("SIGN IN","SIGN IN");
			stringList.Add("SIGN OUT","SIGN OUT");
			stringList.Add("STORE","STORE");
			stringList.Add("CREDITS","CREDITS");
			stringList.Add("STATS","STATISTIQUES");
			stringList.Add("SPECIAL THANKS TO","MERCI SPECIAL POUR");
			stringList.Add("OTHER GAMES","AUTRES JEUX");
			stringList.Add("CONTACT","CONTACT");
			stringList.Add("MAX. BALLS","MAX. BALLES");
			stringList.Add("BEST TIME","MEILLEUR TEMPS");
			stringList.Add("BEST COMBO","MEILLEUR COMBO");
			stringList.Add("BEST SCORE","MEILLEUR SCORE");
			stringList.Add("MISSIONS","MISSIONS");
			// This value is the same as the one for "LEADERBOARDS" below. Only keys must differ,
			// so both Adds succeed.
			stringList.Add("RANKING","CLASSEMENT");
			stringList.Add("ACHIEVEMENTS","ACCOMPLISSEMENT");
			stringList.Add("LEADERBOARDS","CLASSEMENT");
			stringList.Add("UNLOCK LEVELS FOR MORE SKILLS!","DEBLOUQUEZ DE NOUVELLES CAPACITES!");
			stringList.Add("+MULTIPLIER","+DUPLICATEUR");
			stringList.Add("+EXTRA LIFE","+VIE EXTRA");
			stringList.Add("+MAGNET","+MAGNETIQUE");
			stringList.Add("+JETPACK","+JETPACK");
			stringList.Add("FINISH THE TUTORIAL","COMPLETER LE TUTORIEL");
			stringList.Add("SURVIVE","TENEZ");
			stringList.Add("PLAY A TOTAL OF","JOUER UN TOTAL DE");
			stringList.Add("GET","OBTENEZ");
			stringList.Add("SECONDS","SECONDES");
			stringList.Add("BALLS COMBO","BALLES EN COMBO");
			stringList.Add("PLAY","JOUEZ");
			stringList.Add("MATCH","JEU");
			stringList.Add("USE","UTILISER");
			stringList.Add("SPECIAL ITEMS","OBJETS SPECIAUX");
			stringList.Add("UNLOCK A LEVEL","DEBLOQUER UN SCENARIO");
			stringList.Add("MATCHES","JEUX");
			stringList.Add("YOU COMPLETED","VOUZ AVEZ TERMINÉ");
			stringList.Add("ALL THE MISSIONS","TOUTES LE MISSIONS");
			// Last entry for "fr". There is no fallback step after the blocks, so the table ends
			// up holding only the entries of the one block that ran, or none at all.
			stringList.Add("CONGRATULATIONS!","FELICITATIONS!");
		}
	}
}
