/*
 * Command values passed by reference through OnValidationEvent, numbered 0 through 5.
 */
namespace FineReaderVisualComponents
{
	/// Enum FineReaderVisualComponents.TextValidatorCommandEnum
	public enum TextValidatorCommandEnum
	{
		TVC_None = 0,
		TVC_Ignore = 1,
		TVC_IgnoreAll = 2,
		TVC_Replace = 3,
		TVC_ReplaceAll = 4,
		TVC_Add = 5
	}
}
