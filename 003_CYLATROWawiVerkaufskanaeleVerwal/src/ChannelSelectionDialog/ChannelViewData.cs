/*
 * Immutable entry describing one selectable channel and the account controller behind it. Equality
 * and hash use only Channel, so entries from different controllers with the same channel compare
 * equal. The shared placeholder has a null Channel and reports itself as empty. The public
 * constructor falls back to the controller's ChannelName for a missing channel and prefixes the
 * display name with ChannelName unless it already contains it.
 */
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog
{
    internal sealed class ChannelViewData : ObservableObject
    {
        internal static readonly ChannelViewData EmptyChannelViewData = new();

        /// <summary>
        /// Used only for the placeholder; Channel, AppId and AccountController stay null here.
        /// </summary>
        private ChannelViewData()
        {
            DisplayName = VerkaufswegeResources.ChannelViewData_EmptyChannel;
        }

        internal ChannelViewData(IVerwaltungAccountControllerBase accountController, string? channel, string? displayName, string? appId, bool isEA)
        {
            CodeGuard.ArgumentNotNull(accountController, nameof(accountController));

            AccountController = accountController;
            Channel = string.IsNullOrWhiteSpace(channel) ? accountController.ChannelName : channel;
            displayName = string.IsNullOrWhiteSpace(displayName) ? Channel : displayName;

            // For example, ChannelName "Shop" with display name "DE" becomes "Shop - DE", while
            // "Shop DE" is kept unchanged.
            DisplayName = displayName.Contains(accountController.ChannelName) ? displayName : $"{accountController.ChannelName} - {displayName}";
            AppId = appId;
            IsEA = isEA;
        }

        public string Channel { get; }
        public string DisplayName { get; }
        public string? AppId { get; }
        public bool IsEA { get; }
        /// <summary>
        /// True for the placeholder or any entry whose channel is blank.
        /// </summary>
        public bool IsEmpty => Equals(EmptyChannelViewData) || string.IsNullOrWhiteSpace(Channel);

        internal IVerwaltungAccountControllerBase AccountController { get; }

        public override bool Equals(object? obj)
        {
            // The operators call static object.Equals, which lands here and then compares only
            // Channel.
            return ReferenceEquals(this, obj) || obj is ChannelViewData other && Equals(other);
        }

        public override int GetHashCode()
        {
            return Channel?.GetHashCode() ?? 0;
        }

        public static bool operator ==(ChannelViewData? left, ChannelViewData? right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ChannelViewData? left, ChannelViewData? right)
        {
            return !Equals(left, right);
        }

        private bool Equals(ChannelViewData other)
        {
            return Equals(Channel, other.Channel);
        }
    }
}
