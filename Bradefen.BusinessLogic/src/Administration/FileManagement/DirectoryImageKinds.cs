/*
 * Image kinds for directories, with explicit values 0, 1 and 6.
 */
namespace Bradefen.BusinessLogic.Administration.FileManagement;

public enum DirectoryImageKinds
{
	DefaultFolderNotSelected = 0,
	DefaultFolderSelected = 1,
	CustomerDirectory = 6
}
