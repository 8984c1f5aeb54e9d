// Stand-in for the Unity engine (UnityEngine.dll): only the members the game calls. See README.
namespace UnityEngine { }
namespace UnityEngine.SocialPlatforms { }
