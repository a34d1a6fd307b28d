/*
 * Contract for a provider that handles one object kind and one reference kind, and resolves an
 * object's directory for the current user, returning it wrapped in a Result.
 */
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;

namespace Bradefen.BusinessLogic.Administration.FileManagement.DirectoryReferenceProviders;

interface IDirectoryReferenceProvider
{
	BradefenObjectKindNumeric ObjectKind { get; }
	DirectoryReferenceKind ReferenceKind { get; }
	/// <summary>
	/// objectI3D identifies the object of ObjectKind whose directory is looked up.
	/// </summary>
	Task<Result<Directory>> GetDirectoryReference(AppUser currentUser, int objectI3D);
}
