/*
 * Defines file-option property names as string constants marked for LPStr marshaling. The class is
 * abstract, so it cannot be instantiated and only holds constants.
 */
using System.Runtime.InteropServices;

namespace RosePackage {

	[Guid("0BDB228D-2993-4BEB-A104-A6B85176AE4D")]
	public abstract class Rose_FileOptionsPropertyNames
	{
		[System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPStr)]
		public const string TV_STORAGE_UNIT_POLICY = "StorageUnitPolicy"; 
		[System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPStr)]
		public const string TVS_NEW_MODEL_STORAGE_UNIT = "NewModelStorageUnit"; 
	}

} // namespace RosePackage
