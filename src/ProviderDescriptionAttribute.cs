/*
 * Description attribute that looks up its text by key through EffectResourceManager when
 * constructed.
 */
using System.ComponentModel;

namespace VixenModules.EffectEditor.EffectDescriptorAttributes
{
    public class ProviderDescriptionAttribute : DescriptionAttribute
    {
        public ProviderDescriptionAttribute(string keyName) : base(EffectResourceManager.GetDescriptionString(keyName))
        {
        }
    }
}
