/*
 * Joins a VK community and shows a success or error dialog. If the user was not logged in to VK
 * when the join started, any result other than ERROR also calls the login callback with SUCCESS.
 * Results other than SUCCESS and ERROR show no dialog.
 */
using game;

namespace game {
class VkGroupJoinHandler {
    bool call_on_login_after_join;
    SocNet.SocNetCallback on_login;

    public VkGroupJoinHandler(SocNet.SocNetCallback on_login) {
        this.on_login = on_login;
    }

    void OnVkJoin(SocNetResult res) {
        if (res == SocNetResult.SUCCESS) {
            UI.ShowError(L.T("Success"), L.T("You have joined a community"));
        } else if (res == SocNetResult.ERROR) {
            UI.ShowError(L.T("Error"), L.T("Failed to join community"));
        }

        if (on_login != null && call_on_login_after_join && res != SocNetResult.ERROR) {
            on_login(SocNetResult.SUCCESS);
        }
        // Reset after each result, so every join decides again from the login state at its own
        // start.
        call_on_login_after_join = false;
    }

    public void JoinCommunity(
            string community_url,
            string community_id,
            string community_title) {
        call_on_login_after_join = !G.self.socnet.IsVkLoggedIn();
        G.self.socnet.VkJoinGroup(OnVkJoin, community_url, community_id, community_title);
    }
}

} // ns game
