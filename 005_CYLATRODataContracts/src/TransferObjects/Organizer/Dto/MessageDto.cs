/*
 * Holds one ticket message: key, sender address, content, creation time, direction and an
 * attachments flag. The primary constructor seeds each settable property, so every argument is
 * required, yet each value can be changed afterwards.
 */
using System;
using CYLATRO.Data.Contracts.Keys.Ticketsystem;
using CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;

namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Dto;

public class MessageDto(
    TicketItemKey key,
    string senderAdress,
    string content,
    DateTime creationDate,
    MessageDirection direction,
    bool hasAttachments)
{
    public TicketItemKey Key { get; set; } = key;
    public string SenderAdress { get; set; } = senderAdress;
    public string Content { get; set; } = content;
    public DateTime CreationDate { get; set; } = creationDate;
    public MessageDirection Direction { get; set; } = direction;
    public bool HasAttachments { get; set; } = hasAttachments;
}
