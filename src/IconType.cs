namespace Iconifier
{
	/// <summary>
	/// Where the icon of a shortcut comes from.
	/// </summary>
	public enum IconType
	{
		Unknown,
		Default,
		File,
		Resource
	}
}
