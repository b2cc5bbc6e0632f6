/*
 * Carries one note tied to an order and a customer, with its text, note type, optional creation
 * time and user key, plus the user name and order number as strings.
 */
using CYLATRO.Data.Contracts.Keys;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
    public class NotizDto
    {
        public NotizKey NotizKey { get; set; }

        public AuftragKey AuftragKey { get; set; }

        public string Notiz { get; set; }
        public NotizTyp NotizTyp { get; set; }
        public DateTime? Erstellt { get; set; }
        public BenutzerKey Benutzer { get; set; }
        public string Benutzername { get; set; }
        public string Auftragsnummer { get; set; }
		public KundeKey KundeKey { get; set; }
    }
}
