/*
 * Lists two synchronization operation codes: page change (0) and focus change (1).
 */
namespace FineReaderVisualComponents
{
	/// Enum FineReaderVisualComponents.SynchronizationOperationEnum
	public enum SynchronizationOperationEnum
	{
		SOP_PageChanged = 0,
		SOP_FocusChanged = 1
	}
}
