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
    /// Prefs keys of the hangar chest in slot {0}: its chest giver, chest type and unlock state;
    /// the slots below the slots count are loaded at the start.
    /// </summary>
    public const string K_CHEST_SLOT_GIVER_ID = "K_CHEST_SLOT_{0}_GIVER_ID";
    public const string K_CHEST_SLOT_TYPE = "K_CHEST_SLOT_{0}_TYPE";
    public const string K_CHEST_SLOT_STATE = "K_CHEST_SLOT_{0}_STATE";
    public const string K_CHEST_SLOTS_COUNT = "K_CHEST_SLOTS_COUNT";

    /// <summary>
    /// Prefs key of the chests given so far in the cycle of place {0}.
    /// </summary>
    public const string K_CHESTS_GIVE_CYCLE = "K_CHESTS_GIVE_CYCLE_{0}";

    private readonly MetaContext metaContext;
    private readonly CardContext cardContext;
    private readonly PrefsService prefsService;
    private readonly GameService gameService;
    private readonly IGroup<MetaEntity> hangarChests;

    public ChestsService(Contexts contexts, PrefsService prefsService, GameService gameService) : base(contexts)
    {
        metaContext = contexts.meta;
        cardContext = contexts.card;
        this.prefsService = prefsService;
        this.gameService = gameService;
        hangarChests = contexts.meta.GetGroup(MetaMatcher.OpeningChest);
    }

    public ChestsGiveInfo LoadChestsGiveInfo()
    {
        var info = new ChestsGiveInfo();
        foreach (var cycle in Data.Chests.chestsGivePlaceCycles)
            info.cycleChestsGiven[cycle.placeCycle] = prefsService.GetInt(string.Format(K_CHESTS_GIVE_CYCLE, cycle.placeCycle), 0);

        return info;
    }

    public void LoadPlayerChests()
    {
        int slotsCount = prefsService.GetInt(K_CHEST_SLOTS_COUNT, 0);
        for (int slotIdx = 0; slotIdx < slotsCount; slotIdx++)
        {
            if (prefsService.HasKey(string.Format(K_CHEST_SLOT_GIVER_ID, slotIdx)))
            {
                CreateChest(
                    prefsService.GetString(string.Format(K_CHEST_SLOT_GIVER_ID, slotIdx), null),
                    (ChestType)prefsService.GetInt(string.Format(K_CHEST_SLOT_TYPE, slotIdx), 0),
                    slotIdx,
                    (ChestSerialized.State)prefsService.GetInt(string.Format(K_CHEST_SLOT_STATE, slotIdx), 0));
            }
        }
    }

    /// <summary>
    /// The chest giver for finishing a race at the place: in the first races the place's entry for
    /// the race count, later the next chest of the place's cycle, which the player's chests-give
    /// info counts. Null means no chest.
    /// </summary>
    public string GetIdChestGiverRaceResult(int raceCount, int place, GameMode mode)
    {
        ChestsGivePlace givePlace = Data.Chests.chestsGivePlaces.Find(give => give.place == place);
        if (givePlace.giveChests != null && raceCount <= givePlace.giveChests.Count)
            return givePlace.giveChests[raceCount - 1].ToString();

        ChestsGivePlaceCycle cycle = Data.Chests.chestsGivePlaceCycles.Find(give => give.placeCycle == place);
        if (cycle.giveChestsCycle == null)
            return null;

        ChestsGiveInfo info = metaContext.chestsGiveInfo.value;
        int given = info.cycleChestsGiven[place];
        int cycleCount = 0;
        foreach (var countChest in cycle.giveChestsCycle)
            cycleCount += countChest.count;

        info.cycleChestsGiven[place] = (given + 1) % cycleCount;
        prefsService.SetInt(string.Format(K_CHESTS_GIVE_CYCLE, place), info.cycleChestsGiven[place]);

        foreach (var countChest in cycle.giveChestsCycle)
        {
            if (given < countChest.count)
                return countChest.chestType.ToString();

            given -= countChest.count;
        }

        return null;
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

        CreateChest(chestGiverId, chestType, slotIdx, ChestSerialized.State.Locked);

        prefsService.SetString(string.Format(K_CHEST_SLOT_GIVER_ID, slotIdx), chestGiverId);
        prefsService.SetInt(string.Format(K_CHEST_SLOT_TYPE, slotIdx), (int)chestType);
        prefsService.SetInt(string.Format(K_CHEST_SLOT_STATE, slotIdx), (int)ChestSerialized.State.Locked);
        if (slotIdx >= prefsService.GetInt(K_CHEST_SLOTS_COUNT, 0))
            prefsService.SetInt(K_CHEST_SLOTS_COUNT, slotIdx + 1);
    }

    /// <summary>
    /// Opens the giver's chest for the league: one reward from each of its tables goes to the
    /// player, the content is shown through a ChestContent entity and a CardResult entity for each
    /// reward, and the game goes to the given state. A hangar chest that is opened leaves its slot.
    /// </summary>
    public void OpenChest(string chestGiverId, int league, MetaEntity hangarChest = null, GameState state = GameState.HangarMain)
    {
        ChestGiverData giver = Data.Chests.GetChestGiverData(chestGiverId);
        ChestMoney money = giver.GetMoney(league);
        var content = new List<BaseChestContentCardResult>();

        foreach (var table in giver.rewardTables)
        {
            ChestGiverSlotEntity slot = DrawSlot(table);
            switch (slot.chestEntityType)
            {
                case ChestEntityType.Money:
                    MinMaxQuantity quantity = slot.moneyType == CurrencyType.Coin ? money.coinsMinMaxQuantity : money.gemsMinMaxQuantity;
                    AddMoney(slot.moneyType, Random.Range(quantity.min, quantity.max + 1), content);
                    break;
                case ChestEntityType.AbilityCard:
                    List<CardData> cards = Data.Cards.cards.FindAll(card => card.cardRarityType == slot.cardRarityType);
                    AddCard(cards[Random.Range(0, cards.Count)].type, content);
                    break;
            }
        }

        foreach (var result in content)
        {
            GiveToPlayer(result);
            cardContext.CreateEntity().AddCardResult(result);
        }

        metaContext.CreateEntity().AddChestContent(content);

        if (hangarChest != null)
            RemoveChest(hangarChest);

        gameService.SetGameStateWithSwitchPlane(state);
    }

    private void CreateChest(string chestGiverId, ChestType chestType, int slotIdx, ChestSerialized.State state)
    {
        MetaEntity chest = metaContext.CreateEntity();
        chest.AddOpeningChest(Guid.NewGuid(), chestType, slotIdx, chestGiverId);
        chest.AddChestHangarState(state);
        chest.isPersisted = true;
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
    /// The weight of each slot is its share of the table's total weight.
    /// </summary>
    private static ChestGiverSlotEntity DrawSlot(List<ChestGiverSlotEntity> table)
    {
        int totalWeight = 0;
        foreach (var slot in table)
            totalWeight += slot.weight;

        int drawn = Random.Range(0, totalWeight);
        foreach (var slot in table)
        {
            if (drawn < slot.weight)
                return slot;

            drawn -= slot.weight;
        }

        return table[table.Count - 1];
    }

    /// <summary>
    /// Money of a currency already in the content adds to its amount.
    /// </summary>
    private static void AddMoney(CurrencyType currency, int amount, List<BaseChestContentCardResult> content)
    {
        var result = (ChestContentMoneyResult)content.Find(item => item is ChestContentMoneyResult money && money.currency == currency);
        if (result == null)
            content.Add(new ChestContentMoneyResult { currency = currency, amount = amount });
        else
            result.amount += amount;
    }

    /// <summary>
    /// A card already in the content adds to its quantity.
    /// </summary>
    private static void AddCard(CardType type, List<BaseChestContentCardResult> content)
    {
        var result = (ChestContentCardResult)content.Find(item => item is ChestContentCardResult card && card.card == type);
        if (result == null)
            content.Add(new ChestContentCardResult { card = type, quantity = 1 });
        else
            result.quantity++;
    }

    private void GiveToPlayer(BaseChestContentCardResult result)
    {
        if (result is ChestContentMoneyResult money)
        {
            MetaEntity currencyEntity = money.currency == CurrencyType.Coin ? metaContext.coinsEntity : metaContext.gemsEntity;
            currencyEntity.ReplaceInteger(currencyEntity.integer.value + money.amount);
            currencyEntity.ReplaceCurrencyAnalyticsEarn(money.amount, CurrencyGetActivityType.Chest);
        }
        else if (result is ChestContentCardResult card)
        {
            Data.Cards.GetCardData(card.card).IncreaseQuantity(card.quantity);
        }
    }
}
