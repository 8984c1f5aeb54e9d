/*
 * Applies a binary patch to the source buffer mmf and writes the result into ecb, which grows as
 * needed, with its length in ecb_len. An 8-byte header holds an Adler-32 checksum of the source
 * and the source length, and both must match. Then come ops: insert literal bytes with a one-byte
 * length, insert literal bytes with a 32-bit length, or copy a range from the source. Returns 0 on
 * success and a negative code for a short patch, a header mismatch or a bad op.
 */
using UnityEngine;
using System.IO;

namespace game
{
	public static class XDiff
	{
		const int XDL_BPATCH_HDR_SIZE = 8;

		const int XDL_BDOP_INS = 1;
		const int XDL_BDOP_CPY = 2;
		const int XDL_BDOP_INSB = 3;

		public static int Bpatch(byte[] mmf, int mmf_len, byte[] mmfp, int mmfp_len, ref byte[] ecb, ref int ecb_len)
		{
      ecb_len = 0;
			int size = mmfp_len;
			if (size < XDL_BPATCH_HDR_SIZE)
				return -1;

			var input = new BinaryReader(new MemoryStream( mmfp, 0, mmfp_len) );

      
      // Read header
			
			var check = (int)Adler32.Compute(0, mmf, 0, mmf_len );

			var currciksum = input.ReadInt32();
			if (currciksum != check)
				return -2;

			size = input.ReadInt32();
			if (size != mmf_len)
				return -20;

			while (input.PeekChar() != -1)
			{
				var op = input.ReadByte();

				if (op == XDL_BDOP_INS)
				{
					var b = input.ReadByte();
					// The literal length must not exceed the bytes left in the patch.
					if (b > input.BaseStream.Length - input.BaseStream.Position)
						return -3;

					// Grows ecb to exactly the size needed.
					if (b > ecb.Length - ecb_len)
						System.Array.Resize(ref ecb, ecb_len + b);

          input.Read(ecb, ecb_len, b);
					ecb_len += b;
				}
				else if (op == XDL_BDOP_INSB)
				{
					size = input.ReadInt32();
					if (size < 0 || size > input.BaseStream.Length - input.BaseStream.Position)
						return -3;

					if (size > ecb.Length - ecb_len)
						System.Array.Resize(ref ecb, ecb_len + size);

					input.Read(ecb, ecb_len, size);

					ecb_len += size;
				}
				else if (op == XDL_BDOP_CPY)
				{
					var i = input.ReadInt32();
					size = input.ReadInt32();
					// The copy range must lie inside the source; for example, mmf_len 100 allows i
					// 90 with size 10 but not with size 11.
					if (i < 0 || size < 0 || i > mmf_len - size)
						return -3;

					if (size > ecb.Length - ecb_len)
						System.Array.Resize(ref ecb, ecb_len + size);
            System.Array.Copy(mmf, i,
							ecb, ecb_len, size);
					ecb_len += size;
				}
				else
					return -3;
			}
			return 0;
		}
	}

}
