/*
 * Wraps an error code where zero means success, as IsOk checks.
 */
using game;


namespace game
{
    public class ErrorStatus
    {
        public int error = 0;
        public ErrorStatus()
        {
        }
        public bool IsOk()
        {
            return error == 0;
        }
    }
}
