/*
 * Supplies a ViewPager2 with one HomePagerFragment per NewsResponse, passing the item's title,
 * text, link and Uuid through the fragment's arguments. Items arrive through AddItem, AddAll or
 * Clear, and AddAll also stamps stored items' Position with their index. Stable ids combine the
 * Uuid hash with Position. GetItemId and ContainsItem both derive them through ItemIdOf, so the
 * pager can tell which existing fragments still match an item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using AndroidX.ViewPager2.Adapter;
using CommonCore;

namespace Dorsaro.Droid.Common.Widget
{
    
    public class HomeFragmentStateAdapter : FragmentStateAdapter
    {
        private List<NewsResponse> _content;
        
        public override int ItemCount => _content?.Count ?? 0;

        public HomeFragmentStateAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public HomeFragmentStateAdapter(Fragment fragment) : base(fragment)
        {
        }

        public HomeFragmentStateAdapter(FragmentActivity fragmentActivity) : base(fragmentActivity)
        {
        }

        public HomeFragmentStateAdapter(FragmentManager fragmentManager, Lifecycle lifecycle) : base(fragmentManager, lifecycle)
        {
        }
        
        public void AddItem(NewsResponse item)
        {
            if (_content == null)
            {
                _content = new List<NewsResponse>();
            }

            if (item != null)
            {
                _content.Add(item);
                NotifyDataSetChanged();
            }
        }

        public void Clear()
        {
            if (_content == null)
            {
                _content = new List<NewsResponse>();
            }
            
            if (_content.Count > 0)
            {
                _content.Clear();
            }

            NotifyDataSetChanged();
        }

        /// <summary>
        /// Handles three cases. A non-empty list of the same length as the current one is merged in
        /// place. A non-empty list of another length replaces the contents with a copy. A null or
        /// empty list empties the adapter.
        /// </summary>
        public void AddAll(List<NewsResponse> list)
        {
            if (list != null && _content != null && list.Count == _content?.Count && list.Count > 0)
            {
                int lastChangedPos = -1;
                for (int i = 0; i < list.Count; i++)
                {
                    // Only entries whose Uuid differs are replaced and re-notified. Entries with
                    // equal Uuids keep their old object and its Position.
                    if (_content?[i]?.Uuid != list[i].Uuid)
                    {
                        if (lastChangedPos == -1)
                        {
                            lastChangedPos = i;
                        }

                        if (_content != null)
                        {
                            _content[i] = list[i];
                            if (_content[i] != null)
                            {
                                _content[i].Position = i;
                            }
                        }
                        
                        NotifyItemChanged(i);
                    }
                }
            }
            else if (list != null && list.Count > 0)
            {
                // A copy of the list is stored, so later changes to the caller's list do not reach
                // the adapter. The item objects themselves are shared, and their Position is set
                // here.
                _content = new List<NewsResponse>(list);
                for (int i = 0; i < _content.Count; i++)
                {
                    if (_content?[i] != null)
                        _content[i].Position = i;
                
                    NotifyDataSetChanged();
                }
            }
            else
            {
                _content = new List<NewsResponse>();
                NotifyDataSetChanged();
            }
        }
        
        /// <summary>
        /// An index beyond the list yields a fragment with empty arguments. That fragment keeps the
        /// layout's default texts and ignores taps, since it has no link.
        /// </summary>
        public override Fragment CreateFragment(int p0)
        {
            var fragment = new HomePagerFragment();
            Bundle bundle = new Bundle();
            if (_content != null && _content.Count > p0)
            {
                bundle.PutString(HomePagerFragment.ArgContent, _content[p0]?.NewsAppText ?? string.Empty);
                bundle.PutString(HomePagerFragment.ArgTitle, _content[p0]?.NewsAppTitle ?? string.Empty);
                bundle.PutString(HomePagerFragment.ArgUrl, _content[p0]?.Url ?? string.Empty);
                bundle.PutString(HomePagerFragment.ArgUuid, _content[p0]?.Uuid ?? string.Empty);
            }
            fragment.Arguments = bundle;
            return fragment;
        }

        public override long GetItemId(int position)
        {
            if (_content != null && position < _content.Count)
            {
                return ItemIdOf(_content[position]);
            }

            return 0;
        }

        /// <summary>
        /// Must agree with GetItemId, because FragmentStateAdapter calls it to decide whether a
        /// kept fragment's id still belongs to a current item.
        /// </summary>
        public override bool ContainsItem(long itemId)
        {
            return _content != null && _content.Any(n => n != null && ItemIdOf(n) == itemId);
        }

        private static long ItemIdOf(NewsResponse item)
        {
            if (item == null)
            {
                return 0;
            }

            // The Uuid hash fills the upper 32 bits and Position the lower 32. Casting Position to
            // uint keeps a negative value from sign-extending over the hash. Example: hash 5 and
            // Position 2 give 5 << 32 | 2 = 21474836482. A null Uuid counts as hash 0, and an item
            // given a new Position gets a new id.
            return ((long)(item.Uuid?.GetHashCode() ?? 0) << 32) | (uint)item.Position;
        }
    }
}
