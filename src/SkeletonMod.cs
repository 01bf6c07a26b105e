/*
 * Runs Harmony patches once at game startup so that a small-explosion death on a corpse whose def
 * is named Corpse_DRSKT_Race makes a flame explosion instead of the usual one.
 */
using HarmonyLib;
using System.Reflection;
using Verse;

namespace Skeleton
{
    [StaticConstructorOnStartup]
     public static class  Skeleton
    {
        static Skeleton()
        {
            var harmony = new Harmony("com.rimworld.Evtevel.Skeleton");
            // PatchAll finds every HarmonyPatch-marked class in this assembly, including
            // CorpseExplosionPatch.
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }


        

    }


    [HarmonyPatch(typeof(RimWorld.DeathActionWorker_SmallExplosion))]
    [HarmonyPatch("PawnDied")]
    public static class CorpseExplosionPatch
    {
        [HarmonyPrefix]
        static bool Prefix (ref Corpse corpse)
        {
            if (corpse.def.defName == "Corpse_DRSKT_Race")
            {
                GenExplosion.DoExplosion(corpse.Position, corpse.Map, 0.9f, RimWorld.DamageDefOf.Flame, corpse.InnerPawn, 100, 1f, null, null, null, null);
                ExplosionState.UsualExplosion = false;
            }
            else {
                ExplosionState.UsualExplosion = true;
            }
            // A false return makes Harmony skip the original PawnDied, so that corpse gets only
            // the flame explosion.
            return ExplosionState.UsualExplosion;
        }
    }   
    
    public static class ExplosionState
    {
        /// <summary>
        /// Set on each patched PawnDied call; true means the original explosion ran.
        /// </summary>
        public static bool UsualExplosion;
    }
       
}
