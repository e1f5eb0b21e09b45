/*
 * Option bit flags, each a separate power of two, so they combine with OR.
 */
namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.TextEditorFlags
	public abstract class TextEditorFlags
	{
		public const int TE_IgnoreRunningTitles = 0x1;
		public const int TE_ShowPictures = 0x2;
		public const int TE_KeepTextAndBackgroundColor = 0x4;
	}
}
