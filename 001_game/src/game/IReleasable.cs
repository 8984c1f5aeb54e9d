namespace game
{
/// <summary>
/// A component that undoes its set-up when it is handed back (to a pool or before destruction).
/// </summary>
public interface IReleasable
{
	void OnRelease();
}

/// <summary>
/// A pooled component that resets its fields when it is handed out again.
/// </summary>
public interface IReusable
{
	void Purge();
}
}
