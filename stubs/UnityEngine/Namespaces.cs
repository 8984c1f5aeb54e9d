// Stand-in for the Unity engine: makes its namespaces exist for using directives before other members land.
namespace UnityEngine { internal static class NamespaceMarker {} }
namespace UnityEngine.SocialPlatforms { internal static class NamespaceMarker {} }
