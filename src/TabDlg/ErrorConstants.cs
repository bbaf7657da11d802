/*
 * Error numbers of the control as an int enum, listed unsorted: for example, 0x17c is 380, 0x17d
 * is 381, and 0x2a0 to 0x2a4 are 672 to 676.
 */
using System;
using System.Runtime.InteropServices;

namespace TabDlg
{
	[Guid("CC5287BF-F932-0099-95A7-0000C04D4C0A")]
	public enum ErrorConstants : int
	{
		ssOutOfMemory = 7,
		ssInvalidPropertyValue = 0x17c,
		ssSetNotSupported = 0x17f,
		ssGetNotSupported = 0x18a,
		ssBadIndex = 0x17d,
		ssInvalidPicture = 0x1e1,
		ssDataObjectLocked = 0x2a0,
		ssExpectedAnArgument = 0x2a1,
		ssInvalidProcedureCall = 5,
		ssInvalidObjectUse = 0x1a9,
		ssWrongClipboardFormat = 0x1cd,
		ssRecursiveOleDrag = 0x2a2,
		ssFormatNotByteArray = 0x2a3,
		ssDataNotSetForFormat = 0x2a4,
	}
}
