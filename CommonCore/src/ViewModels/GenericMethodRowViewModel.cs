/*
 * Selectable list row that wraps an item of type T together with its display name, description and
 * state flags. Every setter stores the value and raises PropertyChanged each time, even when the
 * value is unchanged, so bound views refresh on any assignment.
 */
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;

namespace CommonCore.ViewModels
{
    public class GenericMethodRowViewModel<T>
        : CommonBaseViewModel, ISelectableItem<T>
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged(() => Name); }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; RaisePropertyChanged(() => Selected); }
        }

        private bool _enabled;
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                RaisePropertyChanged(() => Enabled);
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        /// <summary>
        /// The backing field name differs from the property. The change notification uses
        /// IsDescriptionVisible, the property's name, through the expression.
        /// </summary>
        private bool _descriptionVisible;
        public bool IsDescriptionVisible
        {
            get { return _descriptionVisible; }
            set
            {
                _descriptionVisible = value;
                RaisePropertyChanged(() => IsDescriptionVisible);
            }
        }

        /// <summary>
        /// The wrapped value is exposed through ISelectableItem&lt;T&gt;. For a value type T, the
        /// row holds its own copy.
        /// </summary>
        private T _item;
        public T Item
        {
            get { return _item; }
            set
            {
                _item = value;
                RaisePropertyChanged(() => Item);
            }
        }
    }
}
