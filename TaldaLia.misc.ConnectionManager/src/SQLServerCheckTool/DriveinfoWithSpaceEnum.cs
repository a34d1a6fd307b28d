/*
 * Wraps a drive's DriveInfo, a space classification and preformatted free and total size strings
 * in one bindable object, where each setter raises change notification through
 * BindableBase.SetProperty, so a bound view refreshes when any of the four changes.
 */
using TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Enums;
using DevExpress.Mvvm;
using System.IO;

namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool;

public class DriveinfoWithSpaceEnum : BindableBase
{
	private DriveInfo _driveInfo = null!;
	private HardDiscDriveSpaceEnum _hardDiscDriveSpace;
	private string _freeSpaceInGB = null!;
	private string _totalSize = null!;

	public DriveinfoWithSpaceEnum(DriveInfo driveInfo, HardDiscDriveSpaceEnum hardDiscDriveSpace, double freeSpaceInGB, double totalSize)
	{
		_driveInfo = driveInfo;
		_hardDiscDriveSpace = hardDiscDriveSpace;
		// Sizes are stored as text with a " GB" suffix and are not rounded, so 12.5 becomes "12.5
		// GB" under the current culture's number format; the setters store strings as given, so
		// callers must add the suffix themselves.
		_freeSpaceInGB = freeSpaceInGB + " GB";
		_totalSize = totalSize + " GB";
	}

	public DriveInfo DriveInfo
	{
		get => _driveInfo;
		set => SetProperty(ref _driveInfo, value);
	}
	public HardDiscDriveSpaceEnum HardDiscDriveSpace
	{
		get => _hardDiscDriveSpace;
		set => SetProperty(ref _hardDiscDriveSpace, value);
	}
	public string FreeSpaceInGB
	{
		get => _freeSpaceInGB;
		set => SetProperty(ref _freeSpaceInGB, value);
	}
	public string TotalSize
	{
		get => _totalSize;
		set => SetProperty(ref _totalSize, value);
	}
}
