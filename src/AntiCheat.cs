/*
 * On Start, compares three pairs of saved integers against fixed ratios. For each pair that
 * disagrees, it zeroes that pair and sets a shared flag key to 1. The second check also zeroes
 * three more keys.
 */
using UnityEngine;

public class AntiCheat : MonoBehaviour
{
    private void Start()
    {
        // Integer division truncates, so first values of 6, 7 or 8 all match a second value of 2.
        if (P31Prefs.getInt("07xd9") / 3 != P31Prefs.getInt("05tr4"))
        {
            MonoBehaviour.print("Cheat de dinheiro");
            P31Prefs.setInt("07xd9", 0);
            P31Prefs.setInt("05tr4", 0);
            P31Prefs.setInt("03bx3l", 1);
        }
        if (P31Prefs.getInt("03bx1c") / 5 != P31Prefs.getInt("02tk9d") / 6)
        {
            MonoBehaviour.print("Cheat de score");
            P31Prefs.setInt("03bx1c", 0);
            P31Prefs.setInt("02tk9d", 0);
            P31Prefs.setInt("01od3j", 0);
            P31Prefs.setInt("04pn9c", 0);
            P31Prefs.setInt("02we2k", 0);
            P31Prefs.setInt("03bx3l", 1);
        }
        if (P31Prefs.getInt("03bx1d") != P31Prefs.getInt("69h32") / 9)
        {
            MonoBehaviour.print("Cheat de best time");
            P31Prefs.setInt("03bx1d", 0);
            P31Prefs.setInt("69h32", 0);
            P31Prefs.setInt("03bx3l", 1);
        }
    }
}
