/*
 * Access print-range choices: acPrintAll is 0, acSelection 1, acPages 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
	[Guid("C9C5193B-87D6-331A-9848-2AEF25476C94")]
	[TypeIdentifier("4affc9a0-5f99-101b-af4e-00aa003f0f07", "Microsoft.Office.Interop.Access.AcPrintRange")]
	public enum AcPrintRange
	{
		acPrintAll,
		acSelection,
		acPages
	}
}
