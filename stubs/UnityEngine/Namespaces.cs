// Stand-in for Unity's UnityEngine.SocialPlatforms namespace: the game only imports it (PauseComponent.cs).
namespace UnityEngine.SocialPlatforms { internal static class NamespaceMarker {} }
