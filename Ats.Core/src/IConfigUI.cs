/*
 * Two-method contract for loading and saving a UI's configuration.
 */
namespace Ats.Core
{
    public interface IConfigUI
    {
        void LoadConfig();
        void SaveConfig();
    }
}
