using System;
using System.Collections.Generic;
using Entitas;
using Random = UnityEngine.Random;

/// <summary>
/// Chests: which one a race result gives, the chests the player keeps in the hangar, and what an
/// opened chest holds.
/// </summary>
public sealed class ChestsService : Service
{
    /// <summary>
    /// Prefs keys of the hangar chest in slot {0}: its chest giver, chest type and unlock state.
    /// </summary>
    public const string K_CHEST_SLOT_GIVER_ID = "K_CHEST_SLOT_{0}_GIVER_ID";
    public const string K_CHEST_SLOT_TYPE = "K_CHEST_SLOT_{0}_TYPE";
    public const string K_CHEST_SLOT_STATE = "K_CHEST_SLOT_{0}_STATE";

    /// <summary>
    /// Coins and gems of a chest in league 1, by chest type (Advertisement, Common, Uncommon, Rare);
    /// they grow with the league.
    /// </summary>
    private static readonly ChestMoney[] moneyByChestType =
    {
        new ChestMoney { coinsMinMaxQuantity = new MinMaxQuantity { min = 20, max = 40 }, gemsMinMaxQuantity = new MinMaxQuantity { min = 0, max = 0 } },
        new ChestMoney { coinsMinMaxQuantity = new MinMaxQuantity { min = 20, max = 40 }, gemsMinMaxQuantity = new MinMaxQuantity { min = 0, max = 0 } },
        new ChestMoney { coinsMinMaxQuantity = new MinMaxQuantity { min = 50, max = 100 }, gemsMinMaxQuantity = new MinMaxQuantity { min = 1, max = 3 } },
        new ChestMoney { coinsMinMaxQuantity = new MinMaxQuantity { min = 100, max = 200 }, gemsMinMaxQuantity = new MinMaxQuantity { min = 3, max = 6 } }
    };

    /// <summary>
    /// Ability cards in a chest, by chest type, each a card picked at random.
    /// </summary>
    private static readonly int[] cardsCountByChestType = { 2, 2, 4, 6 };

    private readonly MetaContext metaContext;
    private readonly PrefsService prefsService;
    private readonly GameService gameService;
    private readonly IGroup<MetaEntity> hangarChests;

    public ChestsService(Contexts contexts, PrefsService prefsService, GameService gameService) : base(contexts)
    {
        metaContext = contexts.meta;
        this.prefsService = prefsService;
        this.gameService = gameService;
        hangarChests = contexts.meta.GetGroup(MetaMatcher.OpeningChest);
    }

    /// <summary>
    /// The chest giver for finishing a race at the place: the place's givers take turns, one per
    /// race. Null or empty means no chest.
    /// </summary>
    public string GetIdChestGiverRaceResult(int raceCount, int place, GameMode mode)
    {
        string[] chestGiverIds = Data.Chests.GetRaceResultChestGiverIds(place);
        if (chestGiverIds == null || chestGiverIds.Length == 0)
            return null;

        return chestGiverIds[raceCount % chestGiverIds.Length];
    }

    /// <summary>
    /// Puts the giver's chest, locked, into the first free hangar slot, and saves it.
    /// </summary>
    public void AddChestToPlayer(string chestGiverId)
    {
        ChestType chestType = Data.Chests.GetChestGiverData(chestGiverId).ChestTypeByCurrentLeague;

        int slotIdx = 0;
        while (IsSlotTaken(slotIdx))
            slotIdx++;

        MetaEntity chest = metaContext.CreateEntity();
        chest.AddOpeningChest(Guid.NewGuid(), chestType, slotIdx, chestGiverId);
        chest.AddChestHangarState(ChestSerialized.State.Locked);

        prefsService.SetString(string.Format(K_CHEST_SLOT_GIVER_ID, slotIdx), chestGiverId);
        prefsService.SetInt(string.Format(K_CHEST_SLOT_TYPE, slotIdx), (int)chestType);
        prefsService.SetInt(string.Format(K_CHEST_SLOT_STATE, slotIdx), (int)ChestSerialized.State.Locked);
        chest.isPersisted = true;
    }

    /// <summary>
    /// Opens the giver's chest for the league: its coins, gems and cards go to the player, the
    /// content is shown through a ChestContent entity, and the game goes to the given state. A
    /// hangar chest that is opened leaves its slot.
    /// </summary>
    public void OpenChest(string chestGiverId, int league, MetaEntity hangarChest = null, GameState state = GameState.HangarMain)
    {
        ChestType chestType = Data.Chests.GetChestGiverData(chestGiverId).ChestTypeByCurrentLeague;
        var content = new List<BaseChestContentCardResult>();

        ChestMoney money = moneyByChestType[(int)chestType];
        AddMoney(metaContext.coinsEntity, CurrencyType.Coin, money.coinsMinMaxQuantity, league, content);
        AddMoney(metaContext.gemsEntity, CurrencyType.Gem, money.gemsMinMaxQuantity, league, content);
        AddCards(cardsCountByChestType[(int)chestType], content);

        metaContext.CreateEntity().AddChestContent(content);

        if (hangarChest != null)
            RemoveChest(hangarChest);

        gameService.SetGameStateWithSwitchPlane(state);
    }

    private bool IsSlotTaken(int slotIdx)
    {
        foreach (var chest in hangarChests)
        {
            if (chest.openingChest.slotIdx == slotIdx)
                return true;
        }

        return false;
    }

    private void RemoveChest(MetaEntity chest)
    {
        int slotIdx = chest.openingChest.slotIdx;
        prefsService.DeleteKey(string.Format(K_CHEST_SLOT_GIVER_ID, slotIdx));
        prefsService.DeleteKey(string.Format(K_CHEST_SLOT_TYPE, slotIdx));
        prefsService.DeleteKey(string.Format(K_CHEST_SLOT_STATE, slotIdx));
        chest.isDestroyed = true;
    }

    /// <summary>
    /// Amounts are drawn from the range, both ends included, and multiplied by the league.
    /// </summary>
    private static void AddMoney(MetaEntity currencyEntity, CurrencyType currency, MinMaxQuantity quantity, int league, List<BaseChestContentCardResult> content)
    {
        int amount = Random.Range(quantity.min, quantity.max + 1) * league;
        if (amount <= 0)
            return;

        currencyEntity.ReplaceInteger(currencyEntity.integer.value + amount);
        currencyEntity.ReplaceCurrencyAnalyticsEarn(amount, CurrencyGetActivityType.Chest);
        content.Add(new ChestContentMoneyResult { currency = currency, amount = amount });
    }

    /// <summary>
    /// Each card is one of all the cards, picked at random; the same card picked again adds to its
    /// quantity.
    /// </summary>
    private static void AddCards(int count, List<BaseChestContentCardResult> content)
    {
        var cards = new List<CardData>(Data.Cards.cards);
        var quantities = new Dictionary<CardType, int>();
        var order = new List<CardType>();
        for (int i = 0; i < count; i++)
        {
            CardType card = cards[Random.Range(0, cards.Count)].type;
            if (quantities.ContainsKey(card))
            {
                quantities[card]++;
            }
            else
            {
                quantities[card] = 1;
                order.Add(card);
            }
        }

        foreach (var card in order)
        {
            Data.Cards.GetCardData(card).IncreaseQuantity(quantities[card]);
            content.Add(new ChestContentCardResult { card = card, quantity = quantities[card] });
        }
    }
}
