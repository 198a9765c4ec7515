/*
 * Checks BitHelper's rotations and Encrypt on 0x44332211 against fixed results for three counts
 * and op codes 1 to 10.
 */
using Xunit;

namespace calravia.common.utils
{
	public class BitHelperTests
	{
		/// <summary>
		/// Count 36 expects the 4-bit result, so counts wrap modulo 32.
		/// </summary>
		[Theory]
		[InlineData (0x44332211u, 0, 0x44332211u)]
		[InlineData (0x44332211u, 8, 0x11443322u)]
		[InlineData (0x44332211u, 36, 0x14433221u)]
		public void RotateRight (uint value, byte count, uint expected)
		{
			Assert.Equal (expected, BitHelper.RotateRightUint32 (value, count));
		}

		[Theory]
		[InlineData (0x44332211u, 0, 0x44332211u)]
		[InlineData (0x44332211u, 8, 0x33221144u)]
		[InlineData (0x44332211u, 36, 0x43322114u)]
		public void RotateLeft (uint value, byte count, uint expected)
		{
			Assert.Equal (expected, BitHelper.RotateLeftUint32 (value, count));
		}

		/// <summary>
		/// Op 2 expects a 4-bit right rotation, op 9 the bitwise complement and op 10 the unchanged
		/// value.
		/// </summary>
		[Theory]
		[InlineData (1, 0x22886644u)]
		[InlineData (2, 0x14433221u)]
		[InlineData (3, 0x28866442u)]
		[InlineData (4, 0x88664422u)]
		[InlineData (5, 0x86644228u)]
		[InlineData (6, 0x32211443u)]
		[InlineData (7, 0x11442233u)]
		[InlineData (8, 0x22113344u)]
		[InlineData (9, 0xBBCCDDEEu)]
		[InlineData (10, 0x44332211u)]
		public void Encrypt (int op, uint expected)
		{
			Assert.Equal (expected, BitHelper.Encrypt (0x44332211u, op));
		}
	}
}
