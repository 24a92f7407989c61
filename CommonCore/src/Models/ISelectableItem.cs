/*
 * Contract for a named list item wrapping a value, with selected, enabled and
 * description-visibility flags.
 */
namespace CommonCore.Models
{
    public interface ISelectableItem<T>
    {
        string Name { get; set; }
        string Description { get; set; }
        bool IsDescriptionVisible { get; set; }
        bool Selected { get; set; }
        bool Enabled { get; set; }
        T Item { get; set; }
    }
}
