/*
 * Four int-backed draw style values, 0 through 3, carrying a fixed COM Guid for interop.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ImageDrawConstants.
	/// </summary>
	[Guid("BB056790-36D2-11CF-8AAB-00AA00C00905")]
	public enum ImageDrawConstants: int	{
		imlNormal = 0x00000000,
		imlTransparent = 0x00000001,
		imlSelected = 0x00000002,
		imlFocus = 0x00000003,
	}
}
#pragma warning restore 1591
