/*
 * Static helpers that turn game events into Play Game Services achievement calls. Each method logs
 * a message, then unlocks or increments achievement IDs chosen by its integer argument. Argument
 * values with no matching branch only log. UnlockLevel also reads saved integers through P31Prefs
 * to decide extra progress on the all-levels achievement.
 */
using UnityEngine;

public class Achievements : MonoBehaviour
{
    public static void Tutorial()
    {
        MonoBehaviour.print("Achievement de Tutorial");
        PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_TUTORIAL", true);
    }

    /// <summary>
    /// Only levels 2 to 5 unlock a level-specific achievement. Every call, whatever the number,
    /// adds one step to the all-levels achievement.
    /// </summary>
    public static void UnlockLevel(int levelNumber)
    {
        MonoBehaviour.print("Achievement de Level");
        // This value is read before any unlock and is used only by the final check, where 5 or
        // more unlocks the all-levels achievement outright.
        int unlockedLevels = P31Prefs.getInt("ul");
        if (levelNumber == 2)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_LEVEL_2", true);
        }
        if (levelNumber == 3)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_LEVEL_3", true);
        }
        if (levelNumber == 4)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_LEVEL_4", true);
        }
        if (levelNumber == 5)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_LEVEL_5", true);
        }
        PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_ALL_LEVELS", 1);
        // When all five per-level flags equal 1, five more steps are added on top of the one
        // above, so such a call adds six in total.
        if (P31Prefs.getInt("ul01") == 1 && P31Prefs.getInt("ul02") == 1 && P31Prefs.getInt("ul03") == 1 && P31Prefs.getInt("ul04") == 1 && P31Prefs.getInt("ul05") == 1)
        {
            PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_ALL_LEVELS", 5);
        }
        if (unlockedLevels >= 5)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_ALL_LEVELS", true);
        }
    }

    /// <summary>
    /// Each survivorLevel from 1 to 8 unlocks its own achievement; values outside that range only
    /// log.
    /// </summary>
    public static void Survive(int survivorLevel)
    {
        MonoBehaviour.print("Achievement de Tempo de Partida/Survive");
        if (survivorLevel == 1)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_1", true);
        }
        if (survivorLevel == 2)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_2", true);
        }
        if (survivorLevel == 3)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_3", true);
        }
        if (survivorLevel == 4)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_4", true);
        }
        if (survivorLevel == 5)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_5", true);
        }
        if (survivorLevel == 6)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_6", true);
        }
        if (survivorLevel == 7)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_7", true);
        }
        if (survivorLevel == 8)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SURVIVE_8", true);
        }
    }

    public static void CareerTime(int time)
    {
        MonoBehaviour.print("Achievement de Tempo de Carreira");
        // The loop visits i = 1 to 4 once each, so the same time is added to all four career
        // achievements. For example, time 30 adds 30 steps to each of them.
        for (int i = 1; i < 5; i++)
        {
            if (i == 1)
            {
                PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_CAREER_1", time);
            }
            if (i == 2)
            {
                PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_CAREER_2", time);
            }
            if (i == 3)
            {
                PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_CAREER_3", time);
            }
            if (i == 4)
            {
                PlayGameServices.incrementAchievement("ACHIEVEMENT_ID_CAREER_4", time);
            }
        }
    }

    /// <summary>
    /// Numbers 1 to 5 each unlock one matching achievement; any other value only logs.
    /// </summary>
    public static void Balls(int number)
    {
        MonoBehaviour.print("Achievement de Bolas");
        if (number == 1)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_BALLS_1", true);
        }
        if (number == 2)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_BALLS_2", true);
        }
        if (number == 3)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_BALLS_3", true);
        }
        if (number == 4)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_BALLS_4", true);
        }
        if (number == 5)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_BALLS_5", true);
        }
    }

    /// <summary>
    /// The level argument is not read, so every call unlocks the same achievement.
    /// </summary>
    public static void Matches(int level)
    {
        MonoBehaviour.print("Achievement de Numero de Partidas");
        PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_MATCHES", true);
    }

    /// <summary>
    /// Only 1 and 2 map to achievements.
    /// </summary>
    public static void Social(int number)
    {
        MonoBehaviour.print("Achievement Social");
        if (number == 1)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SOCIAL_1", true);
        }
        if (number == 2)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_SOCIAL_2", true);
        }
    }

    public static void Leaderboard()
    {
        MonoBehaviour.print("Achievement de Leaderboard");
        PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_LEADERBOARD", true);
    }
}
