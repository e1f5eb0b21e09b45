// Declarations of the spelling and editor position types that no other file holds.
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;

    [CoClass(typeof(SpellWordCollectionClass))]
    public interface SpellWordCollection : ISpellWordCollection
    {
    }

    public interface SpellWord : ISpellWord
    {
    }

    public interface SpellReplacementCollection : ISpellReplacementCollection
    {
    }

    public interface SpellReplacement : ISpellReplacement
    {
    }

    public interface EditorPosition
    {
    }
}
