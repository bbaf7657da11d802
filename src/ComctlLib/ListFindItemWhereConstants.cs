/*
 * Three int search targets, text 0, subitem 1 and tag 2, with no Guid attached.
 */
#pragma warning disable 1591
namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListFindItemWhereConstants.
	/// </summary>
	public enum ListFindItemWhereConstants: int	{
		lvwText = 0x00000000,
		lvwSubItem = 0x00000001,
		lvwTag = 0x00000002,
	}
}
#pragma warning restore 1591
