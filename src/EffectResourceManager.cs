/*
 * Turns a resource key into category, description or display-name text. Each lookup uses its own
 * resource class's ResourceManager and Culture. A missing key gives null rather than throwing.
 */
namespace VixenModules.EffectEditor.EffectDescriptorAttributes
{
    public static class EffectResourceManager
    {
        public static string GetCategoryString(string key)
        {
            return EffectCategoryDescriptors.ResourceManager.GetString(key, EffectCategoryDescriptors.Culture);
        }

        public static string GetDescriptionString(string key)
        {
            return EffectDescriptionDescriptors.ResourceManager.GetString(key, EffectDescriptionDescriptors.Culture);
        }

        public static string GetDisplayNameString(string key)
        {
            return EffectDisplayNameDescriptors.ResourceManager.GetString(key, EffectDisplayNameDescriptors.Culture);
        }
    }
}
