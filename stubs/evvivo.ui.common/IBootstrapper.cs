// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
namespace NorveVia.Platform.UI.Shell.Bootstrapping
{
    public interface IBootstrapper
    {
        void Run(ShellStartupParameters parameters);
    }
}
