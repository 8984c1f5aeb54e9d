// Characters of friends, made for viewing and hiring.
namespace game
{
    public static class FriendHelper
    {
        public static void Release(Character c)
        {
            Entity.Release(c);
        }
    }
}
