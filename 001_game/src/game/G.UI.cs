// G's part for the windows: the UI root is built and the HUD opened at start.
namespace game
{
    public partial class G
    {
        partial void StartUI()
        {
            UI.Init();
            UI.Open<AbilityCountersUI>();
        }
    }
}
