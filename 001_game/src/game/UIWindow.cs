// Base of a window class T: one window of each type is opened and found by its type.
namespace game
{
    public class UIWindow<T> : UIWindowBase where T : UIWindowBase
    {
    }
}
