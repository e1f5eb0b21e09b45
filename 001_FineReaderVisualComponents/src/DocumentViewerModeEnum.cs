/*
 * Declares two int-backed document viewer modes: thumbnails as 0 and details as 1.
 */
namespace FineReaderVisualComponents {
    public enum DocumentViewerModeEnum : int {
        DVM_Thumbnails = 0,
        DVM_Details = 1,
    }
}
