/*
 * The two calls the header adapters make on item rows: Clean, then SetItem.
 */
namespace Dorsaro.Droid.Common.Adapters
{
    public interface ICViewHolder<T>
    {
        void SetItem(T value, bool isLastItem);

        void Clean();
    }
}
