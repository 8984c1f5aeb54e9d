// Label helpers of the game's windows.
using UnityEngine;

namespace game
{
    public static class UIExtensions
    {
        public static void SetText(this GameObject go, string text)
        {
            go.GetComponent<UILabel>().text = text;
        }
    }
}
