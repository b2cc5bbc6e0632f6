/*
 * Inserts a non-breaking space before each line break in bound text, for one-way use in WPF
 * bindings. A break is skipped when it follows a backslash, space or asterisk, but always
 * corrected when it opens the string. Convert calls Correct only after NeedsCorrection finds a
 * break to correct, and both locate breaks through GetIndexOfNewLine.
 */
using CYLATRO.Wawi.Style.Controls.Markdown;
using System;
using System.Globalization;
using System.Windows.Data;

namespace CYLATRO.Wawi.Style.Converter
{
    [ValueConversion(typeof(string), typeof(string))]
    public sealed class MarkdownCorrectionConverter : IValueConverter
    {
        private string Correct(string value)
        {
            string resultString = value;
            // Starts negative so the loop's first search begins at index 0.
            int itemPlaceholderPos = -MarkdownConstants.NewLine.Length;

            while ((itemPlaceholderPos = GetIndexOfNewLine(itemPlaceholderPos + MarkdownConstants.NewLine.Length, resultString)) != -1)
            {
                resultString = resultString.Insert(itemPlaceholderPos, "\u00A0");
            }
            return resultString;
        }

        private bool NeedsCorrection(string value)
        {
            if (value.Length == 0)
            {
                return false;
            }
            bool containsNewLine = GetIndexOfNewLine(0, value) != -1;

            return containsNewLine;
        }

        private int GetIndexOfNewLine(int startindex, string source)
        {
            int pos = source.IndexOf(Environment.NewLine, startindex, StringComparison.Ordinal);
            if (pos == -1)
            {
                return -1;
            }
            if (pos == 0)
            {
                // A break at the start has no preceding character to check, so it always needs
                // correction.
                return 0;
            }

            if (SpecialcharEscaped(source[pos - 1], pos) == false)
            {
                return pos;
            }

            // For an escaped break, search again just past it, so "a \r\nb" yields -1 and stays
            // unchanged.
            return GetIndexOfNewLine(pos + Environment.NewLine.Length, source);
        }

        private static bool SpecialcharEscaped(char ch, int position)
        {
            //some escapes
            switch (ch)
            {
                case '\\':
                    break;
                case ' ':
                    break;
                case '*':
                    //Lets assume its markdown italic or bold
                    break;
                default:
                    return false;
            }

            return true;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-string input yields null; whitespace-only strings pass through untouched.
            if (!(value is string textValue))
            {
                return null;
            }

            if (String.IsNullOrWhiteSpace(textValue))
            {
                return textValue;
            }

            string text = textValue;

            if (NeedsCorrection(text))
            {
                text = Correct(text);
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way, so binding back throws.
            throw new NotSupportedException();
        }
    }
}
