namespace Iconifier
{
	/// <summary>
	/// How often the shortcuts are backed up before they are changed.
	/// </summary>
	public enum BackupInterval
	{
		EveryTime,
		OnceAWeek
	}
}
