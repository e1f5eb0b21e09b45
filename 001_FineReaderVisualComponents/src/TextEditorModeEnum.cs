/*
 * Four text editor display modes, numbered 0 through 3.
 */
namespace FineReaderVisualComponents
{
	/// Enum FineReaderVisualComponents.TextEditorModeEnum
	public enum TextEditorModeEnum
	{
		TEM_FormatParagraphs = 0,
		TEM_PlainText = 1,
		TEM_ExactCopy = 2,
		TEM_EditableCopy = 3
	}
}
