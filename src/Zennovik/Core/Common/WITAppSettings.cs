/*
 * Defines one string constant whose value equals its own name.
 */
namespace Zennovik.Core.Common
{
    public static class WITAppSettings
    {
        #region <<Basic Settings>>
        /// <summary>
        /// As a const, this value is copied into each caller at compile time.
        /// </summary>
        public const  string VirtualDirectory = "VirtualDirectory";
        #endregion
    }
}
