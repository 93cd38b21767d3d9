/*
 * Collects icon width and height constants and a negative not-found code in an abstract,
 * non-instantiable class.
 */
using System.Runtime.InteropServices;

namespace RosePackage {

	[Guid("929CDC70-9D97-4893-9E1A-487A2B82BECE")]
	public abstract class Rose_IconConstants
	{
		public const int RS_ICON_WIDTH = 16; 
		public const int RS_ICON_HEIGHT = 16; 
		public const int RS_STATE_ICON_WIDTH = 7; 
		public const int RICP_E_IconNotFound = -1; 
	}

} // namespace RosePackage
