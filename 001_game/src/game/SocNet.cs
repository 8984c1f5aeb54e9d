// The social-network wrapper the game talks to (here only its VK part); the VK SDK is a stand-in
// that has no signed-in player.
using VK;

namespace game
{
    public enum SocNetResult
    {
        SUCCESS,
        ERROR,
    }

    public class SocNet
    {
        public delegate void SocNetCallback(SocNetResult res);

        public bool IsVkLoggedIn()
        {
            return VKSdk.IsLoggedIn();
        }

        /// <summary>
        /// Joins the community, logging in to VK first when needed; cb gets ERROR when either fails.
        /// </summary>
        public void VkJoinGroup(SocNetCallback cb, string url, string id, string title)
        {
            if (!VKSdk.IsLoggedIn() && !VKSdk.Login())
            {
                cb(SocNetResult.ERROR);
                return;
            }
            cb(VKSdk.JoinGroup(id) ? SocNetResult.SUCCESS : SocNetResult.ERROR);
        }
    }

    /// <summary>
    /// A friend whose character is shown in place of the player's own (null for the own view).
    /// </summary>
    public class FriendInfo
    {
    }
}
