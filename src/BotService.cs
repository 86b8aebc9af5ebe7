/*
 * Chooses which card a bot plays and builds bot presets for a rank. EvaluateBehaviours keeps only
 * behaviours whose card is in hand, off cooldown and affordable, then picks one at random by
 * weight. The two list buffers are fields shared across calls. GeneratePresets spreads a
 * rank-based difficulty over several bots.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;
using static Data;

public sealed class BotService : Service
{
    private readonly List<BotBaseBehaviour> relevantBehavioursBuffer;
    private readonly List<int> relevantBehavioursWeights;

    public BotService(Contexts contexts) : base(contexts)
    {
        relevantBehavioursBuffer = new List<BotBaseBehaviour>();
        relevantBehavioursWeights = new List<int>();
    }

    public CardType? EvaluateBehaviours(CarEntity carBot, List<CardEntity> cards, out float actionDelay)
    {
        // The delay is drawn even when no card ends up being chosen.
        actionDelay = Random.Range(carBot.bot.generalData.solveToUseDelay.x, carBot.bot.generalData.solveToUseDelay.y);

        relevantBehavioursBuffer.Clear();
        relevantBehavioursWeights.Clear();
        foreach (var behaviour in carBot.bot.behaviours)
        {
            CardEntity card = null;
            // Only the first card in hand whose type matches the behaviour's ability is
            // considered.
            foreach (var cardsSrc in cards)
            {
                if (cardsSrc.card.type == behaviour.data.abilityType)
                {
                    card = cardsSrc;
                    break;
                }
            }

            if (card != null)
            {
                // Energy must strictly exceed the card cost, the same check CardService.TryUseCard
                // makes, and must also reach the behaviour's own minimum.
                if (!card.hasCardCooldown && carBot.carEnergy.amount > card.energy.value
                && carBot.carEnergy.amount >= behaviour.data.energyMinimum
                && behaviour.IsRelevant())
                {
                    relevantBehavioursBuffer.Add(behaviour);
                    relevantBehavioursWeights.Add(behaviour.data.baseWeight + behaviour.GetDynamicWeight());
                }
            }
        }

        if (relevantBehavioursBuffer.Count > 0)
        {
            // A negative index from the weighted pick means nothing was chosen, so the method
            // falls through to null.
            int index = ProbabilityCalculator.GetChoiceIndexWithWeights(relevantBehavioursWeights);
            if (index >= 0)
                return relevantBehavioursBuffer[index].data.abilityType;
        }

        return null;
    }

    public BotPreset[] GeneratePresets(int count, int rank)
    {
        // The int cast truncates the evaluated difficulty. It is then split as evenly as possible,
        // with the remainder going to the first bots: 7 over 3 bots gives counts 3, 2, 2. Each
        // count then indexes the preset table, clamped to its bounds.
        int difficulty = (int)Data.Bot.difficultyByRank.Evaluate(rank);

        int[] counts = new int[count];
        int defaultCount = difficulty / count;
        for (int i = 0; i < counts.Length; ++i)
            counts[i] = defaultCount;

        difficulty -= defaultCount * count;

        for (int i = 0; i < counts.Length && difficulty > 0; ++i, difficulty--)
        {
            counts[i]++;
        }

        var botPresetsByDifficulty = Data.Bot.botPresetsByDifficulty;
        var botPresets = new BotPreset[count];
        for (int i = 0; i < botPresets.Length; ++i)
        {
            botPresets[i] = botPresetsByDifficulty[Mathf.Clamp(counts[i], 0, botPresetsByDifficulty.Length - 1)];
        }

        return botPresets;
    }
}
