namespace Iconifier
{
	/// <summary>
	/// The purposes FormApplyPackage is shown for.
	/// </summary>
	public enum FormApplyPackageLayout
	{
		ApplyPackage,
		RestoreDefaultIcons,
		BackupNow,
		CreatePackage
	}
}
