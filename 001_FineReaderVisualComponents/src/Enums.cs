// Enums that no other file declares. No line of this project names a member of them.
namespace FineReaderVisualComponents
{
    public enum BoxEditorToolEnum
    {
    }

    public enum MenuItemEnum
    {
    }

    public enum MouseButtonEnum
    {
    }

    public enum SendToDestinationEnum
    {
    }
}
