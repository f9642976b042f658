/*
 * Defines four start modes, implicitly numbered 0 to 3 in declaration order.
 */
namespace ValdaRix
{
	/// <summary>
	/// 起動タイプ
	/// </summary>
	public enum StartType
    {
	enumAutoCheckStart,
	enumAutoCheckStartHide,
	enumButtonStart,
	enumWindowClickStart
    }
}
