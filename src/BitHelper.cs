/*
 * Maps an operation code to a single 32-bit rotation, byte shuffle or bitwise inversion of a uint.
 */
namespace calravia.common.utils
{
	public class BitHelper
	{

		/// <summary>
		/// C# masks uint shift counts to five bits, so Count 0 returns Value unchanged.
		/// </summary>
		public static uint RotateRightUint32 (uint Value, byte Count)
		{
			return ((Value & 0xFFFFFFFFu) >> Count | Value << 32 - Count) & 0xFFFFFFFFu;
		}

		public static uint RotateLeftUint32 (uint Value, byte Count)
		{
			return (Value << Count | (Value & 0xFFFFFFFF) >> 32 - Count) & 0xFFFFFFFF;
		}

		public static uint Encrypt (uint source, int op)
		{
			uint ret = source;
			switch (op) {
			case 1:  
				ret = RotateRightUint32 (ret, 7);
				break;
			case 2:  
				ret = RotateRightUint32 (ret, 4);
				break;
			case 3:  
				ret = RotateRightUint32 (ret, 3);
				break;
			case 4:  
				ret = RotateLeftUint32 (ret, 1);
				break;
			case 5:  
				ret = RotateLeftUint32 (ret, 5);
				break;
			case 6:  
				ret = RotateLeftUint32 (ret, 12);
				break;
			case 7:  
				// Byte order ABCD becomes DACB, e.g. 0x11223344 gives 0x44113322.
				ret = (ret & 0x000000FF) << 24 | (ret & 0xFF000000) >> 8 | (ret & 0x0000FF00) | (ret & 0x00FF0000) >> 16;
				break;

			case 8:  
				// Byte order ABCD becomes CDBA, e.g. 0x11223344 gives 0x33442211.
				ret = (ret & 0x0000FF00) << 16 | (ret & 0x000000FF) << 16 | (ret & 0x00FF0000) >> 8 | (ret & 0xFF000000) >> 24;
				break;

			case 9:  
				ret = ~ret;
				break;

			// Any other op returns source unchanged.
			default:
				break;
			}
			return ret;
		}
	}
}
