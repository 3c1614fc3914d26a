/*
 * Builds a three-line mission panel each time the object is enabled, from a tier number kept in
 * P31Prefs and run totals read from static Game fields. OnEnable reads the tier, then walks a
 * chain of separate if blocks, one per tier. The block whose number matches fills the labels,
 * colors each met goal and counts it in both missionCount and Game.objectives. When all three
 * goals of a tier are met, it stores the next tier and reads it back, so the following block runs
 * in the same call and several tiers can clear at once. The labels end up showing the last tier
 * reached, and tier 21 shows a closing message instead of goals.
 */
using UnityEngine;

public class MissionList : MonoBehaviour
{
    /// <summary>
    /// Holds the tier being checked. It is read from P31Prefs at the start of OnEnable and read
    /// again after every advance, so each later block compares against the newly stored value
    /// rather than the one read at the start.
    /// </summary>
    int missionLevel;
    /// <summary>
    /// Number of goals met in the current tier, from 0 to 3. A tier advances only when it reaches
    /// 3, so it has to start at zero for every tier: it is cleared at the start of OnEnable, after
    /// each advance and in OnDisable.
    /// </summary>
    int missionCount;
    

    /// <summary>
    /// Set on a label whose goal is met. Labels whose goals are not met keep the white set at the
    /// start of each tier block.
    /// </summary>
    public Color complete;

    /// <summary>
    /// Slots 0 to 2 hold the three goal lines. Every tier block writes all three indices, so the
    /// array needs three assigned labels.
    /// </summary>
    public UILabel[] objective = new UILabel[3];
	/// <summary>
	/// Runs the whole check each time the panel is enabled, so the labels reflect Game values as
	/// they stand at that moment. Nothing runs on later frames, and values that change while the
	/// panel is open are not shown until it is enabled again.
	/// </summary>
	void OnEnable () {

        // Starts the count from zero, so goals counted during an earlier enable cannot add to this
        // one.
        missionCount = 0;
        // Reads the stored tier once. After this, only an advance inside a tier block changes
        // missionLevel during the call.
        missionLevel =   P31Prefs.getInt("missionLevel");
        // Debug log of the tier read from storage, before any advance in this call.
        print("MOSTRANDO LISTA DE MISSOES NIVEL " +missionLevel);
                // Uses <= rather than == 1, so a stored 0 or a negative value is also shown as the
                // first tier.
                if(missionLevel<=1)
                {
		            // Resets all three colors before the checks. The labels keep the color they
		            // had from an earlier enable or from a tier cleared earlier in this call, so
		            // without this reset a goal met before would stay colored.
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					// Each line is "- " plus localized words looked up by key in
					// LanguageDictionary.stringList, with the target written inline as a literal.
					// A target changed here must also be changed in the matching check below.
					objective[0].text = "- " + LanguageDictionary.stringList["FINISH THE TUTORIAL"];
					objective[1].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 50 " + LanguageDictionary.stringList["SECONDS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 50 "+LanguageDictionary.stringList["BALLS"]; 
									
                    // Unlike the other goals, this one reads a stored preference rather than a
                    // Game field. Any nonzero "tutorial" value counts as done.
                    if(P31Prefs.getInt("tutorial")!=0)
					{
                        missionCount++;
                        // Game.objectives rises by one for each goal met, in every tier that runs.
                        // This class only raises it, except the last tier, which sets it to 10.
                        Game.objectives++;
						objective[0].color = complete;
					}

                    // The comparison is inclusive. With Game.time at 49 the goal is not met, and
                    // at 50 it is.
                    if (Game.time >= 50)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    // Same inclusive rule: exactly 50 balls meets the goal.
                    if (Game.balls >= 50)
					{
                        missionCount++;
                        Game.objectives++;
						objective[2].color = complete;
                    }


                    // Advances only when all three checks above passed in this block. With two of
                    // three met, the stored tier stays at 1 and no later block matches.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 2);
                        // Reads the stored value back into missionLevel. The next block tests
                        // missionLevel == 2, so this read is what lets tier 2 run in this same
                        // call.
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        // Clears the count before tier 2 is checked. Without this, tier 2 would
                        // start at 3 and would advance even with none of its own goals met.
                        missionCount= 0;
                    }

                }

                // A plain if, not else if, so it also runs right after tier 1 advances. Example:
                // stored tier 1, tutorial done, Game.time 60, Game.balls 120 and specialCount 0.
                // Tier 1 meets all three goals and stores 2. Tier 2 then meets only the 100-balls
                // goal, so it stays at 2 and the panel shows tier 2. Game.objectives rises by 4 in
                // that call.
                if (missionLevel == 2)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 75 " + LanguageDictionary.stringList["SECONDS"];
					// Shows the number still to use, target minus count. For example, with
					// specialCount 1 it shows 2, and with 2 it shows 1.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(3-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 100 "+LanguageDictionary.stringList["BALLS"]; 
									
                    // The survive target rises to 75 here. A time of 60 that cleared tier 1 does
                    // not count now.
                    if (Game.time >= 75)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    // Like the shown remaining number, the check compares the raw count with the
                    // target.
                    if (Game.specialCount >= 3)
					{                       
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 100)
					{
                        missionCount++;
                        Game.objectives++;
						objective[2].color = complete;
					}


                    // Same advance step as tier 1, now storing 3.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 3);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 3 swaps the balls goal for matches played and a best-combo goal. It still
                // uses three slots, and each slot is colored by its own check.
                if (missionLevel == 3)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 100 " + LanguageDictionary.stringList["SECONDS"];
					// Shows the matches left as 15 minus matches. For example, with matches 1 it
					// shows 14, and with 10 it shows 5.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(15-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					// The combo goal shows a fixed target of 10, not a remaining count like the
					// matches line above.
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 10 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 100)
					{	
                        
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    // Inclusive check against 15, the same target used in the remaining-count text
                    // above.
                    if (Game.matches >= 15)
					{
                       missionCount++;
                       Game.objectives++;
						objective[1].color = complete;
					}

                    // Combo goals compare the run's best combo with the target. The same value may
                    // clear the combo goals of several tiers in one call.
                    if (Game.bestCombo >= 10)
					{
                       missionCount++;
                       Game.objectives++;
						objective[2].color = complete;
                    }


                    // Storing 4 lets the tier 4 block run next in the same call.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 4);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // From here the kind of goal in each slot changes from tier to tier. In tier 4,
                // slot 1 holds the combo goal, so a slot index does not identify a goal type.
                if (missionLevel == 4)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 150 " + LanguageDictionary.stringList["SECONDS"];
					objective[1].text = "- "+LanguageDictionary.stringList["GET"]+" 15 "+LanguageDictionary.stringList["BALLS COMBO"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 125 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.time >= 150)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    // Example: a best combo of 15 meets this goal. A best combo of 14 does not,
                    // even though it would have met tier 3's combo goal.
                    if (Game.bestCombo >= 15)
					{
                        missionCount++;
                    	Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 125)
					{
                        missionCount++;
                        Game.objectives++;
						objective[2].color = complete;
                    }


                    // Advance to tier 5 with the same read-back and reset.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 5);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 5 repeats tier 2's layout with higher targets: 200 for time, 5 for special
                // items and 150 for balls.
                if (missionLevel == 5)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 200 " + LanguageDictionary.stringList["SECONDS"];
					// Same remaining-count form as tier 2, with target 5. For example, with
					// specialCount 3 it shows 2.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(5-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 150 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.time >= 200)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    // Inclusive check against 5, the target also used in the remaining-count text.
                    if (Game.specialCount >= 5)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 150)
					{
                        missionCount++;
                		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 6);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 6 has no survive goal. Slot 0 holds a combo goal and slot 1 a matches goal.
                if (missionLevel == 6)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 20 " + LanguageDictionary.stringList["BALLS COMBO"];
					// Target 35. For example, with matches 20 it shows 15.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(35-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 175 "+LanguageDictionary.stringList["BALLS"]; 
									
                    // Example: a best combo of 20 meets this goal, and 19 leaves slot 0 white.
                    if (Game.bestCombo >= 20)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 35)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 175)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 7);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 7's middle goal shows no number, only the localized text, because its check
                // reads a stored flag rather than a count.
                if (missionLevel == 7)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 250 " + LanguageDictionary.stringList["SECONDS"];
					objective[1].text = "- "+LanguageDictionary.stringList["UNLOCK A LEVEL"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 200 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.time >= 250)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    // Any stored "ul" value above zero meets the goal. Like the tutorial check, it
                    // reads a preference, so it does not depend on Game values.
                    if (P31Prefs.getInt("ul") > 0)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 200)
					{
                        missionCount++;
                    	Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 8);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 8: combo 25 in slot 0, 7 special items in slot 1 and 225 balls in slot 2.
                if (missionLevel == 8)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 25 " + LanguageDictionary.stringList["BALLS COMBO"];
					// Target 7. For example, with specialCount 4 it shows 3.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(7-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 225 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.bestCombo >= 25)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    // Inclusive check against 7, the same target used in the remaining-count text
                    // above.
                    if (Game.specialCount >= 7)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 225)
					{
                        missionCount++;                       
                    	Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 9);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 9 returns to time, matches and balls, with targets 280, 55 and 275.
                if (missionLevel == 9)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 280 " + LanguageDictionary.stringList["SECONDS"];
					// Target 55. For example, with matches 50 it shows 5.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(55-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 275 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.time >= 280)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 55)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 275)
					{
                        missionCount++;
                    	Game.objectives++;
						objective[2].color = complete;
                    }


                    // Stores 10. Here the read-back again lets the next block run at once.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 10);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Every line in tier 10 shows a fixed target. No count is subtracted for display.
                if (missionLevel == 10)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 300 " + LanguageDictionary.stringList["SECONDS"];
					objective[1].text = "- "+LanguageDictionary.stringList["GET"]+" 35 "+LanguageDictionary.stringList["BALLS COMBO"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 300 "+LanguageDictionary.stringList["BALLS"]; 
									
                    if (Game.time >= 300)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.bestCombo >= 35)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.balls >= 300)
					{
                        missionCount++;
                        Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 11);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 11 mixes time 325, special items 9 and combo 45. This is the last tier with
                // a survive goal before tier 15.
                if (missionLevel == 11)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 325 " + LanguageDictionary.stringList["SECONDS"];
					// Target 9. For example, with specialCount 9 it shows 0, as the goal is met.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(9-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 45 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 325)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.specialCount >= 9)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    // Example: a best combo of 45 meets this goal, and 44 does not.
                    if (Game.bestCombo >= 45)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 12);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 12 moves the balls goal to slot 0, with target 325.
                if (missionLevel == 12)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 325 " + LanguageDictionary.stringList["BALLS"];
					// Target 75. For example, with matches 75 it shows 0.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(75-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 60 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.balls >= 325)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 75)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 60)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    // Stores 13. The same read-back and count reset let tier 13 check its own
                    // goals from zero.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 13);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 13: balls 360, special items 12 and combo 75.
                if (missionLevel == 13)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 360 " + LanguageDictionary.stringList["BALLS"];
					// Target 12. For example, with specialCount 5 it shows 7.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(12-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 75 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.balls >= 360)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.specialCount >= 12)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 75)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 14);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 14: balls 400, matches 100 and combo 90.
                if (missionLevel == 14)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 400 " + LanguageDictionary.stringList["BALLS"];
					// Target 100. For example, with matches 40 it shows 60.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(100-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 90 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.balls >= 400)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 100)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 90)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    // Advance to tier 15.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 15);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 15: time 370, matches 110 and combo 100.
                if (missionLevel == 15)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 370 " + LanguageDictionary.stringList["SECONDS"];
					// Target 110. For example, with matches 100 it shows 10.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(110-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 100 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 370)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 110)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 100)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 16);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 16: time 400, special items 15 and combo 125.
                if (missionLevel == 16)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 400 " + LanguageDictionary.stringList["SECONDS"];
					// Target 15. For example, with specialCount 10 it shows 5.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(15-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 125 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 400)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.specialCount >= 15)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 125)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 17);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 17 uses 400 balls, the same target as tier 14, so a balls total that
                // cleared tier 14 also meets this goal.
                if (missionLevel == 17)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["GET"] + " 400 " + LanguageDictionary.stringList["BALLS"];
					// Target 130. For example, with matches 130 it shows 0.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(130-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 150 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.balls >= 400)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 130)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 150)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 18);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 18: special items 18, balls 500 and combo 200.
                if (missionLevel == 18)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					// Here the items goal sits in slot 0, so the slot order differs from other
					// tiers. Target 18: with specialCount 10 it shows 8.
					objective[0].text = "- "+LanguageDictionary.stringList["USE"]+" "+(18-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[1].text = "- " + LanguageDictionary.stringList["GET"] + " 500 "+LanguageDictionary.stringList["BALLS"]; 
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 200 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.specialCount >= 18)
					{
                        missionCount++;
                        Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.balls >= 500)
					{
                        missionCount++;
                        Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 200)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    // Stores 19, the second-to-last goal tier.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 19);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 19: time 450, matches 150 and combo 225.
                if (missionLevel == 19)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 450 " + LanguageDictionary.stringList["SECONDS"];
					// Target 150. For example, with matches 100 it shows 50.
					objective[1].text = "- "+LanguageDictionary.stringList["PLAY"]+" "+(150-Game.matches)+" "+LanguageDictionary.stringList["MATCHES"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 225 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 450)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.matches >= 150)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 225)
					{	

                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 20);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // Tier 20 is the last tier with goals: time 500, special items 21 and combo 250.
                if (missionLevel == 20)
                {
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					objective[0].text = "- " + LanguageDictionary.stringList["SURVIVE"] + " 500 " + LanguageDictionary.stringList["SECONDS"];
					// Target 21. For example, with specialCount 20 it shows 1.
					objective[1].text = "- "+LanguageDictionary.stringList["USE"]+" "+(21-Game.specialCount)+" "+LanguageDictionary.stringList["SPECIAL ITEMS"];
					objective[2].text = "- " + LanguageDictionary.stringList["GET"] + " 250 "+LanguageDictionary.stringList["BALLS COMBO"]; 
									
                    if (Game.time >= 500)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[0].color = complete;
					}

                    if (Game.specialCount >= 21)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[1].color = complete;
					}

                    if (Game.bestCombo >= 250)
					{
                        	missionCount++;
                    		Game.objectives++;
						objective[2].color = complete;
                    }


                    // Storing 21 lets the closing block below run in this same call, so clearing
                    // tier 20 shows the closing message at once.
                    if (missionCount >= 3)
                    {
                        P31Prefs.setInt("missionLevel", 21);
                        missionLevel = P31Prefs.getInt("missionLevel");
                        print("OBJETIVOS COMPLETOS. NIVEL " + missionLevel + " DESBLOQUEADO");
                        missionCount= 0;
                    }

                }

                // The final tier has no goals and no advance, so every later enable lands here. A
                // stored value above 21 matches no block, and the labels keep whatever text and
                // colors they already had.
                if (missionLevel == 21)
                {
                    // Overwrites the total rather than adding to it. Any increments from tiers
                    // cleared earlier in this call are replaced by 10.
                    Game.objectives = 10;
		            objective[0].color = Color.white;
		            objective[1].color = Color.white;
		            objective[2].color = Color.white;
					
					// The three closing lines have no "- " prefix and keep the white color set
					// just above.
					objective[0].text = LanguageDictionary.stringList["YOU COMPLETED"];
					objective[1].text = LanguageDictionary.stringList["ALL THE MISSIONS"]; 
					objective[2].text = LanguageDictionary.stringList["CONGRATULATIONS!"]; 
					
                }

	}
	
	
	/// <summary>
	/// Clears the count when the panel is hidden. OnEnable also clears it before any check, so the
	/// count never carries from one showing to the next.
	/// </summary>
	void OnDisable () {
        missionCount = 0;

	}
	
}
