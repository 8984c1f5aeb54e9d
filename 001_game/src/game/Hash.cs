namespace game
{
/// <summary>
/// String hashes: CRC32 (IEEE, of the UTF-8 bytes) and its low 20 bits.
/// </summary>
public static class Hash
{
	static uint[] table;

	public static uint CRC32(string s)
	{
		if(table == null)
		{
			var t = new uint[256];
			for(uint i = 0; i < 256; ++i)
			{
				uint c = i;
				for(int k = 0; k < 8; ++k)
					c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
				t[i] = c;
			}
			table = t;
		}
		uint crc = 0xFFFFFFFFu;
		foreach(byte b in System.Text.Encoding.UTF8.GetBytes(s))
			crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
		return crc ^ 0xFFFFFFFFu;
	}

	public static uint CRC20(string s)
	{
		return CRC32(s) & 0xFFFFFu;
	}
}
}
