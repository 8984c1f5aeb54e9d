// HUD window with the ability counters the scripts set.
namespace game
{
    public class AbilityCountersUI : UIWindow<AbilityCountersUI>
    {
        public static readonly new string[] PREFABS = new string[] { "ability_counters" };

        public AbilityCounters ability_counters;

        void Awake()
        {
            ability_counters = new AbilityCounters(GetChild("counter"));
        }
    }
}
