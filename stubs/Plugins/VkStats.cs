// Stands in for the VK (VKontakte) SDK: no player is signed in and signing in fails, so nothing is joined; a plain stand-in.
namespace VK
{
  public static class VKSdk
  {
    public static bool IsLoggedIn() { return false; }

    public static bool Login() { return false; }

    public static bool JoinGroup(string groupId) { return false; }
  }
}
