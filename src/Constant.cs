/*
 * Keeps level timing and goal text as constants, plus two static fields that scenes set and read
 * during a run; the rate-us answer goes through PlayerPrefs as 1 or 0, so it survives scene loads.
 */
using UnityEngine;

namespace DrasaRo.TapIninique.Constants
{
    /// <summary>
    /// Values the scenes share: each level's time in seconds and goal, the versus companion count,
    /// the next-level flag and the rate-us answer, which PlayerPrefs keeps.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Only levels one to ten have a time here; the tests expect the level-3 timer to show
        /// timeLevel3, and a level-11 timer to stay blank with timeValue 0.
        /// </summary>
        public const int timeLevel1 = 60;
        public const int timeLevel2 = 90;
        public const int timeLevel3 = 120;
        public const int timeLevel4 = 130;
        public const int timeLevel5 = 140;
        public const int timeLevel6 = 150;
        public const int timeLevel7 = 160;
        public const int timeLevel8 = 170;
        public const int timeLevel9 = 180;
        public const int timeLevel10 = 200;

        /// <summary>
        /// Goal text runs to level twelve, two levels past the last time constant.
        /// </summary>
        public const string PickObjective1 = "Level 1: kill all the zombies before the time runs out.";
        public const string PickObjective2 = "Level 2: kill all the zombies before the time runs out.";
        public const string PickObjective3 = "Level 3: kill all the zombies before the time runs out.";
        public const string PickObjective4 = "Level 4: kill all the zombies before the time runs out.";
        public const string PickObjective5 = "Level 5: kill all the zombies before the time runs out.";
        public const string PickObjective6 = "Level 6: kill all the zombies before the time runs out.";
        public const string PickObjective7 = "Level 7: kill all the zombies before the time runs out.";
        public const string PickObjective8 = "Level 8: kill all the zombies before the time runs out.";
        public const string PickObjective9 = "Level 9: kill all the zombies before the time runs out.";
        public const string PickObjective10 = "Level 10: kill all the zombies before the time runs out.";
        public const string PickObjective11 = "Level 11: kill all the zombies before the time runs out.";
        public const string PickObjective12 = "Level 12: kill all the zombies before the time runs out.";

        /// <summary>
        /// Static and never saved, so it outlives scene loads; the versus tests expect 2 for seven
        /// enemies and the old value kept when no count is stored.
        /// </summary>
        public static int NumOfComanion;
        /// <summary>
        /// Also static and unsaved; the navigation test resets it and expects OnNextPressed to set
        /// it true.
        /// </summary>
        public static bool Isnext;

        /// <summary>
        /// Must match the app's store ID.
        /// </summary>
        public const string Package_Name = "YOUR_PACKAGE_NAME";

        public static bool GetRateUsStatus()
        {
            // Only a stored 1 counts as answered; a missing key reads as 0, and any other number
            // gives false.
            return PlayerPrefs.GetInt("RateUsStatus", 0) == 1;
        }

        public static void SetRateUsStatus(bool status)
        {
            // Writes only 1 or 0, the two values GetRateUsStatus tells apart; because the answer
            // stays through scene loads, a replay after RateUsLater skips the prompt.
            PlayerPrefs.SetInt("RateUsStatus", status ? 1 : 0);
        }
    }
}
