// G's part for the windows: the UI root is built at start.
namespace game
{
    public partial class G
    {
        partial void StartUI()
        {
            UI.Init();
        }
    }
}
