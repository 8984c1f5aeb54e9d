namespace game {
/// <summary>
/// One script function call to run in place of an AI's main script (AI.Override).
/// </summary>
public class NodeSpec
{
	public string func;
	public IMetaStruct conf;

	public NodeSpec(string func, IMetaStruct conf = null)
	{
		this.func = func;
		this.conf = conf;
	}
}
}
