using System;
using System.Linq;
using System.Text.RegularExpressions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.XamlHelper.MarkupExtensions
{
    /// <summary>
    /// Lets XAML give a color as a Color field name, with underscores marking capitals, or as
    /// rgb(r,g,b); anything else resolves to Color.Default.
    /// </summary>
    [ContentProperty(nameof(NamedColor))]
    public class ColorMarkupExtension : IMarkupExtension
    {
        private static readonly Color Fallback = Color.Default;

        private static readonly Regex UnderscoreRegex = new Regex("_(.)", RegexOptions.Compiled);

        private static readonly Regex RgbRegex = new Regex(
            @"rgb\s*\(\s*(?<r>\d{1,3})\s*,\s*(?<g>\d{1,3})\s*,\s*(?<b>\d{1,3})\s*\)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);


        /// <summary>
        /// A string representing a color. This could either be the name of a color, e.g.:
        /// <see cref="Xamarin.Forms.Color.Blue"/>,
        /// <see cref="Xamarin.Forms.Color.Lime"/>, or <see cref="Xamarin.Forms.Color.PapayaWhip"/> or a
        /// string representing an rgb value e.g.:
        /// 'rgb(176,196,222)'.
        ///
        /// If the value of <see cref="NamedColor"/> is null or is not set then this markup will resolve
        /// to a default value of 'Default'.
        /// </summary>
        public string NamedColor { get; set; } = Fallback.ToString();

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Named colors are tried first, so a string that is both a field name and rgb text
            // resolves as the name.
            if (TryFindFormsColor(NamedColor, out var namedColor))
            {
                return namedColor;
            }

            var match = RgbRegex.Match(NamedColor);
            if (match.Success)
            {
                var r = FromString(match.Groups["r"]);
                var g = FromString(match.Groups["g"]);
                var b = FromString(match.Groups["b"]);

                // FromString returns -1 for values outside 0 to 255, so rgb(300,0,0) fails here
                // and falls through to the fallback.
                if (r >= 0 && g >= 0 && b >= 0)// if all matches succeed
                {
                    // the r,g,b values are 0 - 255 so when we pass this to
                    // the color constructor we need to scale down to a value
                    // between 0,1 so we devide by 255.
                    return new Color(r / 255.0, g / 255.0, b / 255.0);
                }
            }

            return Fallback;
        }

        private static int FromString(Capture capture)
        {
            return int.TryParse(capture.Value, out var result) && result >= 0 && result <= 255
                ? result
                : -1;
        }

        public static bool TryFindFormsColor(string name, out Color value)
        {
            value = Fallback;
            // Each underscore and the letter after it become that letter in upper case, so
            // "papaya_white" looks up "papayaWhite"; the match is case-sensitive, so the first
            // letter must already be a capital.
            return name != null && TryFindNamedColor(UnderscoreRegex.Replace(name, m => m.Groups[1].Value.ToUpperInvariant()), out value);
        }

        public static bool TryFindNamedColor(string name, out Color value)
        {
            value = Fallback;

            // Only public static fields of Color are matched, by exact name.
            var fi = typeof(Color).GetFields().FirstOrDefault(info => info.IsPublic && info.IsStatic && info.Name == name);
            if (fi == null)
                return false;

            value = (Color)fi.GetValue(null);
            return true;
        }
    }
}
