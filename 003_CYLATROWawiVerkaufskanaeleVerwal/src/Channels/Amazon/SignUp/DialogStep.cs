/*
 * Bit flags for the Amazon sign-up steps. The two Exclude members each combine several dialog
 * steps into one value.
 */
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp;

[Flags]
public enum DialogStep
{
    None = 0,
    CheckRequirements = 1 << 0,
    AuthorizeDialog = 1 << 1,
    WebBrowserDialog = 1 << 2,
    GetSeller = 1 << 3,
    ImportSellerDialog = 1 << 4,
    GetSellerExclude = AuthorizeDialog | WebBrowserDialog | ImportSellerDialog,
    ImportSellerExclude = AuthorizeDialog | WebBrowserDialog,
}
