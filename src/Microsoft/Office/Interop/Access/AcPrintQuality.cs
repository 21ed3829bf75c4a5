/*
 * Access print-quality levels for interop, valued 0 to 3 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
	[TypeIdentifier("4affc9a0-5f99-101b-af4e-00aa003f0f07", "Microsoft.Office.Interop.Access.AcPrintQuality")]
	[Guid("B6B7208C-0B50-371A-8D12-7F47709C7D88")]
	public enum AcPrintQuality
	{
		acHigh,
		acMedium,
		acLow,
		acDraft
	}
}
