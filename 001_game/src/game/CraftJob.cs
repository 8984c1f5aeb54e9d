// One job of a craft production: the item being made and the time it still needs.
namespace game
{
    public class CraftJob
    {
        public uint id;
        public InventoryItem product;
        /// <summary>
        /// Price in diamonds to finish the job at once.
        /// </summary>
        public uint boost_cost;
        public float duration;
        public float seconds_left;

        /// <summary>
        /// Share of the time still to go, 0 when done.
        /// </summary>
        public float left
        {
            get { return duration > 0 && seconds_left > 0 ? seconds_left / duration : 0; }
        }

        public bool ready
        {
            get { return seconds_left <= 0; }
        }
    }
}
