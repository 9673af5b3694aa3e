/*
 * Contract for a bootstrapper that starts the migration shell from migration startup parameters.
 */
namespace NorveVia.Kis.UI
{
    public interface IMigrationBootstrapper
    {
        void Run(MigrationShellStartupParameters startupParameters);
    }
}
