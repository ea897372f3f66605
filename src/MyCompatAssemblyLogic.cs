/*
 * At startup, Harmony patches the animation core's standing-animation method: a quarry mining job
 * name is swapped for the plain mining name before the call, and afterwards the quarry name is
 * written back into the pawn's draw data.
 */
using HarmonyLib;
using Verse;
using YayoAnimation;
using YayoAnimation.Data;
using RimWorld;

namespace QuarryYayoCompat
{
    [StaticConstructorOnStartup]
    public static class QuarryYayoCompatMain
    {
        static QuarryYayoCompatMain()
        {
            var harmony = new Harmony("com.yourname.quarryyayo.compat");
            // Applies every Harmony patch class in this assembly, including the one below.
            harmony.PatchAll();
            Log.Message("[Quarry + Yayo Animation Compat] Initialized successfully.");
        }
    }

    // ==========================================
    // Harmony Patches for AnimationCore
    // ==========================================

    [HarmonyPatch(typeof(AnimationCore), "AniStanding")]
    public static class Patch_Yayo_AniStanding
    {
        public static void Prefix(ref string defName, out string __state)
        {
            // Null means no swap, so Postfix leaves the draw data untouched.
            __state = null;
            if (defName == "QRY_MineQuarry")
            {
                __state = defName;
                defName = "Mine";
            }
        }

        /// <summary>
        /// Harmony hands this the __state value that Prefix set.
        /// </summary>
        public static void Postfix(PawnDrawData pdd, string __state)
        {
            if (__state != null && pdd != null)
            {
                pdd.jobName = __state;
            }
        }
    }
}
