// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
namespace NorveVia.Platform.NativeInterop.Eka.Ui.Services
{
    public interface IProductController
    {
        void RestartGui(string[] args);
    }
}
