/*
 * Two int-backed label edit modes, automatic as 0 and manual as 1, under a COM Guid.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration LabelEditConstants.
	/// </summary>
	[Guid("005F1C40-5270-11CF-8ACF-00AA00C00905")]
	public enum LabelEditConstants: int	{
		tvwAutomatic = 0x00000000,
		tvwManual = 0x00000001,
	}
}
#pragma warning restore 1591
