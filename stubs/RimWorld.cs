// Stand-in for the game with just what the mod uses; an explosion prints a line.
using System;
using Verse;

namespace Verse
{
    public class StaticConstructorOnStartup : Attribute
    {
    }

    public class Def
    {
        public string defName;
    }

    public class ThingDef : Def
    {
    }

    public class DamageDef : Def
    {
    }

    public class Map
    {
    }

    public struct IntVec3
    {
        public int x, z;
    }

    public class Thing
    {
        public ThingDef def;
        public IntVec3 Position;
        public Map Map;
    }

    public class Pawn : Thing
    {
    }

    public class Corpse : Thing
    {
        public Pawn InnerPawn;
    }

    public static class GenExplosion
    {
        public static void DoExplosion(IntVec3 center, Map map, float radius, DamageDef damType, Thing instigator, int damAmount = -1, float armorPenetration = -1f, params object[] unused)
        {
            // Only prints a line in this stub, whereas the game's DoExplosion spawns an actual
            // explosion that damages things within the radius.
            Console.WriteLine($"{damType.defName} explosion of {instigator.def.defName} at {center.x}, radius {radius}, damage {damAmount}");
        }
    }
}

namespace RimWorld
{
    public static class DamageDefOf
    {
        public static DamageDef Flame = new() { defName = "Flame" };
    }

    public class DeathActionWorker_SmallExplosion
    {
        public void PawnDied(Corpse corpse)
        {
            GenExplosion.DoExplosion(corpse.Position, corpse.Map, 1.9f, DamageDefOf.Flame, corpse.InnerPawn);
        }
    }
}
