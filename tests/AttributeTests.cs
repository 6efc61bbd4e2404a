/*
 * Checks that the provider attributes turn resource keys into the category, display name and
 * description text a property descriptor reports. Settings supplies one property with all three
 * attributes and an order, and one with only a category. The helpers fetch a descriptor by name
 * and read its single orderable attribute. A theory reflects over each resource class and requires
 * a value for every string key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Vixen.Attributes;
using Xunit;

namespace VixenModules.EffectEditor.EffectDescriptorAttributes.Tests
{
    public class AttributeTests
    {
        private class Settings
        {
            [ProviderCategory("ColorOne", 3)]
            [ProviderDisplayName("BallCount")]
            [ProviderDescription("BallCount")]
            public int BallCount { get; set; }

            /// <summary>
            /// Has a category without an order, which the first test expects to read back as -1.
            /// </summary>
            [ProviderCategory("ResponseSpeed")]
            public int Speed { get; set; }
        }

        private static PropertyDescriptor Property(string name)
        {
            return TypeDescriptor.GetProperties(typeof(Settings))[name];
        }

        private static int Order(PropertyDescriptor property)
        {
            return property.Attributes.OfType<IOrderableAttribute>().Single().Order;
        }

        [Fact]
        public void CategoryGivesTextAndOrderOrMinusOne()
        {
            Assert.Equal("Color One", Property("BallCount").Category);
            Assert.Equal(3, Order(Property("BallCount")));
            Assert.Equal("Response Speed", Property("Speed").Category);
            Assert.Equal(-1, Order(Property("Speed")));
        }

        [Fact]
        public void DisplayNameGivesText()
        {
            Assert.Equal("Ball Count", Property("BallCount").DisplayName);
        }

        [Fact]
        public void DescriptionGivesText()
        {
            Assert.Equal("The number of balls drawn.", Property("BallCount").Description);
        }

        [Theory]
        [InlineData("EffectCategoryDescriptors")]
        [InlineData("EffectDescriptionDescriptors")]
        [InlineData("EffectDisplayNameDescriptors")]
        public void EveryListedKeyHasAValue(string className)
        {
            // A class name not found in the attributes' assembly gives null here, so the next call
            // throws.
            Type descriptors = typeof(ProviderCategoryAttribute).Assembly.GetType("VixenModules.EffectEditor.EffectDescriptorAttributes." + className);
            // Only string-typed properties count as keys; ResourceManager and Culture are dropped
            // because their types differ.
            PropertyInfo[] keys = descriptors.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // Without this, a filter that matched nothing would let the loop pass with no checks.
            Assert.NotEmpty(keys);
            foreach (PropertyInfo key in keys)
            {
                Assert.False(string.IsNullOrEmpty((string)key.GetValue(null)), className + "." + key.Name + " has no value");
            }
        }
    }
}
