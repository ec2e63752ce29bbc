/*
 * Carries a one-byte markup check result, set from the SaveMarkupCheckResult enum or from any raw
 * byte.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public sealed class SaveMarkupCheckResultIn {
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _saveMarkupCheckResult;

		public SaveMarkupCheckResultIn(SaveMarkupCheckResult saveMarkupCheckResult) {
			_saveMarkupCheckResult = (byte)saveMarkupCheckResult;
		}
		/// <summary>
		/// There is no range check, so MarkupCheckResult may return an unnamed enum value.
		/// </summary>
		public SaveMarkupCheckResultIn(byte saveMarkupCheckResult) {
			_saveMarkupCheckResult = saveMarkupCheckResult;
		}

		public SaveMarkupCheckResult MarkupCheckResult => (SaveMarkupCheckResult) _saveMarkupCheckResult;
	}
}
