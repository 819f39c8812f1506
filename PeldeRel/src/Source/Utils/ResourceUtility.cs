using System.Text;
using System.Resources;

namespace PeldeRel.Source.Utils
{
    using Resources = PeldeRel.Resources.Resources;

    #region Class ResourceUtility
    /// <summary>
    /// Class is used for easy access of the  Resources.resx 
    /// item file.
    /// </summary>
    public class ResourceUtility
    {
        #region Private
        /// <summary>
        /// This is a separate ResourceManager instance, so the IgnoreCase flag set through the
        /// generated class's manager does not apply to it.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager(typeof(Resources));
        #endregion
        #region Public Static Methods
        /// <summary>
        /// wrapper method for Resource.resx translated values.
        /// </summary>
        /// <param name="key">The key of the item that needs to be translated.</param>
        /// <returns>Translated value as a string.</returns>
        public static string GetResourceString(string key)
        {
            // No culture is passed, so the current UI culture decides the text. An unknown key
            // returns null.
            return resourceManager.GetString(key);
        }
        #endregion
    }
    #endregion
}
