/*
 * Display-name attribute that looks up its shown name by key through EffectResourceManager when
 * constructed.
 */
using System.ComponentModel;

namespace VixenModules.EffectEditor.EffectDescriptorAttributes
{
    public class ProviderDisplayNameAttribute : DisplayNameAttribute
    {
        public ProviderDisplayNameAttribute(string keyName) : base(EffectResourceManager.GetDisplayNameString(keyName))
        {
        }
    }
}
