// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
namespace NorveVia.UI.Core
{
    public enum ProductType
    {
        All
    }
}
