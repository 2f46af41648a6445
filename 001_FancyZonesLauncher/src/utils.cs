/*
 * Extension helpers that fill settings combo boxes and read their text or tag back as typed
 * values. Each reader either returns the parsed value or throws ArgumentException naming the box
 * and its text, so an invalid field always surfaces as that one exception type.
 */
using System.Text.RegularExpressions;
using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher
{
    internal static class Utils
    {
        internal enum ComboBoxItemType
        {
            Null,
            Bool,
            Int,
            String,
            KeyBoardKey,
        }

        /// <summary>
        /// Always clears the list first; only Bool adds entries ("True" and "False"), so every
        /// other type leaves the box empty.
        /// </summary>
        internal static void LoadComboBoxItems(this ComboBox comboBox, ComboBoxItemType comboBoxItemType)
        {
            comboBox.Items.Clear();

            switch (comboBoxItemType)
            {
                case ComboBoxItemType.Null:
                    break;

                case ComboBoxItemType.Bool:
                    {
                        comboBox.Items.Add(true.ToString());
                        comboBox.Items.Add(false.ToString());
                        break;
                    }
                case ComboBoxItemType.Int:
                    break;
                case ComboBoxItemType.String:
                    break;
                case ComboBoxItemType.KeyBoardKey:
                    break;
            }
        }

        internal static void LoadComboBoxBoolItems(this ComboBox comboBox)
        {
            comboBox.LoadComboBoxItems(ComboBoxItemType.Bool);
        }

        internal static bool ParseTextToBool(this ComboBox comboBox)
        {
            // bool.TryParse ignores case and surrounding whitespace, so " true " yields true,
            // while "1" or "yes" throws.
            if (bool.TryParse(comboBox.Text, out var result))
                return result;

            throw new ArgumentException($"ComboBox {comboBox.Name} parse {comboBox.Text} to bool fail.");
        }

        internal static int ParseTextToInt(this ComboBox comboBox)
        {
            // Accepts an optional sign and surrounding whitespace; text such as "1.5", or a value
            // beyond the Int32 range, throws.
            if (int.TryParse(comboBox.Text, out var result))
                return result;

            throw new ArgumentException($"ComboBox {comboBox.Name} parse {comboBox.Text} to int fail.");
        }

        internal static string CheckTextIsColor(this ComboBox comboBox)
        {
            // Requires '#' followed by exactly six hex digits of either case: "#1a2B3c" passes,
            // while "#FFF" and "1A2B3C" throw; the text is returned unchanged.
            var matchResult = Regex.IsMatch(comboBox.Text, @"^#[\da-fA-F]{6}$");
            if (matchResult == false)
                throw new ArgumentException($"ComboBox {comboBox.Name} parse {comboBox.Text} to Color fail.");
            return comboBox.Text;
        }

        internal static HotkeySettings ParseHotkeySettings(this ComboBox comboBox)
        {
            try
            {
                // The value comes from Tag, not Text; a Tag of another type fails the cast, which
                // is logged and rethrown as ArgumentException.
                return (HotkeySettings)comboBox.Tag;
            }
            catch (Exception e)
            {
                Logger.Log(e);
                throw new ArgumentException($"ComboBox {comboBox.Name} parse {comboBox.Text} to HotkeySettings fail.");
            }
        }
    }
}
