/*
 * Input channel kind; Email is 1, so the default 0 names no member.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Organizer;

public enum InputChannelType
{
    Email = 1
}
