// The potion production: the slot count its window shows.
namespace game
{
    public static class PotionProduction
    {
        public const int MAX_SLOTS = 6;
    }
}
