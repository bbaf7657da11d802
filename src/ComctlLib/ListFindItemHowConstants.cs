#pragma warning disable 1591
namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListFindItemHowConstants.
	/// </summary>
	public enum ListFindItemHowConstants: int	{
		lvwWhole = 0x00000000,
		lvwPartial = 0x00000001,
	}
}
#pragma warning restore 1591
