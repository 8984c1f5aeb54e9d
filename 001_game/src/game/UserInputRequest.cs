/*
 * Keeps a requested goal position in a GoalPosition with an active flag; Set stores the position
 * and clears the flag, while Get and IsEmpty read from GoalPosition.
 */
using game;


namespace game
{
    public class UserInputRequest
    {
        public bool active = false;
        public GoalPosition pos = new GoalPosition();
        public UserInputRequest()
        {
        }
        public void Set(UnityEngine.Vector3 p)
        {
            pos.Set(p);
            active = false;
        }

        public UnityEngine.Vector3 Get()
        {
            return pos.Get();
        }

        public bool IsEmpty()
        {
            return pos.Empty();
        }

    }
}
