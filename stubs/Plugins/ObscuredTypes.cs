// Stand-in for the anti-cheat plug-in's obscured value types (CodeStage.AntiCheat.ObscuredTypes): a plain float.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredFloat
	{
		float value;

		ObscuredFloat(float v) { value = v; }

		public static implicit operator ObscuredFloat(float v) { return new ObscuredFloat(v); }
		public static implicit operator float(ObscuredFloat v) { return v.value; }
	}
}
