// The game's part: runs each start-up class constructor, then animates each argument's job.
#:project ../QuarryYayoCompat.csproj
#:property PublishAot=false
using System.Runtime.CompilerServices;
using Verse;
using YayoAnimation;
using YayoAnimation.Data;

foreach (var type in typeof(QuarryYayoCompat.QuarryYayoCompatMain).Assembly.GetTypes())
    if (type.IsDefined(typeof(StaticConstructorOnStartupAttribute), false))
        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
foreach (var job in args)
{
    var pdd = new PawnDrawData();
    Console.WriteLine($"{job}: animated={AnimationCore.AniStanding(job, pdd)} jobName={pdd.jobName}");
}
