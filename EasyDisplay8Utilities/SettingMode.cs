/*
 * Declares a two-member enum whose default value is CLIENT.
 */
namespace EasyDisplay8Utilities
{
    public enum SettingMode
    {
        /// <summary>
        /// Implicitly 0, so default(SettingMode) yields CLIENT; SERVER is 1.
        /// </summary>
        CLIENT,
        SERVER
    }
}
