/*
 * Reports whether WPF is in design mode, caching the answer in two static fields after the first
 * read; before that read it registers a generic URI parser for a scheme that is not yet known.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style
{
    public static class DesignTimeInvestigator
    {
        public static bool IsInDesignMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (!isDesignModeResolved)
                {
                    RegisterPackScheme();
                    // The default value of IsInDesignModeProperty on DependencyObject gives the
                    // design-mode answer for the whole process.
                    isInDesignMode = (bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue;
                    isDesignModeResolved = true;
                }
                return isInDesignMode;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterPackScheme()
        {
            // UriParser.Register throws if the scheme is already registered, hence the check.
            if (!UriParser.IsKnownScheme(EncryptedStrings.Get(3474)))
                UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority),
                    EncryptedStrings.Get(3486), -1);
        }
        static bool isDesignModeResolved = false;
        static bool isInDesignMode = true;
    }
}
