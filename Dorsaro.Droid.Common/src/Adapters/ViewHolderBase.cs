/*
 * View type numbers the list adapters return; each kind of row needs its own value.
 */
namespace Dorsaro.Droid.Common.Adapters
{
    public static class ViewHolderBase
    {
        public const int ViewTypeHeader = 0;
        public const int ViewTypeData = 1;
        public const int ViewTypeFooter = 2;
        public const int ViewTypeError = 3;
        public const int ViewTypeEnd = 4;
    }
}
