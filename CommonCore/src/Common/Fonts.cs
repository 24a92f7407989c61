/*
 * Font names; FruNBook is the dialogs' default.
 */
namespace CommonCore.Common
{
    public enum Fonts
    {
        FruBold, FruLight, FruMedium, FruNBook
    }
}
