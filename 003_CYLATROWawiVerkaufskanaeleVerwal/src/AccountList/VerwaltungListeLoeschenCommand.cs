using System;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountList
{
    /// <summary>
    /// Löscht das gewählte Konto aus der Verkaufskanal-Liste.
    /// </summary>
    internal sealed class VerwaltungListeLoeschenCommand : DelegateCommand
    {
        public VerwaltungListeLoeschenCommand(Action execute, Func<bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
