/*
 * Exposes a voucher channel account to its editor view. Commands and the user list are handed in
 * once through the constructor and exposed read-only. The two data sources and the
 * correction-visibility flag are kept in fields and updated through SetField. ArtikelGutscheinKey
 * and MonatsuebergreifendeEinloesung have no field of their own: they read and write
 * CurrentAccount directly, so they need a current account before use.
 */
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;

internal class VouchersEditorViewModel : VerwaltungAccountViewModelBase<IVouchersAccount>
{
	private PaymentMethodDataSource _zahlungsartDataSource;
	private ArtikelGutscheinDataSource _artikelGutscheinDataSource;
	private bool _einzweckgutscheinEinloesungKorrekturVisible;

	/// <summary>
	/// Only stores its arguments, with no null checks, so a null command is kept and exposed as is.
	/// </summary>
	public VouchersEditorViewModel(
		ICommand openZahlungsarten,
		ICommand gutscheinartikelAnlegen,
		ICommand gutscheinartikelBearbeiten,
		ICommand berechtigungErteilen,
		ICommand berechtigungEntziehen,
		ViewModelDataSource<BenutzerViewModel> benutzerViewModels,
		ICommand einzweckgutscheinEinloesungenKorrigieren)
	{
		OpenZahlungsarten = openZahlungsarten;
		GutscheinartikelAnlegen = gutscheinartikelAnlegen;
		GutscheinartikelBearbeiten = gutscheinartikelBearbeiten;
		BerechtigungErteilen = berechtigungErteilen;
		BerechtigungEntziehen = berechtigungEntziehen;
		BenutzerViewModels = benutzerViewModels;
		EinzweckgutscheinEinloesungenKorrigieren = einzweckgutscheinEinloesungenKorrigieren;
	}

	public ICommand OpenZahlungsarten { get; }

	public ICommand GutscheinartikelAnlegen { get; }

	public ICommand GutscheinartikelBearbeiten { get; }

	public ICommand BerechtigungErteilen { get; }

	public ICommand BerechtigungEntziehen { get; }

	public ViewModelDataSource<BenutzerViewModel> BenutzerViewModels { get; }

	public ICommand EinzweckgutscheinEinloesungenKorrigieren { get; }

	public bool EinzweckgutscheinEinloesungKorrekturVisible
	{
		get => _einzweckgutscheinEinloesungKorrekturVisible;
		set => SetField(ref _einzweckgutscheinEinloesungKorrekturVisible, value);
	}

	public ArtikelKey ArtikelGutscheinKey
	{
		get => CurrentAccount.ArtikelGutscheinKey;
		set
		{
			// Returning early on an equal key leaves the account untouched and raises no change
			// notification.
			if (CurrentAccount.ArtikelGutscheinKey == value)
			{
				return;
			}
			CurrentAccount.ArtikelGutscheinKey = value;
			RaisePropertyChanged();
		}
	}

	public PaymentMethodDataSource ZahlungsartDataSource
	{
		get => _zahlungsartDataSource;
		set => SetField(ref _zahlungsartDataSource, value);
	}

	public ArtikelGutscheinDataSource ArtikelGutscheinDataSource
	{
		get => _artikelGutscheinDataSource;
		set => SetField(ref _artikelGutscheinDataSource, value);
	}

	public bool MonatsuebergreifendeEinloesung
	{
		get => CurrentAccount.MonatsuebergreifendeEinloesung;
		set
		{
			// Unlike ArtikelGutscheinKey, this setter writes and raises a notification on every
			// set, even when the value has not changed.
			CurrentAccount.MonatsuebergreifendeEinloesung = value;
			RaisePropertyChanged();
		}
	}
}
