/*
 * Direction of a deviation: up, down, or none.
 */
namespace CommonCore.Models
{
    public enum DeviationDirection
    {
        Up,
        Down,
        None,
    }
}
