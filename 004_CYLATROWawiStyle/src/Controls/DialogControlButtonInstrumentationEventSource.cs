/*
 * Records dialog button clicks in two ways: as EventSource events that listeners enable by source
 * name and keyword, and as an Activity from StyleDiagnostics.ActivitySource whose event tags carry
 * the view model type, its name and the action. Each method resolves a display name for the view
 * model, starts the activity and writes the event under the ID in its Event attribute. It then
 * returns the activity to the caller. The dialog buttons call these through Log inside a using
 * block around the view model call, so the span ends when that call finishes.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;

using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;

namespace CYLATRO.Wawi.Style.Controls;

/// <summary>
/// An instrumentation event source, for sharing well-known names and keywords with code that consumes the events.
/// </summary>
[EventSource(Name = "OpenTelemetry-Instrumentation-CYLATRO.Wawi.Style.DialogControl")]
internal sealed class DialogControlButtonInstrumentationEventSource : EventSource
{
	/// <summary>
	/// Single shared instance that all callers use; the class keeps no other state.
	/// </summary>
	public static readonly DialogControlButtonInstrumentationEventSource Log = new();

	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.ApplyButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(1, Message = "Apply Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? ApplyButtonClicked(IViewModel viewModel)
	{
		// Guards the view model before anything is recorded; DocumentationLinkClicked has no such
		// guard and accepts null.
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		// A view model implementing INamedWindowViewModel reports its Name instead. Otherwise the
		// name equals the full type name, so a view model of type Shop.OrderViewModel without the
		// interface puts Shop.OrderViewModel into both the name and the type tag.
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		// These three keys recur in every method; only the action value changes, here apply, so
		// consumers can filter on one key.
		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "apply"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		// This ID must equal the number in the Event attribute, and the arguments must match the
		// method's parameters, because EventSource builds its manifest from the attributed method
		// signature.
		WriteEvent(1, viewModelName);

		return activity;
	}

	/// <summary>
	/// Same steps as ApplyButtonClicked, with event 2 and action applyok.
	/// </summary>
	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.ApplyOkButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(2, Message = "Apply/Ok Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? ApplyOkButtonClicked(IViewModel viewModel)
	{
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "applyok"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		WriteEvent(2, viewModelName);

		return activity;
	}

	/// <summary>
	/// Same steps as ApplyButtonClicked, with event 3 and action cancel.
	/// </summary>
	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.CancelButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(3, Message = "Cancel Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? CancelButtonClicked(IViewModel viewModel)
	{
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "cancel"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		WriteEvent(3, viewModelName);

		return activity;
	}

	/// <summary>
	/// Same steps as ApplyButtonClicked, with event 4 and action close.
	/// </summary>
	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.CloseButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(4, Message = "Close Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? CloseButtonClicked(IViewModel viewModel)
	{
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "close"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		WriteEvent(4, viewModelName);

		return activity;
	}

	/// <summary>
	/// Same steps as ApplyButtonClicked, with event 5 and action ok.
	/// </summary>
	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.OkButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(5, Message = "OK Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? OkButtonClicked(IViewModel viewModel)
	{
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "ok"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		WriteEvent(5, viewModelName);

		return activity;
	}

	/// <summary>
	/// Same steps as ApplyButtonClicked, with event 6 and action save.
	/// </summary>
	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.SaveButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(6, Message = "Save Button in the DialocControl was Clicked. ViewModel: '{0}'", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? SaveButtonClicked(IViewModel viewModel)
	{
		CodeGuard.ArgumentNotNull(viewModel);
		var viewModelName = viewModel.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action", "save"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		WriteEvent(6, viewModelName);

		return activity;
	}

	[SuppressMessage(
		"Performance",
		"CA1822:Method 'DialogControlButtonInstrumentationEventSource.SaveButtonClicked(IViewModel)' does not access instance data and can be marked as static",
		Justification = "Static for EventSources does not work")]
	[Event(7, Message = "Documentation Link in the DialocControl was Clicked. ViewModel: '{0}', Uri: {1}", Task = Tasks.Page, Keywords = Keywords.Page, Level = EventLevel.Informational)]
	public Activity? DocumentationLinkClicked(object? viewModel, Uri? uri)
	{
		string? viewModelName = viewModel?.GetType().FullName;
		if (viewModel is INamedWindowViewModel namedViewModel)
		{
			viewModelName = namedViewModel.Name;
		}

		// Adds a fourth tag holding the link target as text from Uri.ToString.
		var viewModelAndActionTag = new ActivityTagsCollection
		{
			{ "cylatro.dialogcontrol.viewmodel.type", viewModel?.GetType().FullName },
			{ "cylatro.dialogcontrol.viewmodel.name", viewModelName },
			{ "cylatro.dialogcontrol.action.url", uri?.ToString() },
			{ "cylatro.dialogcontrol.action", "guide"},
		};
		var activity = StyleDiagnostics.ActivitySource.StartActivity(ActivityKind.Internal);
		activity?.AddEvent(new ActivityEvent("cylatro.dialogcontrol.event", tags: viewModelAndActionTag));

		// Uses the object-array overload of WriteEvent because this event has two payload values,
		// the name and the Uri, filling {0} and {1} in that order.
		WriteEvent(7, [viewModelName!, uri!]);

		return activity;
	}

	/// <summary>
	/// Every event uses keyword 1, so a listener that enables Page receives all seven.
	/// </summary>
	public static class Keywords
	{
		public const EventKeywords Page = (EventKeywords)1;
	}

	/// <summary>
	/// All seven events share task 1.
	/// </summary>
	public static class Tasks
	{
		public const EventTask Page = (EventTask)1;
	}
}
