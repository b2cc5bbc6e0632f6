/*
 * Supplies a Markdown hard line break, which is a backslash followed by the platform newline.
 */
using System;

namespace CYLATRO.Wawi.Style.Controls.Markdown;

public static class MarkdownConstants
{
    #region Constants

    public static string NewLine = @"\" + Environment.NewLine;

    #endregion
}
