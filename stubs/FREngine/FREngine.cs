// Stand-in for the OCR engine's own interop assembly (namespace FREngine), which the visual
// components' interop assembly (001_FineReaderVisualComponents) uses in its signatures and which
// can't be had here. Types only: no line of that project calls a member of them.
namespace FREngine
{
    public enum BlockTypeEnum
    {
    }

    public enum FileExportFormatEnum
    {
    }

    public interface FRDocument
    {
    }

    public interface FRPage
    {
    }

    public interface FRRectangle
    {
    }

    public interface LongsCollection
    {
    }

    public interface Point
    {
    }

    public interface Region
    {
    }

    public interface RegionsCollection
    {
    }
}
