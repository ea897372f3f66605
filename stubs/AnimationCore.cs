// Stand-in for the animation mod: a standing animation only for the job it knows, "Mine".
using YayoAnimation.Data;

namespace YayoAnimation
{
    public static class AnimationCore
    {
        public static bool AniStanding(string defName, PawnDrawData pdd)
        {
            if (defName != "Mine") return false;
            pdd.jobName = defName;
            return true;
        }
    }
}

namespace YayoAnimation.Data
{
    public class PawnDrawData
    {
        public string jobName;
    }
}
