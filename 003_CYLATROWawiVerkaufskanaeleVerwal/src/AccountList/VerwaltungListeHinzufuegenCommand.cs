using System;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountList
{
    /// <summary>
    /// Fügt der Verkaufskanal-Liste ein neues Konto hinzu.
    /// </summary>
    internal sealed class VerwaltungListeHinzufuegenCommand : DelegateCommand
    {
        public VerwaltungListeHinzufuegenCommand(Action execute, Func<bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
