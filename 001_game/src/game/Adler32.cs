namespace game
{
public static class Adler32
{
	const uint MOD = 65521;

	/// <summary>
	/// Continues the Adler-32 checksum adler (0 starts a new one, as 1 does) over len bytes of buf
	/// from offset.
	/// </summary>
	public static uint Compute(int adler, byte[] buf, int offset, int len)
	{
		uint a = (uint)adler & 0xFFFF;
		uint b = ((uint)adler >> 16) & 0xFFFF;
		if(adler == 0)
			a = 1;
		for(int i = offset; i < offset + len; ++i)
		{
			a = (a + buf[i]) % MOD;
			b = (b + a) % MOD;
		}
		return (b << 16) | a;
	}
}
}
