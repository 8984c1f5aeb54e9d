namespace game
{
	/// <summary>
	/// The ground of a location; Location bakes it on Enter and unbakes it on Leave.
	/// </summary>
	public class GroundBake : EntityComponent
	{
		public bool baked { get; private set; }

		public void Bake()
		{
			baked = true;
		}

		public void Unbake()
		{
			baked = false;
		}

		public override void OnRelease()
		{
			Unbake();
		}
	}
}
