/*
 * Carries one contact of a customer: contact type, name, phone, fax and email, company and
 * department, postal address and customer number, plus a list of mail addresses with their own
 * details.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Kontakt;

public class KundenKontaktDto
{
    public KundeKey KundeKey { get; set; }

    public KontaktTyp KontaktTyp { get; set; }

    public string Anrede { get; set; }

    public string Vorname{ get; set; }

    public string Nachname { get; set; }

    public string Telefon { get; set; }

    public string Mobil { get; set; }

    public string Fax { get; set; }

    public string Email { get; set; }

    public string Firma { get; set; }

    public string Abteilung { get; set; }

    public string Land { get; set; }

    public string Ort { get; set; }

    public string Strasse { get; set; }

    public string Plz { get; set; }

    public string Kundennummer { get; set; }

    public List<KundenKontaktMailDetails> MailAdresses { get; set; }
}

/// <summary>
/// Immutable mail entry: Standard, Type and MailAdress are set only by the constructor and have no
/// setters, so changing one means creating a new instance.
/// </summary>
public class KundenKontaktMailDetails
{
    public int Standard { get; }

    public int Type { get; }

    public string MailAdress { get; }

    public KundenKontaktMailDetails(int standard, int type, string mailAdress)
    {
        Standard = standard;
        Type = type;
        MailAdress = mailAdress;
    }
}
