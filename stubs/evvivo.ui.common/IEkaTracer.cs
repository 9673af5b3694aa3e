// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
namespace NorveVia.UI.Framework.Eka.Log
{
    public interface IEkaTracer
    {
    }
}
