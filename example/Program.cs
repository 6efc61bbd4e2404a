/*
 * Prints the category, sort order, display name and description that property descriptors report
 * for each property of a settings class marked with keyed provider attributes. Main walks
 * BallSettings through TypeDescriptor. It reads the order from whichever attribute on each
 * property implements IOrderableAttribute.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Vixen.Attributes;
using VixenModules.EffectEditor.EffectDescriptorAttributes;

namespace Example
{
    public class BallSettings
    {
        [ProviderCategory("ColorOne", 3)]
        [ProviderDisplayName("BallCount")]
        [ProviderDescription("BallCount")]
        public int BallCount { get; set; }

        [ProviderCategory("Speed")]
        [ProviderDisplayName("RandomSpeed")]
        [ProviderDescription("RandomSpeed")]
        public bool RandomSpeed { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(typeof(BallSettings)))
            {
                // Single throws unless exactly one attribute on the property implements
                // IOrderableAttribute, so each property must carry exactly one such attribute.
                int order = property.Attributes.OfType<IOrderableAttribute>().Single().Order;
                Console.WriteLine("{0} (order {1}) / {2}: {3}", property.Category, order, property.DisplayName, property.Description);
            }
        }
    }
}
