/*
 * Checks the typed properties of the Resources class by reflection: it gathers the public static
 * properties of a given type and reads each one with a null target, since they are static. The
 * tests count the string, Bitmap and Icon properties, check that string settings parse as their
 * names suggest, and compare image sizes with the digits in their names. One test changes the
 * shared Resources.Culture and puts it back to null in a finally block, so the change does not
 * carry into other tests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Resource.Properties;
using Xunit;

public class ResourcesTests
{
    /// <summary>
    /// The match is on the exact property type, so a property declared as a derived type would not
    /// be counted.
    /// </summary>
    static PropertyInfo[] Properties(Type type) =>
        typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == type).ToArray();

    static string[] StringValues() =>
        Properties(typeof(string)).Select(p => (string)p.GetValue(null)).ToArray();

    [Fact]
    public void EveryStringSettingHasAValue()
    {
        var values = StringValues();
        Assert.Equal(50, values.Length);
        Assert.All(values, v => Assert.False(string.IsNullOrEmpty(v)));
    }

    [Fact]
    public void AnotherCultureFallsBackToTheNeutralSettings()
    {
        var neutral = StringValues();
        try
        {
            Resources.Culture = new CultureInfo("zh-CN");
            Assert.Equal("zh-CN", Resources.Culture.Name);
            // The zh-CN culture must give the same value as the neutral culture for every string,
            // because Assert.Equal compares the two arrays element by element.
            Assert.Equal(neutral, StringValues());
        }
        finally
        {
            Resources.Culture = null;
        }
    }

    [Fact]
    public void SettingsHaveTheFormTheirNamesPromise()
    {
        foreach (var p in Properties(typeof(string)))
        {
            var name = p.Name;
            var value = (string)p.GetValue(null);
            // Settings whose names suggest a flag must pass bool.TryParse, which accepts "true" or
            // "false" in any letter case.
            if (name.StartsWith("Allow") || name.StartsWith("Enable") || name.StartsWith("Show") || name.StartsWith("Is")
                || name.EndsWith("Enabled") || name == "PopupNews" || name == "RollingNews"
                || name == "QuickOpenPositions" || name == "CJBStyle")
                Assert.True(bool.TryParse(value, out _), name + ": " + value);
            if (name.StartsWith("Port_"))
                Assert.InRange(int.Parse(value), 1, 65535);
        }
        Assert.True(int.Parse(Resources.Timeout) > 0);
        // These comma-separated lists are paired by position, so each IP needs a matching name.
        Assert.Equal(Resources.ServerIPs.Split(',').Length, Resources.ServerNames.Split(',').Length);
        Assert.Equal(Resources.DiscretionaryOrderNames.Split(',').Length, Resources.DiscretionaryOrderTypes.Split(',').Length);
    }

    [Fact]
    public void EveryBitmapIsThereAndEachLogoHasTheSizeInItsName()
    {
        var bitmaps = Properties(typeof(Bitmap));
        Assert.Equal(16, bitmaps.Length);
        foreach (var p in bitmaps)
        {
            var image = (Bitmap)p.GetValue(null);
            Assert.NotNull(image);
            if (p.Name.StartsWith("logo"))
            {
                // The size is the text between "logo" and the first 'x': for logo48x48,
                // IndexOf('x') is 6, so Substring(4, 2) gives "48" and the image must be 48 by 48.
                var n = int.Parse(p.Name.Substring(4, p.Name.IndexOf('x') - 4));
                Assert.Equal(new Size(n, n), image.Size);
            }
        }
    }

    [Fact]
    public void EachIconHasTheSizeInItsName()
    {
        var icons = Properties(typeof(Icon));
        Assert.Equal(4, icons.Length);
        foreach (var p in icons)
        {
            // Every icon name is taken to have four characters before its size, so icon32 gives
            // Substring(4) = "32".
            var n = int.Parse(p.Name.Substring(4));
            Assert.Equal(new Size(n, n), ((Icon)p.GetValue(null)).Size);
        }
    }
}
