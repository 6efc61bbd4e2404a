/*
 * Category attribute for a property grid whose category text is looked up by key through
 * EffectResourceManager, and which also carries an Order number via IOrderableAttribute.
 */
using System.ComponentModel;
using Vixen.Attributes;

namespace VixenModules.EffectEditor.EffectDescriptorAttributes
{
    public class ProviderCategoryAttribute : CategoryAttribute, IOrderableAttribute
    {
        /// <summary>
        /// When no order is given, -1 is stored as the Order.
        /// </summary>
        public ProviderCategoryAttribute(string categoryKeyName) : this(categoryKeyName, -1)
        {
        }

        public ProviderCategoryAttribute(string categoryKeyName, int order) : base(EffectResourceManager.GetCategoryString(categoryKeyName))
        {
            Order = order;
        }

        public int Order { get; set; }
    }
}
