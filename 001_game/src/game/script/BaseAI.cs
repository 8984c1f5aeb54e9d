namespace game {
/// <summary>
/// Base of the script runners; stop_update pauses every one of them.
/// </summary>
public abstract class BaseAI : EntityComponent, IReusable
{
	public static bool stop_update = false;

	public abstract void Purge();
}
}
