// Stands in for the FullInspector editor plug-in: the game only imports its namespace; a plain stand-in.
namespace FullInspector
{
  public abstract class BaseBehavior : UnityEngine.MonoBehaviour {}
}
