// The *KeyContract names that DTOs use for their keys reach the keys themselves: one key type,
// two names, so a FirmaKey can be assigned to a FirmaKeyContract property and back.
global using AttributKeyContract = CYLATRO.Data.Contracts.Keys.AttributKey;
global using KundenKategorieKeyContract = CYLATRO.Data.Contracts.Keys.KundenKategorieKey;
global using RueckhaltegrundKeyContract = CYLATRO.Data.Contracts.Keys.RueckhaltegrundKey;
global using ShopKeyContract = CYLATRO.Data.Contracts.Keys.ShopKey;
global using BildKeyContract = CYLATRO.Data.Contracts.Keys.BildKey;
global using EbayUserKeyContract = CYLATRO.Data.Contracts.Keys.EbayUserKey;
global using FirmaKeyContract = CYLATRO.Data.Contracts.Keys.FirmaKey;
global using KundeKeyContract = CYLATRO.Data.Contracts.Keys.KundeKey;
global using KundenGruppeKeyContract = CYLATRO.Data.Contracts.Keys.KundenGruppeKey;
global using LieferantKeyContract = CYLATRO.Data.Contracts.Keys.LieferantKey;
global using MerkmalKeyContract = CYLATRO.Data.Contracts.Keys.MerkmalKey;
global using MerkmalWertKeyContract = CYLATRO.Data.Contracts.Keys.MerkmalWertKey;
global using PlattformKeyContract = CYLATRO.Data.Contracts.Keys.PlattformKey;
global using VersandartKeyContract = CYLATRO.Data.Contracts.Keys.VersandartKey;
