#:project src/Skeleton.csproj
#:property PublishAot=false
// Does the game's part: runs the mod's [StaticConstructorOnStartup] classes, then a pawn of each race dies.
using System.Runtime.CompilerServices;
using RimWorld;
using Verse;

foreach (var type in typeof(Skeleton.Skeleton).Assembly.GetTypes())
{
    if (type.IsDefined(typeof(StaticConstructorOnStartup), false))
    {
        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
    }
}
for (var i = 0; i < args.Length; i++)
{
    var corpse = new Corpse { def = new() { defName = "Corpse_" + args[i] }, Position = new() { x = i }, InnerPawn = new() { def = new() { defName = args[i] } } };
    new DeathActionWorker_SmallExplosion().PawnDied(corpse);
}
